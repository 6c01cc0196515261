/*
 * Has the same shape as seg_tienda_comunicacion but is tied to a seg_usuario: a
 * par_tipo_comunicacion through tcm_id_idt, plus two free-text strings.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_usuario_comunicacion
    {
        public System.Guid ucm_id_idt { get; set; }
        public System.Guid tcm_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string ucm_comunicacion_dsl { get; set; }
        public string ucm_observacion_dsl { get; set; }
    
        public virtual par_tipo_comunicacion par_tipo_comunicacion { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
