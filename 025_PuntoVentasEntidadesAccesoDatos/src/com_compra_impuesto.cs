/*
 * Maps one tax applied to a purchase line, linking the line by cpd_id_idt and a par_impuesto row
 * by imp_id_idt, and holding the percentage and total amount.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class com_compra_impuesto
    {
        public System.Guid cim_id_idt { get; set; }
        public System.Guid cpd_id_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public decimal cim_porcentaje_prc { get; set; }
        public decimal cim_importe_total_imp { get; set; }
    
        public virtual com_compra_detalle com_compra_detalle { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }
    }
}
