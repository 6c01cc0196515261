/*
 * Lookup record with a Guid key, a name, a code and a byte flag. The constructor starts its
 * inv_promocion set empty; each inv_promocion carries the matching prt_id_idt and
 * inv_promocion_tipo reference.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_promocion_tipo
    {
        public inv_promocion_tipo()
        {
            this.inv_promocion = new HashSet<inv_promocion>();
        }
    
        public System.Guid prt_id_idt { get; set; }
        public string prm_nombre_nbr { get; set; }
        public string prm_codigo_cod { get; set; }
        public byte prm_estado_boo { get; set; }
    
        public virtual ICollection<inv_promocion> inv_promocion { get; set; }
    }
}
