using System.Configuration;
using System.IO;
using System.Reflection;
using PuntoVentas.FE.AdministradorFb.Db;
using PuntoVentas.FE.AdministradorFb.Properties;

namespace PuntoVentas.FE.AdministradorFb.Functions
{
    /// <summary>
    /// Builds the Entity Framework container from Parameters.config (the database and its
    /// password), which must sit in the same folder as the running assembly.
    /// </summary>
    public class BaseDatos
    {
        public ModeloVistasContainerFrb ObtenerBaseDatosContainerFrb()
        {
            var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The path comes from the assembly location, not the working directory, so the file is
            // found whatever folder the program is started from.
            var configMap = new ExeConfigurationFileMap { ExeConfigFilename = dir + @"\Parameters.config" };
            var configParameters = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            var dspw = configParameters.AppSettings.Settings["pv:databasePasswordFrb"].Value;
            // Throws NullReferenceException when a key is missing, because Settings
            // returns null for an unknown key.
            var db = configParameters.AppSettings.Settings["pv:database"].Value;
            // The resource string must take the database as {0} and the password as {1}.
            var connectionstringsFrb = string.Format(Resources.ConnectionDbFrb, db, dspw);
            return new ModeloVistasContainerFrb(connectionstringsFrb);
        }
    }
}
