/*
 * Data holder of a Guid key, a timestamp and several text fields, plus a Guid value and one
 * virtual reference to a seg_usuario object.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_bitacora_correo
    {
        public System.Guid bbc_id_idt { get; set; }
        public string bbc_asunto_dsc { get; set; }
        public string bbc_mensaje_dsl { get; set; }
        public string bbc_comprobante_cpb { get; set; }
        public string bbc_tipo_documento_dsv { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.DateTime bbc_fecha_hora_tmp { get; set; }
        /// <summary>
        /// Held as a single string, whatever the number of destinatarios; the class imposes no
        /// format on it.
        /// </summary>
        public string bbc_destinatarios_dsl { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
