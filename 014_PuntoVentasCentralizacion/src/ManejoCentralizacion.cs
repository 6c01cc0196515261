/*
 * Wraps calls to a central REST service through one HttpClient shared by every instance. The
 * constructor sets that client's base address from the APIURLCentralizacion app setting, and only
 * does so the first time. Each call then sets the bearer token from the configuration, sends its
 * request and accepts only a 200 reply. GET replies, and one of the POST overloads, are read as
 * JSON into the requested type, while the other POST overload returns a flag.
 */
namespace PuntoVentas.Centralizacion
{
    using Newtonsoft.Json;
    using PuntoVentas.Configuracion.Core;
    using System;
    using System.Configuration;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading.Tasks;

    class ManejoCentralizacion
    {
        /// <summary>
        /// Static, so headers and base address are shared across instances; HttpClient refuses a
        /// BaseAddress change after its first request, which the constructor's null check avoids.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        public ManejoCentralizacion()
        {
            // Only the first instance sets the address, and later ones keep it even if the setting
            // changes.
            if (client.BaseAddress == null)
                client.BaseAddress = new Uri(ConfigurationManager.AppSettings["APIURLCentralizacion"]);
        }

        public async Task<TEntity> GetData<TEntity>(string endpoint)
        {
            try
            {
                // Read again on every call, so a token changed in the configuration is used on the
                // next request.
                client.DefaultRequestHeaders.Authorization
                    = new AuthenticationHeaderValue("Bearer", Configuracion.Instancia(false).Centralizacion.TokenAcceso);

                HttpResponseMessage response = await client.GetAsync(endpoint);

                // A 401 throws without resending. Any other status but 200, even another 2xx,
                // throws too.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                    throw new UnauthorizedAccessException();

                else if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception();

                string resp = await response.Content.ReadAsStringAsync();

                // A JSON null body yields null here.
                return JsonConvert.DeserializeObject<TEntity>(resp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<XEntity> SendData<TEntity, XEntity>(string endpoint, TEntity dato)
        {
            try
            {
                client.DefaultRequestHeaders.Authorization
                    = new AuthenticationHeaderValue("Bearer", Configuracion.Instancia(false).Centralizacion.TokenAcceso);

                // Serialized with Newtonsoft defaults and sent as UTF-8 application/json.
                var content = new StringContent(JsonConvert.SerializeObject(dato), Encoding.UTF8, "application/json");
                var response = await client.PostAsync(endpoint, content);

                // Same status rule as GetData: 401 becomes UnauthorizedAccessException and every
                // other non-200 status a plain Exception.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                    throw new UnauthorizedAccessException();

                else if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception();

                string resp = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<XEntity>(resp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload for posts whose reply body is ignored.
        /// </summary>
        public async Task<bool> SendData<TEntity>(string endpoint, TEntity dato)
        {
            try
            {
                client.DefaultRequestHeaders.Authorization
                    = new AuthenticationHeaderValue("Bearer", Configuracion.Instancia(false).Centralizacion.TokenAcceso);

                var content = new StringContent(JsonConvert.SerializeObject(dato), Encoding.UTF8, "application/json");
                var response = await client.PostAsync(endpoint, content);

                if (response.StatusCode == HttpStatusCode.Unauthorized)
                    throw new UnauthorizedAccessException();

                else if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception();

                // Only a 200 reaches this line, so the result is true and failures arrive as
                // exceptions.
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
