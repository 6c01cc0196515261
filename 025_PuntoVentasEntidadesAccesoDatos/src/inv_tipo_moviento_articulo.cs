/*
 * Lookup record with a Guid key, a name, a short code and a byte flag. Every
 * inv_movimiento_articulo carries a required tma_id_idt and a reference back to one of these,
 * gathered here in a set that starts empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_tipo_moviento_articulo
    {
        public inv_tipo_moviento_articulo()
        {
            this.inv_movimiento_articulo = new HashSet<inv_movimiento_articulo>();
        }
    
        public System.Guid tma_id_idt { get; set; }
        public string tma_nombre_nbr { get; set; }
        public short tma_codigo_cte { get; set; }
        public byte tma_activo_boo { get; set; }
    
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
    }
}
