/*
 * Settings record with user, password, certificate, PIN, sender and activity strings, plus byte
 * flags and a short type. It links through tdt_id_idt to a cli_tipo_identificacion.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_configuracion_FE
    {
        public System.Guid cfe_id_idt { get; set; }
        public string cfe_nombre_usuario_nbr { get; set; }
        public string cfe_password_cre { get; set; }
        public byte cfe_utilizaFE_boo { get; set; }
        public short cfe_tipo_firma_cte { get; set; }
        public string cfe_certificado_vrh { get; set; }
        /// <summary>
        /// Key of the cli_tipo_identificacion below; it is Guid.Empty until set.
        /// </summary>
        public System.Guid tdt_id_idt { get; set; }
        public string cfe_identificacion_nbr { get; set; }
        public string cfe_pin_cod { get; set; }
        public string cfe_correo_remitente_dsc { get; set; }
        /// <summary>
        /// Nullable date, so the record can exist with no start date set.
        /// </summary>
        public Nullable<System.DateTime> cfe_fecha_inicio_fch { get; set; }
        public byte cfe_consecutivo_verificado_boo { get; set; }
        public byte cfe_consecutivo_proceso_boo { get; set; }
        public byte cfe_permite_segunda_moneda_boo { get; set; }
        public string cfe_actividad_economica { get; set; }
    
        public virtual cli_tipo_identificacion cli_tipo_identificacion { get; set; }
    }
}
