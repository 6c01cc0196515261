/*
 * Data holder that pairs five Guid values and a timestamp with five virtual references to related
 * objects. Two of those references share the type seg_usuario.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_autorizacion
    {
        public System.Guid bau_id_idt { get; set; }
        public System.Guid bau_usuario_autoriza_idt { get; set; }
        public System.Guid bau_usuario_autorizado_idt { get; set; }
        public System.DateTime bau_fecha_hora_tmp { get; set; }
        public System.Guid fun_id_idt { get; set; }
        public System.Guid per_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public virtual seg_funcionalidad seg_funcionalidad { get; set; }
        public virtual seg_permiso seg_permiso { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        /// <summary>
        /// Two separate references of the same type, so each can point to a different seg_usuario
        /// instance; the suffix 1 only tells them apart.
        /// </summary>
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual seg_usuario seg_usuario1 { get; set; }
    }
}
