/*
 * Holds one record in twenty-five properties. It carries two sets of name and code strings,
 * Nombre/Codigo/CodigoDos–CodigoCuatro and the art_ ones; nothing here links one set to the other.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_consulta_articulos_facturacion_Result
    {
        public System.Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string CodigoDos { get; set; }
        public string CodigoTres { get; set; }
        public string CodigoCuatro { get; set; }
        public string art_nombre_nbr { get; set; }
        public string art_sku_cod { get; set; }
        public string art_codigo_2_cod { get; set; }
        public string art_codigo_3_cod { get; set; }
        public string art_codigo_4_cod { get; set; }
        /// <summary>
        /// Activo, Servicio, VentaPeso, Compuesto and Presentacion are non-nullable bytes. An unset
        /// value reads 0, and tests must compare numbers rather than use these as booleans.
        /// </summary>
        public byte Activo { get; set; }
        public byte Servicio { get; set; }
        public byte VentaPeso { get; set; }
        public byte Compuesto { get; set; }
        public byte Presentacion { get; set; }
        /// <summary>
        /// Stock and the price properties are nullable, so a null price is not the same as 0 and
        /// must be resolved before computing any total.
        /// </summary>
        public Nullable<decimal> Stock { get; set; }
        public string Ubicacion { get; set; }
        public Nullable<System.Guid> ListaPrecio { get; set; }
        public Nullable<decimal> PrecioConIV { get; set; }
        public Nullable<decimal> PrecioSinIV { get; set; }
        public Nullable<decimal> prv_porcentaje_ganancia_a_prc { get; set; }
        public Nullable<decimal> prv_porcentaje_ganancia_b_prc { get; set; }
        /// <summary>
        /// prv_redondeo_cte is Nullable&lt;int&gt;, while the neighbouring percentage and suma fija
        /// values are Nullable&lt;decimal&gt;.
        /// </summary>
        public Nullable<int> prv_redondeo_cte { get; set; }
        public Nullable<decimal> prv_suma_fija_imp { get; set; }
    }
}
