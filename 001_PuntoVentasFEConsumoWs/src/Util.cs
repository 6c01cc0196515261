/*
 * Reads and writes settings in Parameters.config, which sits in the directory of the executing
 * assembly rather than being the application's own config file. Each method opens the file afresh
 * with OpenMappedExeConfiguration and keeps no shared state. A value saved by GuardarParametros is
 * therefore seen by the next ObtenerCredencialesHacienda or ObtenerUrlApi call.
 */
namespace PuntoVentas.FE.ConsumoWs
{
    using PuntoVentas.FE.ConsumoWs.Models;
    using System.Configuration;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Clase para todos los metodos estaticos de utilidad
    /// </summary>
    internal class Util
    {
        /// <summary>
        /// Guarda los parametros en el archivo de configuración
        /// de parametros.
        /// </summary>
        public static void GuardarParametros(string url = null
            , string usuario = null
            , string password = null
            , string BaseDatos = null
            , string timer = null
            , string fecha = null)

        {
            // Busqueda del archivo fisico de configuración
            string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var oFileMap = new ExeConfigurationFileMap();
            // The path is joined with a backslash, so the file is expected beside the assembly on
            // a Windows-style path.
            oFileMap.ExeConfigFilename = executablePath + "\\Parameters.config";
            var oConfig = ConfigurationManager
                .OpenMappedExeConfiguration(oFileMap, ConfigurationUserLevel.None);

            // Cambio de valores de la configuración
            if (url != null)
            {
                // Each key written here must already exist in the file, because Settings[key]
                // returns null for an absent key and setting Value would then throw
                // NullReferenceException.
                oConfig.AppSettings.Settings["UrlApi"].Value = url;
            }

            // Only null skips a key; an empty string is not null and overwrites the stored value,
            // so a password of "" clears PasswordHacienda.
            if (usuario != null)
            {
                oConfig.AppSettings.Settings["UsuarioHacienda"].Value = usuario;
            }

            if (password != null)
            {
                oConfig.AppSettings.Settings["PasswordHacienda"].Value = password;
            }

            if (BaseDatos != null)
            {
                oConfig.AppSettings.Settings["pv:databaseUsername"].Value = BaseDatos;
            }

            if (timer != null)
            {
                oConfig.AppSettings.Settings["timer"].Value = timer;
            }

            if (fecha != null)
            {
                oConfig.AppSettings.Settings["FechaFE"].Value = fecha;
            }

            // Modified mode writes only settings whose values changed, and nothing reaches disk
            // before this call.
            oConfig.Save(ConfigurationSaveMode.Modified);
            // Discards the cached appSettings section so the next ConfigurationManager read
            // reloads it.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Obtiene las credenciales de hacienda
        /// </summary>
        public static CredencialHacienda ObtenerCredencialesHacienda()
        {
            var credenciales = new CredencialHacienda();
            // Busqueda del archivo fisico de configuración
            string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var oFileMap = new ExeConfigurationFileMap();
            oFileMap.ExeConfigFilename = executablePath + "\\Parameters.config";
            var oConfig = ConfigurationManager
                .OpenMappedExeConfiguration(oFileMap, ConfigurationUserLevel.None);

            // Throws NullReferenceException if UsuarioHacienda or PasswordHacienda is missing from
            // Parameters.config; these reads never fall back to the application's own config file.
            credenciales.usuario = oConfig.AppSettings.Settings["UsuarioHacienda"].Value;
            credenciales.password = oConfig.AppSettings.Settings["PasswordHacienda"].Value;
            return credenciales;
        }

        public static string ObtenerUrlApi()
        {
            var credenciales = new CredencialHacienda();
            // Busqueda del archivo fisico de configuración
            string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var oFileMap = new ExeConfigurationFileMap();
            oFileMap.ExeConfigFilename = executablePath + "\\Parameters.config";
            var oConfig = ConfigurationManager
                .OpenMappedExeConfiguration(oFileMap, ConfigurationUserLevel.None);

            // Returns the raw UrlApi value, untrimmed and unvalidated.
            return oConfig.AppSettings.Settings["UrlApi"].Value;
        }
    }
}
