/*
 * Per-line record joining one com_temporal_compra_detalle (tcd_id_idt) to one par_impuesto
 * (imp_id_idt), holding a stored percentage and a total that nothing here derives from each other.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_temporal_detalle_impuesto
    {
        public System.Guid tdi_id_idt { get; set; }
        public System.Guid tcd_id_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public decimal tdi_porcentaje_prc { get; set; }
        public decimal tdi_importe_total_imp { get; set; }
    
        public virtual com_temporal_compra_detalle com_temporal_compra_detalle { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }
    }
}
