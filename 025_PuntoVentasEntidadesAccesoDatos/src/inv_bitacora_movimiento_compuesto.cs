/*
 * Records one logged movement of an article in a bodega by a user: a timestamp, a unit quantity, a
 * final quantity and a short bmc_tipo_cte code. Its child
 * inv_detalle_bitacora_movimiento_compuesto rows start as an empty set in the constructor, and
 * each points back through bmc_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_bitacora_movimiento_compuesto
    {
        public inv_bitacora_movimiento_compuesto()
        {
            this.inv_detalle_bitacora_movimiento_compuesto = new HashSet<inv_detalle_bitacora_movimiento_compuesto>();
        }
    
        public System.Guid bmc_id_idt { get; set; }
        public System.DateTime bmc_fecha_hora_tmp { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal bmc_cantidad_unitaria_ctd { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public decimal bmc_cantidad_final_ctd { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public short bmc_tipo_cte { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<inv_detalle_bitacora_movimiento_compuesto> inv_detalle_bitacora_movimiento_compuesto { get; set; }
    }
}
