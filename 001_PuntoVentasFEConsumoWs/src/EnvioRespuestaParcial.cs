/*
 * Sends a receiver's response (accepted, partially accepted or rejected) about an electronic
 * document to a web API whose base address is read from Parameters.config beside the executing
 * assembly. The static method decodes a Base64 document, builds a MensajeReceptor from its fields
 * and posts it with no token, turning each outcome into an integer code. The two instance
 * overloads post a message the caller has already built (MensajeReceptor or MensajeReceptorV4) to
 * a versioned route with a bearer token. On 401 they request new credentials and retry, up to
 * three attempts, and they return the parsed ConsecutivoReferencia or null. Each path first calls
 * AccesoInternet.
 */
using System;
using Newtonsoft.Json;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.FE.ConsumoWs.Properties;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Path=System.IO.Path;

namespace PuntoVentas.FE.ConsumoWs
{
    public class EnvioRespuestaParcial
    {
        /// <summary>
        /// Este método envia la respuesta parcial al emisor de un documento.
        /// </summary>
        /// <param name="documento">Documento en Base64.</param>
        /// <param name="estado">Estado del documento por el receptor (1: Aceptado,2: Aceptado Parcialmente,3: Rechazado).</param>
        /// <param name="DetalleError">Sustenta el rechazo del documento.</param>
        /// <param name="CasaMatriz">Codigo de la casa matriz.</param>
        /// <param name="terminal">Codigo de la terminal.</param>
        /// <param name="codCliente">Codigo del cliente.</param>
        /// <param name="cedula">Cédula del receptor.</param>
        public static async Task<int> EnvioRespuestaClienteParcial(string documento, string estado, string DetalleError, string CasaMatriz, string terminal, string codCliente, string cedula)
        {
            // Result codes: 2 when the document does not decode, 6 when cedula is blank, 3 when
            // AccesoInternet fails, 4 on a non-success status or any exception; otherwise the
            // integer the API returns in its body.
            try
            {
                var documentoDecodificado = Generador.DescodificarDocumento<Documento>(documento, out string versionApi);
                if (documentoDecodificado == null) return 2;

                // The cedula check runs after decoding, so an undecodable document returns 2 even
                // when cedula is also blank.
                if (string.IsNullOrWhiteSpace(cedula)) return 6;

                string clave = documentoDecodificado.Clave;
                EmisorReceptor emisor = documentoDecodificado.Emisor;
                // The date is turned into text here and parsed back with Convert.ToDateTime, so
                // both conversions use the current culture's format.
                string FechaEmisionDoc = documentoDecodificado.FechaEmision.ToString();
                decimal? MontoTotalImpuesto = documentoDecodificado.ResumenFactura.TotalImpuesto;
                string TotalFactura = documentoDecodificado.ResumenFactura.TotalComprobante.ToString();
                var Receptor = documentoDecodificado.Receptor;
                // A blank sender email becomes null; string concatenation turns null into an empty
                // string, so the query then carries an empty CorreoReceptor value.
                string correo = string.IsNullOrWhiteSpace(documentoDecodificado.Emisor.CorreoElectronico) 
                    ? null : documentoDecodificado.Emisor.CorreoElectronico;
                
                MensajeReceptor mensaje = new MensajeReceptor();

                mensaje.Clave = clave;
                mensaje.NumeroCedulaEmisor = emisor.Identificacion.Numero;
                mensaje.FechaEmisionDoc = Convert.ToDateTime(FechaEmisionDoc);
                // estado must be numeric text, for example "3" gives 3; other text throws
                // FormatException, which the catch turns into 4.
                mensaje.Mensaje = int.Parse(estado);
                mensaje.DetalleMensaje = DetalleError;
                mensaje.MontoTotalImpuesto = MontoTotalImpuesto;
                mensaje.TotalFactura = Convert.ToDecimal(TotalFactura);
                mensaje.NumeroCedulaReceptor = cedula;
                mensaje.NumeroConsecutivoReceptor = "";

                // The connectivity check comes after the message is built, so bad input returns
                // its own code (2 or 6) before any network test.
                if (!AccesoInternet()) return 3;

                using (var clientApi = new HttpClient())
                {
                    // Extrae la ruta de la ubicacion de la aplicacion
                    string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // Asocia el archivo de configuracion que tiene la direccion de la Api
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    // If Parameters.config lacks the UrlApi key, Settings["UrlApi"] is null and
                    // reading .Value throws, which ends in code 4.
                    map.ExeConfigFilename = executablePath + "\\Parameters.config";
                    // Inicia la lectura del archivo
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    var jsonFactura = JsonConvert.SerializeObject(mensaje);
                    using (var contenidoFactura = new StringContent(jsonFactura, Encoding.UTF8, "application/json"))
                    {
                        // HttpClient only lets Timeout change before its first request, so it is
                        // set here, before PostAsync.
                        clientApi.Timeout = TimeSpan.FromMinutes(5);
                        // Values are joined into the query without URL encoding, and this route
                        // has no version segment, unlike the instance overloads.
                        string ruta = config.AppSettings.Settings["UrlApi"].Value+ "/Documento/MensajeReceptor?CorreoReceptor=" + correo +
                                      "&CasaMatriz=" + CasaMatriz +
                                      "&terminal=" + terminal +
                                      "&codCliente=" + codCliente;
                        // No Authorization header is added on this path, unlike the instance
                        // overloads.
                        var respuestaEnvia = await clientApi.PostAsync(ruta, contenidoFactura);
                        using (var response = respuestaEnvia)
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                // respuesta exitosa.
                                var respService = response.Content.ReadAsStringAsync().Result;
                                // The body must be integer text, for example "1" gives 1; anything
                                // else throws and the catch returns 4. .Result blocks on the read.
                                return Convert.ToInt32(respService);
                            }
                            return 4;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before the generic code 4 is returned.
                LFLog.EscribirErrorLog(ex.ToString());
                return 4;
            }
        }

        /// <summary>
        /// Envia la respuesta parcial de la recepción del documento.
        /// </summary>
        public async Task<ConsecutivoReferencia> EnvioRecepcionFactura(MensajeReceptor FacturaRecepcion, 
            string CasaMatriz, string terminal, string codCliente, string CorreoReceptor, 
            int NumeroIntentos = 1, string version = "v2")
        {
            // Every failure path, including a missing token and any exception, returns null, so
            // callers cannot tell the causes apart except through the log.
            try
            {
                if (!AccesoInternet()) return null;

                CredencialesToken credenciales = new CredencialesToken();
                string accessToken = string.Empty;

                using (var clientApi = new HttpClient())
                {
                    // Extrae la ruta de la ubicacion de la aplicacion
                    string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // Asocia el archivo de configuracion que tiene la direccion de la Api
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = executablePath + "\\Parameters.config";
                    // Inicia la lectura del archivo
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    var jsonFactura = JsonConvert.SerializeObject(FacturaRecepcion);
                    using (var contenidoFactura = new StringContent(jsonFactura, Encoding.UTF8, "application/json"))
                    {
                        //Obtiene el token para acceso a la api
                        if (credenciales.ValidaToken())
                        {
                            // Agrega el token de acceso para consumo del servicio
                            accessToken = credenciales.ObtenerToken();
                        }

                        if (string.IsNullOrWhiteSpace(accessToken)) return null;

                        clientApi.DefaultRequestHeaders.Add("Authorization", "Bearer " + accessToken);
                        clientApi.Timeout = TimeSpan.FromMinutes(5);
                        // With UrlApi set to X and version "v2", the request goes to
                        // X/v2/Documento/MensajeReceptor?CorreoReceptor=...&CasaMatriz=...&terminal=...&codCliente=...,
                        // with the values unencoded.
                        string ruta = config.AppSettings.Settings["UrlApi"].Value
                                      + "/"
                                      + version
                                      + "/Documento/MensajeReceptor?CorreoReceptor=" + CorreoReceptor +
                                      "&CasaMatriz=" + CasaMatriz +
                                      "&terminal=" + terminal +
                                      "&codCliente=" + codCliente;

                        var respuestaEnvia = await clientApi.PostAsync(ruta, contenidoFactura);
                        using (var response = respuestaEnvia)
                        {
                            // Only status 200 counts as success; any other 2xx code falls through
                            // to the generic error log at the end.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                // respuesta exitosa.
                                var respService = await response.Content.ReadAsStringAsync();
                                // The response body is turned into a ConsecutivoReferencia by
                                // Generador.GenerarModelo, and the result is cast to that type.
                                return (ConsecutivoReferencia)Generador.GenerarModelo(respService, typeof(ConsecutivoReferencia));
                            }
                            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                            {
                                // Trace: the first call has NumeroIntentos 1; a 401 renews
                                // credentials and recurses with 2, then 3; a 401 on attempt 3 logs
                                // and returns null, so there are at most three POSTs.
                                if (NumeroIntentos == 3)
                                {
                                    LFLog.EscribirErrorLog(string.Format(Resources.MsjErrorCredencialesTokenApi));
                                    return null;
                                }
                                // The retry builds a new HttpClient and a new CredencialesToken,
                                // so it reads the token again through ValidaToken and ObtenerToken
                                // after this renewal.
                                credenciales.SolicitarCredencialesToken();
                                return await EnvioRecepcionFactura(FacturaRecepcion, CasaMatriz, terminal, codCliente, 
                                    CorreoReceptor, (NumeroIntentos + 1), version);
                            }
                            // A 400 logs the client-data message; it is not retried.
                            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                            {
                                LFLog.EscribirErrorLog(string.Format(Resources.MsjError_DatosCliente));
                                return null;
                            }
                            // Any other status logs the send error with the document's Clave and
                            // returns null.
                            LFLog.EscribirErrorLog(string.Format(Resources.MsjErrorEnviarDocumentos, FacturaRecepcion.Clave));
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same flow as the MensajeReceptor overload, for a MensajeReceptorV4 payload; its version
        /// parameter also defaults to "v2".
        /// </summary>
        public async Task<ConsecutivoReferencia> EnvioRecepcionFactura(MensajeReceptorV4 FacturaRecepcion,
            string CasaMatriz, string terminal, string codCliente, string CorreoReceptor,
            int NumeroIntentos = 1, string version = "v2")
        {
            try
            {
                if (!AccesoInternet()) return null;

                CredencialesToken credenciales = new CredencialesToken();
                string accessToken = string.Empty;

                using (var clientApi = new HttpClient())
                {
                    // Extrae la ruta de la ubicacion de la aplicacion
                    string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // Asocia el archivo de configuracion que tiene la direccion de la Api
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = executablePath + "\\Parameters.config";
                    // Inicia la lectura del archivo
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    var jsonFactura = JsonConvert.SerializeObject(FacturaRecepcion);
                    using (var contenidoFactura = new StringContent(jsonFactura, Encoding.UTF8, "application/json"))
                    {
                        //Obtiene el token para acceso a la api
                        if (credenciales.ValidaToken())
                        {
                            // Agrega el token de acceso para consumo del servicio
                            accessToken = credenciales.ObtenerToken();
                        }

                        if (string.IsNullOrWhiteSpace(accessToken)) return null;

                        clientApi.DefaultRequestHeaders.Add("Authorization", "Bearer " + accessToken);
                        clientApi.Timeout = TimeSpan.FromMinutes(5);
                        string ruta = config.AppSettings.Settings["UrlApi"].Value
                                      + "/"
                                      + version
                                      + "/Documento/MensajeReceptor?CorreoReceptor=" + CorreoReceptor +
                                      "&CasaMatriz=" + CasaMatriz +
                                      "&terminal=" + terminal +
                                      "&codCliente=" + codCliente;

                        var respuestaEnvia = await clientApi.PostAsync(ruta, contenidoFactura);
                        using (var response = respuestaEnvia)
                        {
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                // respuesta exitosa.
                                var respService = await response.Content.ReadAsStringAsync();
                                return (ConsecutivoReferencia)Generador.GenerarModelo(respService, typeof(ConsecutivoReferencia));
                            }
                            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                            {
                                if (NumeroIntentos == 3)
                                {
                                    LFLog.EscribirErrorLog(string.Format(Resources.MsjErrorCredencialesTokenApi));
                                    return null;
                                }
                                credenciales.SolicitarCredencialesToken();
                                // The argument is typed MensajeReceptorV4, so overload resolution
                                // makes this retry call this same V4 method again.
                                return await EnvioRecepcionFactura(FacturaRecepcion, CasaMatriz, terminal, codCliente,
                                    CorreoReceptor, (NumeroIntentos + 1), version);
                            }
                            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                            {
                                LFLog.EscribirErrorLog(string.Format(Resources.MsjError_DatosCliente));
                                return null;
                            }
                            LFLog.EscribirErrorLog(string.Format(Resources.MsjErrorEnviarDocumentos, FacturaRecepcion.Clave));
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Verifica si hay conexión a internet.
        /// </summary>
        public static bool AccesoInternet()
        {
            try
            {
                System.Net.Dns.GetHostEntry(System.Configuration.ConfigurationManager.AppSettings["pv:internetHost"] ?? "www.google.com");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
