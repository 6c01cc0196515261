using System;
using System.Net;
namespace PuntoVentas.Common.Util
{
    public class ConecxionInternet
    {

        public static bool AccesoInternet()
        {
            try
            {
                // This is only a DNS lookup. Success means name resolution works, not that the
                // host answers. The program's .config may name the host (pv:internetHost).
                Dns.GetHostEntry(System.Configuration.ConfigurationManager.AppSettings["pv:internetHost"] ?? "www.google.com");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
