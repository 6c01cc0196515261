/*
 * A link row naming a seg_permiso and a seg_funcionalidad for one seg_perfil_usuario_tienda. All
 * three keys are non-nullable, so each reads Guid.Empty when unset.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_permiso_usuario_tienda
    {
        public System.Guid peu_id_idt { get; set; }
        public System.Guid per_id_idt { get; set; }
        public System.Guid fun_id_idt { get; set; }
        public System.Guid put_id_idt { get; set; }
    
        public virtual seg_funcionalidad seg_funcionalidad { get; set; }
        public virtual seg_perfil_usuario_tienda seg_perfil_usuario_tienda { get; set; }
        public virtual seg_permiso seg_permiso { get; set; }
    }
}
