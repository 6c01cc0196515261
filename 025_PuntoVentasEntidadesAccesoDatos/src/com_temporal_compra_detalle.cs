/*
 * Draft line under a com_temporal_compra_encabezado (tce_id_idt) for one inv_articulo
 * (art_id_idt). Each line owns its own set of com_temporal_detalle_impuesto records. Its decimal
 * amounts are stored side by side, and none is recomputed from the others here.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class com_temporal_compra_detalle
    {
        public com_temporal_compra_detalle()
        {
            // The set starts empty, so records can be added to a new line without a null check.
            this.com_temporal_detalle_impuesto = new HashSet<com_temporal_detalle_impuesto>();
        }
    
        public System.Guid tcd_id_idt { get; set; }
        public System.Guid tce_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal tdc_cantidad_ctd { get; set; }
        public decimal tdc_precio_imp { get; set; }
        public decimal tdc_porcentaje_descuento_prc { get; set; }
        public decimal tdc_importe_total_imp { get; set; }
        public Nullable<decimal> tdc_monto_descuento_imp { get; set; }
        public Nullable<decimal> tdc_importe_precio_venta_imp { get; set; }
        public decimal tdc_importe_subtotal_imp { get; set; }
        /// <summary>
        /// This is a plain short with no uniqueness or ordering check in this class.
        /// </summary>
        public short tdc_numero_linea_cte { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual com_temporal_compra_encabezado com_temporal_compra_encabezado { get; set; }
        public virtual ICollection<com_temporal_detalle_impuesto> com_temporal_detalle_impuesto { get; set; }
    }
}
