/*
 * Groups sizes. Each row has a description and a status byte and lists the inv_talla and
 * inv_producto rows tied to it; the constructor creates both sets empty so they can be enumerated
 * at once.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_familia_talla
    {
        public inv_familia_talla()
        {
            this.inv_producto = new HashSet<inv_producto>();
            this.inv_talla = new HashSet<inv_talla>();
        }
    
        public System.Guid fmt_id_idt { get; set; }
        public string fmt_descripcion_dsc { get; set; }
        public byte fmt_estado_boo { get; set; }
    
        public virtual ICollection<inv_producto> inv_producto { get; set; }
        public virtual ICollection<inv_talla> inv_talla { get; set; }
    }
}
