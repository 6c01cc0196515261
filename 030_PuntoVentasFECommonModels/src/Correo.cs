/*
 * Holds mail server settings: host, port as a short, user, password, an SSL flag and the address.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class Correo
    {
        public string servidor { get; set; }
        public short puerto { get; set; }
        public string usuario { get; set; }
        public string password { get; set; }
        public bool SSL { get; set; }
        public string correo { get; set; }
    }
}
