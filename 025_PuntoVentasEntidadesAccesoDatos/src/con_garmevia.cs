/*
 * Card voucher settings: a merchant number, three header and four footer strings, print layout
 * counts and byte flags. Some flags are nullable and some are not.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_garmevia
    {
        public System.Guid crd_id_idt { get; set; }
        /// <summary>
        /// Nullable flag, so it can be null as well as a byte value; the same holds for the other
        /// Nullable&lt;byte&gt; fields.
        /// </summary>
        public Nullable<byte> crd_valida_tarjetas_credito_boo { get; set; }
        public string crd_numero_comercio_nbr { get; set; }
        public string crd_encabezado_voucher_1_nbr { get; set; }
        public string crd_encabezado_voucher_2_nbr { get; set; }
        public string crd_encabezado_voucher_3_nbr { get; set; }
        public string crd_pie_voucher_1_nbr { get; set; }
        public string crd_pie_voucher_2_nbr { get; set; }
        public string crd_pie_voucher_3_nbr { get; set; }
        public string crd_pie_voucher_4_nbr { get; set; }
        public short crd_tipo_impresion_cte { get; set; }
        public short crd_lineas_blanco_pie_cte { get; set; }
        public short crd_lineas_blanco_cabecera_cte { get; set; }
        public byte crd_corta_papel_boo { get; set; }
        public string crd_id_terminal_nbr { get; set; }
        public Nullable<byte> crd_firma_adicional_boo { get; set; }
        public string crd_direccion_dsc { get; set; }
        public string crd_codigo_postal_cpb { get; set; }
        public Nullable<byte> crd_imprime_auditoria_ticket_boo { get; set; }
        /// <summary>
        /// Nullable key with no reference property in this class, so any link to con_afiliado must
        /// be resolved elsewhere.
        /// </summary>
        public Nullable<System.Guid> caf_id_idt { get; set; }
    }
}
