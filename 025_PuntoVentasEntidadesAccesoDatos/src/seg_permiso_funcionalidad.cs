/*
 * A link row that pairs one seg_permiso with one seg_funcionalidad by their Guid keys per_id_idt
 * and fun_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_permiso_funcionalidad
    {
        public System.Guid pfu_id_idt { get; set; }
        public System.Guid per_id_idt { get; set; }
        public System.Guid fun_id_idt { get; set; }
    
        public virtual seg_funcionalidad seg_funcionalidad { get; set; }
        public virtual seg_permiso seg_permiso { get; set; }
    }
}
