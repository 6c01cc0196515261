/*
 * Records one inventory closing for a bodega: a cin_comprobante_cpb string, a date, the user and
 * the bodega. Its per-article lines sit in inv_cierre_inventario_detalle, which the constructor
 * starts empty, and each line points back through cin_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_cierre_inventario
    {
        public inv_cierre_inventario()
        {
            this.inv_cierre_inventario_detalle = new HashSet<inv_cierre_inventario_detalle>();
        }
    
        public System.Guid cin_id_idt { get; set; }
        public string cin_comprobante_cpb { get; set; }
        public System.DateTime cin_fecha_fch { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual ICollection<inv_cierre_inventario_detalle> inv_cierre_inventario_detalle { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
