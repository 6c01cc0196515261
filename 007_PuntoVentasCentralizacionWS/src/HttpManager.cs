/*
 * Wraps HTTP calls to the centralisation API over one static `HttpClient` shared by all instances.
 * Relative endpoints resolve against the base address taken from configuration. The stored token
 * is kept encrypted and is decrypted into the Bearer header before each authorized call.
 * `GetDataList` and `SendData` share `failsCount`. On a 401 they request a new token through
 * `GetAccessToken`, save it, and retry. After repeated 401s they raise `OnTriesFail`, which
 * `CentralizadorService` handles by stopping the service. Failures are logged to the event log
 * passed in and reported to callers as null rather than exceptions.
 */
using Newtonsoft.Json;
using PuntoVentas.Centralizacion.WS.Properties;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace PuntoVentas.Centralizacion.WS
{
    internal class HttpManager
    {
        private ServiceConfiguration _serviceConfiguration;
        private PasswordHash _passwordHash;
        private EventLog _eventLog;
        /// <summary>
        /// Raised when a 401 arrives after three consecutive token refreshes.
        /// </summary>
        public event EventHandler OnTriesFail;
        public HttpManager(ServiceConfiguration serviceConfiguration,EventLog eventLog)
        {
            _serviceConfiguration = serviceConfiguration;
            _passwordHash = new PasswordHash();
            _eventLog = eventLog;
            // Because the client is static, this base address and the Authorization header set by
            // each method apply to every `HttpManager` instance.
            client.BaseAddress = new Uri(_serviceConfiguration._url);
        }

        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// The count is reset after a response that is not 401, so it only adds up over
        /// consecutive 401s until it reaches 3.
        /// </summary>
        private int failsCount;

        /// <summary>
        /// Sends the user, the decrypted password and the store number as JSON to the token
        /// endpoint. It returns the `token` field of the reply, or null after logging any
        /// exception.
        /// </summary>
        public async Task<string> GetAccessToken()
        {
            try
            {
                var body = new StringContent(JsonConvert.SerializeObject(
                                    new
                                    {
                                        UserId = _serviceConfiguration.centralizacion.cct_usuario_cre,
                                        Password = new PasswordHash().DesencriptarTexto(_serviceConfiguration.centralizacion.cct_password_cre),
                                        StoreId = _serviceConfiguration.centralizacion.cct_numero_tienda_cte 
                                    }
                    ), Encoding.UTF8, "application/json");

                var response = await client.PostAsync(_serviceConfiguration._url + "/api/auth/store/token", body);
                var responseString = await response.Content.ReadAsStringAsync();

                var formaRespuesta = new
                {
                    resultCode = 0,
                    message = "",
                    type = "",
                    token = ""
                };
                // Only the fields of the anonymous shape are read; a reply without `token` yields
                // null.
                var result = JsonConvert.DeserializeAnonymousType(responseString, formaRespuesta);
                return result.token;
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                return null;
            }
        }
        /// <summary>
        /// Fetches one `PagedList` of `TEntity` from `endpoint`. Non-OK responses and exceptions
        /// are logged and give null.
        /// </summary>
        public async Task<PagedList<TEntity>> GetDataList<TEntity>(string endpoint) where TEntity : class
        {

            try
            {
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _passwordHash.DesencriptarTexto(_serviceConfiguration.centralizacion.cct_token_accesso_cre));

                var httpResponse = await client.GetAsync(endpoint);
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // Trace: for consecutive 401s the count goes 0→1→2→3 over three refreshes and
                    // retries, and the fourth 401 sees 3 and fails.
                    if (failsCount >= 3)
                    {
                        TriesFail(new EventArgs());
                        return null;
                    }
                    _eventLog.WriteEntry(Resources.eventLogUnauthorized);
                    _serviceConfiguration.SaveAccessToken(await GetAccessToken());
                    failsCount++;
                    // The retry re-reads the token just saved, because the header is rebuilt from
                    // configuration on each call.
                    return await GetDataList<TEntity>(endpoint);
                }
                // Any non-401 response, including an error, clears the count.
                failsCount = 0;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    _eventLog.WriteEntry(httpResponse.ToString());
                    return null;
                }

                var responseString = await httpResponse.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<PagedList<TEntity>>(responseString);
            }
            catch (Exception e)
            {
                _eventLog.WriteEntry(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Unlike `GetDataList`, a 401 here is just logged like any non-OK response: no token
        /// refresh, retry or count change.
        /// </summary>
        public async Task<TEntity> GetData<TEntity>(string endpoint) where TEntity : class
        {
            try
            {
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _passwordHash.DesencriptarTexto(_serviceConfiguration.centralizacion.cct_token_accesso_cre));

                var httpResponse = await client.GetAsync(endpoint);
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    _eventLog.WriteEntry(httpResponse.ToString());
                    return null;
                }

                var responseString = await httpResponse.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<TEntity>(responseString);
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Serializes `data` as JSON and sends it by POST or DELETE. It returns the per-item
        /// results, or null on a non-OK status, a parse failure or an exception.
        /// </summary>
        public async Task<List<DataRecieverResponse>> SendData(object data, string endpoint, TipoRequest tipoRequest = TipoRequest.post)
        {
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                // With `MaxDepth` 1, `ReferenceLoopHandling.Ignore` and
                // `SerializeContractResolver`, only scalar properties and the named collection
                // properties are written.
                settings.MaxDepth = 1;
                settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                settings.ContractResolver = SerializeContractResolver.Instance;
                        

                var serializedObject = JsonConvert.SerializeObject(data, settings);
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _passwordHash.DesencriptarTexto(_serviceConfiguration.centralizacion.cct_token_accesso_cre));
                var body = new StringContent(serializedObject, Encoding.UTF8, "application/json");
                HttpResponseMessage httpResponse = null;

                switch (tipoRequest)
                {
                    case TipoRequest.post:
                        httpResponse = await client.PostAsync(endpoint, body);
                        break;
                    case TipoRequest.delete:
                        // DELETE is built as a request message because it carries the JSON body.
                        // Its URI is absolute, taken from the "APIURLCentralizacion" setting plus
                        // `endpoint`.
                        var request = new HttpRequestMessage
                        {
                            Method = HttpMethod.Delete,
                            RequestUri = new Uri(ConfigurationManager.AppSettings["APIURLCentralizacion"] + endpoint),
                            Content = body
                        };
                        httpResponse = await client.SendAsync(request); ;
                        break;
                }
                
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    if (failsCount >= 3)
                    {
                        TriesFail(new EventArgs());
                        return null;
                    }
                    _eventLog.WriteEntry(Resources.eventLogUnauthorized);
                    _serviceConfiguration.SaveAccessToken(await GetAccessToken());
                    failsCount++;
                    // The retry is sent with the same tipoRequest.
                    return await SendData(data, endpoint, tipoRequest);
                }
                failsCount = 0;
                if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    _eventLog.WriteEntry(httpResponse.ToString(),EventLogEntryType.Error);
                    return null;
                }
                try
                {
                    // Items with `IsOk` false are logged as JSON, but the full list, including
                    // them, is still returned.
                    var result = JsonConvert.DeserializeObject<List<DataRecieverResponse>>(await httpResponse.Content.ReadAsStringAsync());
                    var errores = result?.Where(r => !r.IsOk)?.ToList();
                    if (errores != null && errores.Count > 0)
                    {
                        _eventLog.WriteEntry(JsonConvert.SerializeObject(errores));
                    }
                    return result;
                }
                catch
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                return null;
            }
        }
        /// <summary>
        /// Reads the server's current data version. Any exception gives null, which
        /// `UpdateAPILastVersion` treats as "leave the stored value".
        /// </summary>
        public async Task<long?> GetLastAPIVersion()
        {
            try
            {
                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", _passwordHash.DesencriptarTexto(_serviceConfiguration.centralizacion.cct_token_accesso_cre));

               var httpResponse = await client.GetAsync("/api/DataProvider/Version");
                var responseString = await httpResponse.Content.ReadAsStringAsync();
                // The status code is not checked, so any reply that parses into this shape yields
                // its `Version`. Because `Version` is an int here, the value is read as an int and
                // widened to long.
                var formaRespuesta = new
                {
                    Version = 0,
                };

                var versionModel = JsonConvert.DeserializeAnonymousType(responseString, formaRespuesta);
                
                return versionModel.Version;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        void TriesFail(EventArgs e)
        {
            OnTriesFail?.Invoke(this, e);
        }
    }
}
