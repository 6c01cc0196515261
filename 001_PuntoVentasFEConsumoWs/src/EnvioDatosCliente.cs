/*
 * Registers a client with a remote web API and, only when the API accepts it, records the client
 * locally. EnvioDatosUsuario pads the identification, posts the client as JSON to the URL built
 * from the UrlApi setting, then calls Util.GuardarParametros and GuardarCliente. It returns 1 on
 * success, the number in the error body's Message on a rejected request, and 0 when anything
 * throws.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Models;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace PuntoVentas.FE.ConsumoWs
{
    public class EnvioDatosCliente
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this instance.
        /// </summary>
        private PVSFEEntities _dbPvsfe;

        public EnvioDatosCliente()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        public async Task<int> EnvioDatosUsuario(Cliente cliente, string fechaInicio)
        {
            try
            {
                // Runs before serialization so the padded value is what gets sent, e.g.
                // "123456789" becomes "000123456789"; values of 12 or more characters are
                // unchanged. This also changes the caller's object, and a null identification
                // throws, giving 0.
                cliente.IdentificacionCliente = cliente.IdentificacionCliente.PadLeft(12, '0');

                var envioCliente = Newtonsoft.Json.JsonConvert.SerializeObject(cliente);

                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromMinutes(5);
                    using (var contenido = new StringContent(envioCliente, Encoding.UTF8, "application/json"))
                    {
                        // Parameters.config is read from the executing assembly's folder on each
                        // call; a missing UrlApi key throws and the method returns 0.
                        string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                        ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                        map.ExeConfigFilename = $@"{dir}\Parameters.config";
                        Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                        using (var resp = await client.PostAsync($@"{config.AppSettings.Settings["UrlApi"].Value}/Cliente/RegistrarCliente", contenido))
                        {
                            if (resp.IsSuccessStatusCode)
                            {
                                // The local steps run only after the API accepted the client, so a
                                // local failure still yields 0 even though the remote registration
                                // succeeded.
                                Util.GuardarParametros(null, cliente.IdentificacionHacienda, cliente.PasswordHacienda, null, null, fechaInicio);
                                GuardarCliente(cliente);

                                return 1;
                            }
                            else
                            {
                                var response = await resp.Content.ReadAsStringAsync();
                                // The error body must carry a Message convertible to an int;
                                // otherwise Convert throws and the catch returns 0.
                                var info = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(response);
                                return Convert.ToInt32(info.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PuntoVentas.FE.ConsumoWs.Functions.LFLog.EscribirErrorLog(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Keeps a single client row: the first row found is overwritten, or one is inserted if the
        /// table is empty. It returns true or throws from SaveChanges.
        /// </summary>
        private bool GuardarCliente(Cliente cliente)
        {
            var cli = _dbPvsfe.fae_cliente.FirstOrDefault();

            if (cli == null)
            {
                _dbPvsfe.fae_cliente.Add(new fae_cliente
                {
                    cli_id_idt = Guid.NewGuid(),
                    cli_codigo_cod = cliente.CodigoCliente,
                    cli_identificacion_vrh = cliente.IdentificacionCliente,
                    cli_nombre_dsc = cliente.NombreCliente,
                    cli_identificacion_hacienda_dsl = cliente.IdentificacionHacienda,
                    cli_password_hacienda_dsl = cliente.PasswordHacienda,
                    cli_certificado_vrh = cliente.certificado,
                    cli_pin_dsl = cliente.pin,
                    cli_logo_vrh = cliente.logo
                });

                _dbPvsfe.SaveChanges();
                return true;
            }

            cli.cli_codigo_cod = cliente.CodigoCliente;
            cli.cli_identificacion_vrh = cliente.IdentificacionCliente;
            cli.cli_nombre_dsc = cliente.NombreCliente;
            cli.cli_identificacion_hacienda_dsl = cliente.IdentificacionHacienda;
            cli.cli_password_hacienda_dsl = cliente.PasswordHacienda;
            cli.cli_certificado_vrh = cliente.certificado;
            cli.cli_pin_dsl = cliente.pin;
            cli.cli_logo_vrh = cliente.logo;

            _dbPvsfe.SaveChanges();
            return true;
        }
    }
}
