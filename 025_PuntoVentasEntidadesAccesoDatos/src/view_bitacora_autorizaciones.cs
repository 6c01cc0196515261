/*
 * Property holder with no logic for an authorization log row: function, profile and time, plus the
 * id and name of both the authorized user and the authorizing user.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_bitacora_autorizaciones
    {
        public System.Guid fun_id_idt { get; set; }
        public string fun_nombre_nbr { get; set; }
        public System.Guid per_id_idt { get; set; }
        public string per_nombre_nbr { get; set; }
        public System.DateTime bau_fecha_hora_tmp { get; set; }
        public System.Guid IdUsuarioAutorizado { get; set; }
        public string UsuarioAutorizado { get; set; }
        public System.Guid IdUsuarioAutorizador { get; set; }
        public string UsuarioAutorizador { get; set; }
    }
}
