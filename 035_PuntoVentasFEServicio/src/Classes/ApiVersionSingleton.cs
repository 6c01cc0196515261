/*
 * Keeps one ApiVersion in a public static field that every caller shares.
 */
using PuntoVentas.FE.AdministradorDb.Db;

namespace PuntoVentas.FE.Servicio.Classes
{
    public class ApiVersionSingleton
    {
        public static ApiVersion ApiVersion;
    }
}
