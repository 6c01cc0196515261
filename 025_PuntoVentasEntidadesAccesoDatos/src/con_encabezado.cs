/*
 * Print text settings: eight header lines, eight footer lines and six receipt header lines as
 * strings, each header or footer line with a short format code. Headers 6 to 8 come after the
 * receipt lines and keep their format codes nullable. Nothing here relates a text to its format
 * code except the matching number in the name.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_encabezado
    {
        public System.Guid cen_id_idt { get; set; }
        public string cen_encabezado_1_nbr { get; set; }
        public string cen_encabezado_2_nbr { get; set; }
        public string cen_encabezado_3_nbr { get; set; }
        public string cen_encabezado_4_nbr { get; set; }
        public string cen_encabezado_5_nbr { get; set; }
        /// <summary>
        /// Format codes pair with header strings by number: letra_1 with encabezado_1, and so on up
        /// to 5.
        /// </summary>
        public short cen_tipo_formato_letra_1_cte { get; set; }
        public short cen_tipo_formato_letra_2_cte { get; set; }
        public short cen_tipo_formato_letra_3_cte { get; set; }
        public short cen_tipo_formato_letra_4_cte { get; set; }
        public short cen_tipo_formato_letra_5_cte { get; set; }
        public string cen_pie_1_nbr { get; set; }
        public string cen_pie_2_nbr { get; set; }
        public string cen_pie_3_nbr { get; set; }
        public string cen_pie_4_nbr { get; set; }
        public string cen_pie_5_nbr { get; set; }
        public string cen_pie_6_nbr { get; set; }
        public string cen_pie_7_nbr { get; set; }
        public string cen_pie_8_nbr { get; set; }
        /// <summary>
        /// Footer format codes pair by number with cen_pie_1 through cen_pie_8.
        /// </summary>
        public short cen_tipo_formato_pie_1_cte { get; set; }
        public short cen_tipo_formato_pie_2_cte { get; set; }
        public short cen_tipo_formato_pie_3_cte { get; set; }
        public short cen_tipo_formato_pie_4_cte { get; set; }
        public short cen_tipo_formato_pie_5_cte { get; set; }
        public short cen_tipo_formato_pie_6_cte { get; set; }
        public short cen_tipo_formato_pie_7_cte { get; set; }
        public short cen_tipo_formato_pie_8_cte { get; set; }
        /// <summary>
        /// Six receipt header strings, with no format codes of their own.
        /// </summary>
        public string cen_encabzado_comprobante_1_dsl { get; set; }
        public string cen_encabzado_comprobante_2_dsl { get; set; }
        public string cen_encabzado_comprobante_3_dsl { get; set; }
        public string cen_encabzado_comprobante_4_dsl { get; set; }
        public string cen_encabzado_comprobante_5_dsl { get; set; }
        public string cen_encabzado_comprobante_6_dsl { get; set; }
        public string cen_encabezado_6_nbr { get; set; }
        public string cen_encabezado_7_nbr { get; set; }
        public string cen_encabezado_8_nbr { get; set; }
        /// <summary>
        /// Unlike codes 1 to 5, these may be null, so readers must handle a missing value.
        /// </summary>
        public Nullable<short> cen_tipo_formato_letra_6_cte { get; set; }
        public Nullable<short> cen_tipo_formato_letra_7_cte { get; set; }
        public Nullable<short> cen_tipo_formato_letra_8_cte { get; set; }
    }
}
