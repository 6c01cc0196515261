/*
 * Data holder of an error text, a timestamp and a Guid value, with a virtual reference to a
 * seg_usuario object.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_error
    {
        public System.Guid err_id_idt { get; set; }
        public string err_descripcion_dsl { get; set; }
        public System.DateTime err_fecha_hora_tmp { get; set; }
        public System.Guid usr_id_usuario_idt { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
