/*
 * Asks the web API for the next consecutive number of a document type for a client. On each call
 * the API base URL is read from the UrlApi setting in Parameters.config, which sits in the folder
 * of the executing assembly rather than in the application's own config file.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class LFConsecutivo
    {
        public async Task<int?> ObtenerConsecutivo(string CodigoCliente, string CodigoDocumento)
        {
            HttpClient cliente = new HttpClient();
            string projectPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = projectPath + "\\Parameters.config";
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            string urlApi = config.AppSettings.Settings["UrlApi"].Value;

            string Url = urlApi + "/Documento/ObtenerConsecutivo?CodigoCliente=" + CodigoCliente + "&CodigoDocumento=" + CodigoDocumento;

            var response = await cliente.GetAsync(Url);

            // A non-success status yields null; a successful reply is parsed as JSON and its
            // Consecutivo field is converted to int.
            if (response.IsSuccessStatusCode)
            {
                var Json = await response.Content.ReadAsStringAsync();
                dynamic d = JsonConvert.DeserializeObject<dynamic>(Json);

                return Convert.ToInt32(d.Consecutivo);

            }
            return null;
        }
    }
}
