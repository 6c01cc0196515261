/*
 * Defines one classification for article movements, with a name, a code and an active byte, and
 * lists the inv_movimiento_articulo rows that use it. The constructor starts that list as an empty
 * HashSet.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_clasificacion_tipo_movimiento_articulo
    {
        public inv_clasificacion_tipo_movimiento_articulo()
        {
            this.inv_movimiento_articulo = new HashSet<inv_movimiento_articulo>();
        }
    
        public System.Guid ctm_id_idt { get; set; }
        public string ctm_descripcion_nbr { get; set; }
        public byte ctm_activo_boo { get; set; }
        public string ctm_codigo_clasificacion_cod { get; set; }
    
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
    }
}
