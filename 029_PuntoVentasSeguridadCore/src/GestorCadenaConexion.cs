/*
 * Builds an Entity Framework connection string for the point-of-sale model from appSettings
 * values, using built-in defaults when a key is absent. The configured server name is resolved
 * through DNS to an IPv4 address and cached in two static properties. As a result, the first call
 * to CrearCadenaConexion fixes the data source for every later call and instance in the process.
 * Local aliases are either passed through or mapped to this machine's own IPv4 address. Failed
 * lookups fall back to the original host text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace PuntoVentas.Seguridad.Core
{
    public class GestorCadenaConexion
    {
        /// <summary>
        /// Shared by all instances; once it holds a non-empty value, this class never resolves it
        /// again.
        /// </summary>
        public static string GlobalDBServer { get; set; } 
        public static string NombreMaquinaServidor { get; set; }
        public GestorCadenaConexion()
        {          
           
        }
        
        public string CrearCadenaConexion()
        {
            string servidor = System.Configuration.ConfigurationManager.AppSettings["pv:server"] != null ? System.Configuration.ConfigurationManager.AppSettings["pv:server"] : "192.168.2.60";
            string baseDatos = System.Configuration.ConfigurationManager.AppSettings["pv:database"] != null ? System.Configuration.ConfigurationManager.AppSettings["pv:database"] : "CYLERIX";
            string usuarioBD = System.Configuration.ConfigurationManager.AppSettings["pv:databaseUsername"] != null ? System.Configuration.ConfigurationManager.AppSettings["pv:databaseUsername"] : "sa";
            // PasswordHash decrypts the password before it goes into the string, whether the value
            // comes from configuration or the default.
            string contraseniaBD = System.Configuration.ConfigurationManager.AppSettings["pv:databasePassword"] != null ? new PasswordHash().DesencriptarTexto(System.Configuration.ConfigurationManager.AppSettings["pv:databasePassword"]) : new PasswordHash().DesencriptarTexto("<ENCRYPTED_DB_PASSWORD>");
            string aplicacion = System.Configuration.ConfigurationManager.AppSettings["pv:ApplicationName"] != null ? System.Configuration.ConfigurationManager.AppSettings["pv:ApplicationName"] : "PuntoVentas7";
            string cadenaConexionTemplate = "metadata=res://*/ModeloPuntoVentas.csdl|res://*/ModeloPuntoVentas.ssdl|res://*/ModeloPuntoVentas.msl;provider=System.Data.SqlClient;provider connection string=\"data source={0};initial catalog={1};persist security info=True;user id={2};password={3}; App={4}; MultipleActiveResultSets=True;\";";
            // Resolution runs only while the cache is null or empty, so changing pv:server after
            // the first call has no effect until these properties are cleared.
            if (GlobalDBServer == string.Empty || GlobalDBServer == null)
            {
                GlobalDBServer = this.ServidorDB(servidor);
            }
            if (NombreMaquinaServidor == string.Empty || NombreMaquinaServidor == null)
            {
                NombreMaquinaServidor = ipMaquina(servidor);
            }
            // Placeholders {0} to {4} take the resolved server, catalog, user, password and
            // application name, in that order.
            return string.Format(cadenaConexionTemplate, GlobalDBServer, baseDatos, usuarioBD, contraseniaBD, aplicacion);
        }
        
        public string ServidorDB(string host)
        {
            // Local aliases are returned unchanged, with no DNS lookup.
            if (host.Equals("localhost") || host.Equals(".") || host.Equals("(local)"))
                return host;
            try
            {
                IPHostEntry ipHost = Dns.GetHostEntry(host);
                if (ipHost.AddressList.Length > 0)
                {
                    // If only IPv6 addresses come back, FirstOrDefault yields null and ToString
                    // throws; the catch below then returns the host unchanged.
                    IPAddress ipV4Address = ipHost.AddressList.Where(x => x.AddressFamily ==
                                AddressFamily.InterNetwork).FirstOrDefault();

                    return ipV4Address.ToString();
                }
                return host;
            }
            catch
            {
                // Any DNS failure returns the host as given, so "dbserver" stays "dbserver".
                return host;
            }          
            
        }

        public static string ipMaquina(string host)
        {
            // Unlike ServidorDB, this maps local aliases to this machine's IPv4 address. The call
            // sits outside the try, so its exception reaches CrearCadenaConexion.
            if (host.Equals("localhost") || host.Equals(".") || host.Equals("(local)"))
                return GetLocalIPAddress();
            try
            {
                IPHostEntry ipHost = Dns.GetHostEntry(host);
                if (ipHost.AddressList.Length > 0)
                {
                    IPAddress ipV4Address = ipHost.AddressList.Where(x => x.AddressFamily ==
                                AddressFamily.InterNetwork).FirstOrDefault();

                    return ipV4Address.ToString();
                }
                return host;
            }
            catch
            {
                return host;
            }          
            
        }

        public static string GetLocalIPAddress(string maquinaNombre = "")
        {
            // An empty name means the local host name from Dns.GetHostName.
            IPHostEntry listaIP = Dns.GetHostEntry(maquinaNombre == "" ? Dns.GetHostName() : maquinaNombre);
            if (listaIP.AddressList.Length > 0)
            {
                IPAddress ipV4Address = listaIP.AddressList.Where(x => x.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();

                if (ipV4Address != null)
                    return ipV4Address.ToString();
            }
            // Reached when the lookup returns no addresses, or none of them is IPv4.
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }
    }
}
