/*
 * Carries the same seg_permiso and seg_funcionalidad pair as seg_permiso_usuario_tienda, but ties
 * it to a seg_perfil through pfl_id_idt rather than to a seg_perfil_usuario_tienda.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_plantilla_perfil
    {
        public System.Guid plp_id_idt { get; set; }
        public System.Guid pfl_id_idt { get; set; }
        public System.Guid fun_id_idt { get; set; }
        public System.Guid per_id_idt { get; set; }
    
        public virtual seg_funcionalidad seg_funcionalidad { get; set; }
        public virtual seg_perfil seg_perfil { get; set; }
        public virtual seg_permiso seg_permiso { get; set; }
    }
}
