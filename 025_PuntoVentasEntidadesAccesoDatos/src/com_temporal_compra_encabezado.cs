/*
 * Draft header that owns a set of com_temporal_compra_detalle lines. It points to an inv_bodega
 * and a seg_tienda through required keys, and to a com_proveedor through a nullable pro_id_idt, so
 * a header can have no com_proveedor at all. Its totals are stored values that nothing here sums
 * from the lines.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class com_temporal_compra_encabezado
    {
        public com_temporal_compra_encabezado()
        {
            // The set is empty, not null, on construction. Because com_temporal_compra_detalle
            // does not override Equals, adding the same instance twice keeps one copy.
            this.com_temporal_compra_detalle = new HashSet<com_temporal_compra_detalle>();
        }
    
        public System.Guid tce_id_idt { get; set; }
        public Nullable<System.Guid> pro_id_idt { get; set; }
        public string tce_comprobante_cpb { get; set; }
        public System.DateTime tce_fecha_tmp { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public short tce_numeros_caja_cte { get; set; }
        public System.Guid bod_id_idt { get; set; }
        /// <summary>
        /// The nullable amounts can be absent, while tce_subtotal_imp and tce_total_imp always hold
        /// a value, 0 if unset.
        /// </summary>
        public Nullable<decimal> tce_porcentaje_descuento_prc { get; set; }
        public Nullable<decimal> tce_importe_descuento_imp { get; set; }
        public decimal tce_subtotal_imp { get; set; }
        public decimal tce_total_imp { get; set; }
        public Nullable<decimal> tce_importe_impuesto_imp { get; set; }
        public Nullable<decimal> tce_importe_gravado_imp { get; set; }
        public Nullable<decimal> tce_importe_excento_imp { get; set; }
        public byte tce_precio_con_impuesto_boo { get; set; }
        public string tce_nombre_terminal_nbr { get; set; }
        public string tce_comprobante_visual_nbr { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual ICollection<com_temporal_compra_detalle> com_temporal_compra_detalle { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
