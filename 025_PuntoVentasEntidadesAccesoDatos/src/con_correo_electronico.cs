/*
 * Mail settings: server, user, password and sender strings, a byte flag, and a short port that
 * holds values from -32768 to 32767.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_correo_electronico
    {
        public System.Guid cce_id_idt { get; set; }
        public string cce_servidor_dsc { get; set; }
        public short cce_puerto_cte { get; set; }
        public string cce_usuario_dsc { get; set; }
        public string cce_password_dsc { get; set; }
        public byte cce_utiliza_ssl_boo { get; set; }
        public string cce_correo_remitente_dsc { get; set; }
    }
}
