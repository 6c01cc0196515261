/*
 * Lookup record whose fmt_id_familia_talla_idt and inv_familia_talla reference tie it to one
 * parent. The constructor starts its inv_articulo set empty, so articles can be added at once.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_talla
    {
        public inv_talla()
        {
            this.inv_articulo = new HashSet<inv_articulo>();
        }
    
        public System.Guid tll_id_idt { get; set; }
        public string tll_nombre_nbr { get; set; }
        public System.Guid fmt_id_familia_talla_idt { get; set; }
        public byte tll_estado_boo { get; set; }
    
        public virtual ICollection<inv_articulo> inv_articulo { get; set; }
        public virtual inv_familia_talla inv_familia_talla { get; set; }
    }
}
