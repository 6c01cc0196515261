/*
 * One child line of an inv_bitacora_movimiento_compuesto entry, joined through bmc_id_idt, that
 * logs a unit quantity and a final quantity for one article.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_detalle_bitacora_movimiento_compuesto
    {
        public System.Guid dmc_id_idt { get; set; }
        public System.Guid bmc_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal dmc_cantidad_unitaria { get; set; }
        public decimal dmc_cantidad_final_ctd { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bitacora_movimiento_compuesto inv_bitacora_movimiento_compuesto { get; set; }
    }
}
