/*
 * Holds one record in thirty-one properties, and every one can be null. The Guid, DateTime, byte
 * and decimal values are Nullable<T>, and the rest are strings.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_GeneralInventario_Result
    {
        public Nullable<System.Guid> id_articulo { get; set; }
        public string sku_articulo { get; set; }
        public string nombre_articulo { get; set; }
        public Nullable<System.Guid> id_proveedor { get; set; }
        public Nullable<System.Guid> id_color { get; set; }
        public Nullable<System.Guid> id_talla { get; set; }
        public Nullable<System.DateTime> fecha_ingreso { get; set; }
        /// <summary>
        /// estado_articulo, articulo_gravado, articulo_en_promocion and activo are
        /// Nullable&lt;byte&gt;. Compare them numerically and handle null, since activo == 1 is
        /// false when activo is null.
        /// </summary>
        public Nullable<byte> estado_articulo { get; set; }
        public string codigo_2_articulo { get; set; }
        public string codigo_3_articulo { get; set; }
        public string codigo_4_articulo { get; set; }
        public Nullable<System.Guid> id_producto { get; set; }
        public Nullable<byte> articulo_gravado { get; set; }
        public Nullable<System.Guid> id_unidad_medidad { get; set; }
        public string nombre_bodega { get; set; }
        public string codigo_bodega { get; set; }
        public string nombre_ubicacion { get; set; }
        /// <summary>
        /// Here color and talla are strings, while id_color and id_talla hold the Guids. In
        /// sp_Consulta_Movimientos_Result the same names color and talla are Guids, so identical
        /// names have different types across these classes.
        /// </summary>
        public string color { get; set; }
        public string talla { get; set; }
        public string nombre_producto { get; set; }
        public string codigo_barras_producto { get; set; }
        public string nombre_familia { get; set; }
        public string codigo_familia { get; set; }
        public string nombre_libro_precio { get; set; }
        /// <summary>
        /// The three stock values are separate nullable decimals; nothing here sums or compares
        /// them.
        /// </summary>
        public Nullable<decimal> stock_articulo { get; set; }
        public Nullable<decimal> stock_prefacturas_articulo { get; set; }
        public Nullable<decimal> stock_articulos_articulo { get; set; }
        public Nullable<byte> articulo_en_promocion { get; set; }
        public Nullable<byte> activo { get; set; }
        /// <summary>
        /// precio_sin_iv and precio_con_iv are stored separately, and nothing on this type derives
        /// one from the other.
        /// </summary>
        public Nullable<decimal> precio_sin_iv { get; set; }
        public Nullable<decimal> precio_con_iv { get; set; }
    }
}
