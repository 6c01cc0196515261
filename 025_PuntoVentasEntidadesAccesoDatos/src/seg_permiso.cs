/*
 * A small record of key, name and short code that five collections of other record types refer to.
 * The constructor seeds each collection with an empty HashSet, so code can add to them right away.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_permiso
    {
        public seg_permiso()
        {
            // A HashSet ignores a second add of the same object, so adding one instance twice to
            // any of these collections leaves a single entry.
            this.bit_autorizacion = new HashSet<bit_autorizacion>();
            this.bit_bitacora_trazabilidad = new HashSet<bit_bitacora_trazabilidad>();
            this.seg_permiso_funcionalidad = new HashSet<seg_permiso_funcionalidad>();
            this.seg_permiso_usuario_tienda = new HashSet<seg_permiso_usuario_tienda>();
            this.seg_plantilla_perfil = new HashSet<seg_plantilla_perfil>();
        }
    
        public System.Guid per_id_idt { get; set; }
        public string per_nombre_nbr { get; set; }
        /// <summary>
        /// A short, so values range from -32768 to 32767; nothing in this class checks that the
        /// value is unique.
        /// </summary>
        public short per_codigo_cte { get; set; }
    
        public virtual ICollection<bit_autorizacion> bit_autorizacion { get; set; }
        public virtual ICollection<bit_bitacora_trazabilidad> bit_bitacora_trazabilidad { get; set; }
        public virtual ICollection<seg_permiso_funcionalidad> seg_permiso_funcionalidad { get; set; }
        public virtual ICollection<seg_permiso_usuario_tienda> seg_permiso_usuario_tienda { get; set; }
        public virtual ICollection<seg_plantilla_perfil> seg_plantilla_perfil { get; set; }
    }
}
