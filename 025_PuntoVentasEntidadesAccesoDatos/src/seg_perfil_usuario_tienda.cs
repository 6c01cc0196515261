/*
 * Joins a seg_usuario and a seg_tienda, and optionally a seg_perfil, under the key put_id_idt.
 * seg_permiso_usuario_tienda rows point back to it through their own put_id_idt, and the
 * constructor starts that collection empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_perfil_usuario_tienda
    {
        public seg_perfil_usuario_tienda()
        {
            this.seg_permiso_usuario_tienda = new HashSet<seg_permiso_usuario_tienda>();
        }
    
        public System.Guid put_id_idt { get; set; }
        /// <summary>
        /// Nullable, unlike the other two keys, so a row may exist with no seg_perfil linked, and
        /// the seg_perfil reference may then be null.
        /// </summary>
        public Nullable<System.Guid> pfl_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
    
        public virtual seg_perfil seg_perfil { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<seg_permiso_usuario_tienda> seg_permiso_usuario_tienda { get; set; }
    }
}
