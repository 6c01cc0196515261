/*
 * Record that attaches two strings to one com_proveedor (pro_id_idt) and classifies them by one
 * par_tipo_comunicacion (tmc_id_idt). Both keys are non-nullable, so every record names both.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_proveedor_comunicacion
    {
        public System.Guid pcm_id_idt { get; set; }
        public System.Guid tmc_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public string pcm_comunicacion_dsl { get; set; }
        public string pcm_observacion_dsl { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual par_tipo_comunicacion par_tipo_comunicacion { get; set; }
    }
}
