/*
 * A record keyed by fun_id_idt that six collections of other record types point back to, plus two
 * links to records of its own class. The constructor fills every collection with an empty HashSet,
 * so code can add to them on a new instance without a null check. A setter can still replace any
 * collection with null or with another ICollection.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_funcionalidad
    {
        public seg_funcionalidad()
        {
            this.bit_autorizacion = new HashSet<bit_autorizacion>();
            this.bit_bitacora_trazabilidad = new HashSet<bit_bitacora_trazabilidad>();
            // seg_funcionalidad1 holds many records of this same class, and seg_funcionalidad2
            // below holds a single one, so instances can reference others of their own type.
            this.seg_funcionalidad1 = new HashSet<seg_funcionalidad>();
            this.seg_permiso_funcionalidad = new HashSet<seg_permiso_funcionalidad>();
            this.seg_permiso_usuario_tienda = new HashSet<seg_permiso_usuario_tienda>();
            this.seg_plantilla_perfil = new HashSet<seg_plantilla_perfil>();
        }
    
        public System.Guid fun_id_idt { get; set; }
        public string fun_nombre_nbr { get; set; }
        /// <summary>
        /// The only nullable key here, so an instance may carry no value. An unset fun_id_idt reads
        /// Guid.Empty instead.
        /// </summary>
        public Nullable<System.Guid> fun_id_padre_idt { get; set; }
        public short fun_codigo_cte { get; set; }
        public Nullable<short> fun_orden_cte { get; set; }
        /// <summary>
        /// Binary image data; null until assigned.
        /// </summary>
        public byte[] fun_icono_img { get; set; }
        public short fun_nivel_acceso_cte { get; set; }
    
        public virtual ICollection<bit_autorizacion> bit_autorizacion { get; set; }
        public virtual ICollection<bit_bitacora_trazabilidad> bit_bitacora_trazabilidad { get; set; }
        public virtual ICollection<seg_funcionalidad> seg_funcionalidad1 { get; set; }
        public virtual seg_funcionalidad seg_funcionalidad2 { get; set; }
        public virtual ICollection<seg_permiso_funcionalidad> seg_permiso_funcionalidad { get; set; }
        public virtual ICollection<seg_permiso_usuario_tienda> seg_permiso_usuario_tienda { get; set; }
        public virtual ICollection<seg_plantilla_perfil> seg_plantilla_perfil { get; set; }
    }
}
