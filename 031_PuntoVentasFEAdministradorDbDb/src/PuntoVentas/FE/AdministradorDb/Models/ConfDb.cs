/*
 * Carries the server, database, user and still-encrypted password that BaseDatos reads from
 * Parameters.config.
 */
namespace PuntoVentas.FE.AdministradorDb.Models
{
    public class ConfDb
    {
        public string servidor { get; set; }
        public string BaseDatos { get; set; }
        public string usuario { get; set; }
        public string password { get; set; }
    }
}
