/*
 * Groups colors. Each row has a description and a status byte and lists the inv_color and
 * inv_producto rows tied to it; the constructor creates both sets empty so they can be enumerated
 * at once.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_familia_color
    {
        public inv_familia_color()
        {
            this.inv_color = new HashSet<inv_color>();
            this.inv_producto = new HashSet<inv_producto>();
        }
    
        public System.Guid fmc_id_idt { get; set; }
        public string fmc_descripcion_dsc { get; set; }
        public byte fmc_estado_boo { get; set; }
    
        public virtual ICollection<inv_color> inv_color { get; set; }
        public virtual ICollection<inv_producto> inv_producto { get; set; }
    }
}
