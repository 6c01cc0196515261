/*
 * Names one brand through mrc_descripcion_dsc and lists its articles. Articles refer to it through
 * the Nullable mrc_id_idt, so an article may have no brand.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_marca
    {
        public inv_marca()
        {
            this.inv_articulo = new HashSet<inv_articulo>();
        }
    
        public System.Guid mrc_id_idt { get; set; }
        public string mrc_descripcion_dsc { get; set; }
    
        public virtual ICollection<inv_articulo> inv_articulo { get; set; }
    }
}
