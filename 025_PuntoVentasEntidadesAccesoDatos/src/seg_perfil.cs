/*
 * A record keyed by pfl_id_idt that two collections of link records point back to. The constructor
 * starts both as empty HashSets, so code can add to them on a new instance without a null check.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_perfil
    {
        public seg_perfil()
        {
            this.seg_perfil_usuario_tienda = new HashSet<seg_perfil_usuario_tienda>();
            this.seg_plantilla_perfil = new HashSet<seg_plantilla_perfil>();
        }
    
        public System.Guid pfl_id_idt { get; set; }
        public string pfl_nombre_nbr { get; set; }
        /// <summary>
        /// A nullable Guid with no virtual reference beside it, so nothing in this class loads the
        /// record it names.
        /// </summary>
        public Nullable<System.Guid> pfl_perfil_origen_idt { get; set; }
        /// <summary>
        /// A byte-typed flag, so the type allows any value from 0 to 255.
        /// </summary>
        public byte pfl_estado_boo { get; set; }
        public string pfl_descripcion_dsc { get; set; }
    
        public virtual ICollection<seg_perfil_usuario_tienda> seg_perfil_usuario_tienda { get; set; }
        public virtual ICollection<seg_plantilla_perfil> seg_plantilla_perfil { get; set; }
    }
}
