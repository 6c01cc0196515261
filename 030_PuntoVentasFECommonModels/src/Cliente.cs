/*
 * Holds one client's codes, identification and name, the credentials, certificate, pin and logo
 * used with Hacienda, and the mail settings in a Correo.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class Cliente
    {
        public string CodigoCliente { get; set; }
        public string IdentificacionCliente { get; set; }
        public string NombreCliente { get; set; }
        public string IdentificacionHacienda { get; set; }
        public string PasswordHacienda { get; set; }
        public string certificado { get; set; }
        public string pin { get; set; }
        public string logo { get; set; }
        public Correo correo { get; set; }
    }
}
