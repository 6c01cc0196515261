/*
 * Sends a document, serialized to JSON, to a web API and authenticates with a bearer token from
 * CredencialesToken. The API's base URL is read from Parameters.config in the executing assembly's
 * folder. One overload posts to /Documento/GenerarDocumento with extra query values and turns the
 * reply body into a ConsecutivoReferencia. The other posts to a versioned /Documentos route and
 * only reports success as a bool. On a 401 reply, both request new credentials and call themselves
 * again with the attempt counter raised by one. Other failures are written through LFLog and end
 * in null or false.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Reflection;

using Newtonsoft.Json;

using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs.Functions;

namespace PuntoVentas.FE.ConsumoWs
{
    public class EnvioDocumento
    {
        /// <summary>
        /// Returns the parsed ConsecutivoReferencia only on a 200 reply. It returns null when no
        /// token is available, on any other status, or on an exception. NumeroIntentos starts at 1
        /// and counts posts, so at most three requests are made per call.
        /// </summary>
        public async Task<ConsecutivoReferencia> EnviarDatosDocumento<T>(T documento, string NumeroComprobante, string TipoDocumento, string situacion, string CodigoCliente, string CasaMatriz, string terminal,
            int NumeroIntentos = 1) where T : class
        {
            // Serialization runs before the try, so an exception here surfaces through the
            // returned task rather than being logged.
            string strObjDocumento = JsonConvert.SerializeObject(documento);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The configuration file is opened again on every call and on every retry. If
                    // the UrlApi key is missing, reading .Value throws, and the catch below logs
                    // it and returns null.
                    string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = path + "\\Parameters.config";
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    CredencialesToken credencialesToken = new CredencialesToken();
                    string token = string.Empty;

                    using (StringContent content = new StringContent(strObjDocumento, Encoding.UTF8, "application/json"))
                    {
                        // The token is fetched only when ValidaToken reports success. Otherwise it
                        // stays empty, and the method returns null without sending anything or
                        // writing a log.
                        if (credencialesToken.ValidaToken())
                        {
                            token = credencialesToken.ObtenerToken();
                        }

                        if (string.IsNullOrWhiteSpace(token))
                        {
                            return null;
                        }

                        // Each call and each retry builds its own HttpClient, so this header is
                        // added once per client.
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                        // A request that runs past five minutes is cancelled with an exception,
                        // which ends in the catch below.
                        client.Timeout = TimeSpan.FromMinutes(5);
                        // Query values are appended exactly as passed, so each must already be
                        // valid inside a URL query string.
                        using (var response = await client.PostAsync(
                            config.AppSettings.Settings["UrlApi"].Value +
                            "/Documento/GenerarDocumento?CodigoCliente=" + CodigoCliente +
                            "&NumeroComprobante=" + NumeroComprobante +
                            "&TipoDocumento=" + TipoDocumento +
                            "&CasaMatriz=" + CasaMatriz +
                            "&terminal=" + terminal +
                            "&situacion=" + situacion, content))
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                // The body string is read before it is passed to
                                // Generador.GenerarModelo, which builds the result object.
                                var result = response.Content.ReadAsStringAsync();
                                result.Wait();

                                int estado = Convert.ToInt32(response.StatusCode);

                                return (ConsecutivoReferencia)Generador.GenerarModelo(result.Result, typeof(ConsecutivoReferencia));
                            }
                            else if (response.StatusCode == HttpStatusCode.Unauthorized) //StatusCode == 401 --> Token expirado
                            {
                                // Example trace: attempt 1 gets a 401, refreshes credentials and
                                // retries with 2; a second 401 retries with 3; a third 401 logs
                                // the credential error and returns null.
                                if (NumeroIntentos == 3)
                                {
                                    LFLog.EscribirErrorLog(Properties.Resources.MsjErrorCredencialesTokenApi);
                                    return null;
                                }

                                credencialesToken.SolicitarCredencialesToken();

                                // The incremented counter is passed on, and the retry repeats
                                // serialization, the configuration read and the token check from
                                // the start.
                                return await EnviarDatosDocumento(documento, NumeroComprobante, TipoDocumento, situacion, CodigoCliente, CasaMatriz, terminal, NumeroIntentos += 1);
                            }
                            else if (response.StatusCode == HttpStatusCode.NotFound) //StatusCode == 404 --> Cliente o comprobante no existen
                            {
                                // A 404 reply is logged with the client code.
                                LFLog.EscribirErrorLog(string.Format(Properties.Resources.MsjError_ClienteNoExiste, CodigoCliente));
                                return null;
                            }
                            else if (response.StatusCode == HttpStatusCode.BadRequest)
                            {
                                // A 400 reply is logged with the
                                // MsjError_CredencialesTokenHacienda resource message.
                                LFLog.EscribirErrorLog(Properties.Resources.MsjError_CredencialesTokenHacienda);
                                return null;
                            }

                            // Any status not handled above gets a generic send-failure log entry
                            // that includes the receipt number.
                            LFLog.EscribirErrorLog(string.Format(Properties.Resources.MsjErrorEnviarDocumentos, NumeroComprobante));
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from configuration, the network, a timeout or parsing are logged in full
                // and become null.
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Returns true only on a 200 reply, and the reply body is ignored. The token, retry and
        /// logging rules match the overload above, with false taking the place of null.
        /// </summary>
        public async Task<bool> EnviarDatosDocumento<T>(T documento, string NumeroComprobante, string TipoDocumento, string CodigoCliente,
            int NumeroIntentos = 1) where T : class
        {
            string strObjDocumento = JsonConvert.SerializeObject(documento);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = path + "\\Parameters.config";
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    CredencialesToken credencialesToken = new CredencialesToken();
                    string token = string.Empty;

                    using (StringContent content = new StringContent(strObjDocumento, Encoding.UTF8, "application/json"))
                    {
                        if (credencialesToken.ValidaToken())
                        {
                            token = credencialesToken.ObtenerToken();
                        }

                        if (string.IsNullOrWhiteSpace(token))
                        {
                            return false;
                        }

                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                        client.Timeout = TimeSpan.FromMinutes(5);

                        // The route version comes from the document's runtime type. For example, a
                        // DocumentoCreditoV4 is posted to {UrlApi}/v4/Documentos, and any other
                        // type goes to {UrlApi}/v3/Documentos.
                        var version = "v3";
                        if(documento is DocumentoCreditoV4)
                            version = "v4";

                        using (var response = await client.PostAsync(
                            config.AppSettings.Settings["UrlApi"].Value +$"/{version}/Documentos?CodigoCliente=" + CodigoCliente +
                            "&NumeroComprobante=" + NumeroComprobante +
                            "&TipoDocumento=" + TipoDocumento, content))
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                return true;
                            }
                            else if (response.StatusCode == HttpStatusCode.Unauthorized) //StatusCode == 401 --> Token expirado
                            {
                                // As in the overload above, the third consecutive 401 stops the
                                // retries.
                                if (NumeroIntentos == 3)
                                {
                                    LFLog.EscribirErrorLog(Properties.Resources.MsjErrorCredencialesTokenApi);
                                    return false;
                                }

                                credencialesToken.SolicitarCredencialesToken();

                                // The recursive call calls this overload again with the counter
                                // raised, so the same version choice is made on the retry.
                                return await EnviarDatosDocumento(documento, NumeroComprobante, TipoDocumento, CodigoCliente, NumeroIntentos += 1);
                            }
                            else if (response.StatusCode == HttpStatusCode.NotFound) //StatusCode == 404 --> Cliente o comprobante no existen
                            {
                                LFLog.EscribirErrorLog(string.Format(Properties.Resources.MsjError_ClienteNoExiste, CodigoCliente));
                                return false;
                            }
                            else if (response.StatusCode == HttpStatusCode.BadRequest)
                            {
                                // For a 400 reply, the credential message is joined with a second
                                // message formatted with the receipt number.
                                LFLog.EscribirErrorLog(Properties.Resources.MsjError_CredencialesTokenHacienda + " " +
                                    String.Format(Properties.Resources.MsjError_ClaveComprobanteNulo, NumeroComprobante));
                                return false;
                            }

                            LFLog.EscribirErrorLog(string.Format(Properties.Resources.MsjErrorEnviarDocumentos, NumeroComprobante));
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and reported to the caller as false.
                LFLog.EscribirErrorLog(ex.ToString());
                return false;
            }
        }
    }
}
