/*
 * Fetches an API access token for the first client row in the local PVSFE database and stores it
 * on that row. SolicitarCredencialesToken posts that row's Hacienda username and password as a
 * form to the API's /Seguridad/Token route, then reads access_token from the JSON reply and saves
 * it to cli_token_vrh. ObtenerToken and ValidaToken read that same column back. All three methods
 * share the one database context created in the constructor.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace PuntoVentas.FE.ConsumoWs
{
    public class CredencialesToken
    {
        private PuntoVentas.FE.AdministradorDb.Db.PVSFEEntities _dbPvsfe;

        private const string GRANT_TYPE = "password";

        public CredencialesToken()
        {
            // The context lives as long as this object and every method uses it, so a token saved
            // through it is seen by later reads on the same instance.
            _dbPvsfe = new PuntoVentas.FE.AdministradorDb.Functions.BaseDatos().ObtenerPVSFEDb();
        }

        public void SolicitarCredencialesToken()
        {
            try
            {
                AdministradorDb.Db.fae_cliente cliente = _dbPvsfe.fae_cliente.FirstOrDefault();
                // With no client row there are no credentials to send, so the method does nothing.
                if (cliente == null)
                {
                    return;
                }

                //Agregar los valores específicos a los parámetros a enviar
                NameValueCollection valores = new NameValueCollection();
                valores.Add("grant_type", GRANT_TYPE);
                valores.Add("username", cliente.cli_identificacion_hacienda_dsl);
                // GRANT_TYPE doubles as the form field name here, so the password is sent under
                // the key password.
                valores.Add(GRANT_TYPE, cliente.cli_password_hacienda_dsl);

                using (var webClient = new MyWebClient())
                {
                    webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    string url = Util.ObtenerUrlApi() + "/Seguridad/Token";
                    
                    //Enviar los valores especificando el método
                    var response = webClient.UploadValues(url, "POST", valores);
                    string respuesta = Encoding.UTF8.GetString(response);
                    Common.Models.Token token = Newtonsoft.Json.JsonConvert.DeserializeObject<Common.Models.Token>(respuesta);

                    // A null reply or an empty access_token leaves the previously stored token
                    // unchanged.
                    if (token == null)
                    {
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(token.access_token))
                    {
                        return;
                    }

                    //Actualizar el token
                    cliente.cli_token_vrh = token.access_token;
                    _dbPvsfe.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Network, HTTP, JSON and database errors are not rethrown; they are only logged,
                // prefixed with the resource message.
                Functions.LFLog.EscribirErrorLog(Properties.Resources.MsjErrorCredencialesTokenApi + " " + ex.ToString());
            }
        }

        public string ObtenerToken()
        {
            AdministradorDb.Db.fae_cliente cliente = _dbPvsfe.fae_cliente.FirstOrDefault();
            return cliente.cli_token_vrh;
        }

        public bool ValidaToken()
        {
            AdministradorDb.Db.fae_cliente cliente = _dbPvsfe.fae_cliente.FirstOrDefault();
            if (cliente == null)
            {
                return false;
            }

            // Returns true only when a client row exists and its stored token has non-whitespace
            // text; how old the token is plays no part.
            if (string.IsNullOrWhiteSpace(cliente.cli_token_vrh))
            {
                return false;
            }

            return true;
        }
    }
}
