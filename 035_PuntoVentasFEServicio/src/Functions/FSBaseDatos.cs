/*
 * Builds the ModeloVistasContainerFrb connection and reads the database type, both from a
 * Parameters.config file beside the executing assembly.
 */
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.AdministradorFb.Db;
using System.Configuration;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FSBaseDatos
    {
        public ModeloVistasContainerFrb ObtenerBaseDatosContainerFrb()
        {
            var datosConf = new BaseDatos().ObtenerDatosConf();

            // The password is read from Parameters.config (pv:databasePasswordFrbServicio), as 026 reads its own.
            string executingAssemblyPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The path is the executing assembly's directory, not the working directory, so the
            // file must sit next to the assembly.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = executingAssemblyPath + "\\Parameters.config" };
            var securePassword = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["pv:databasePasswordFrbServicio"].Value;

            // ConnectionDbFrb is a format string taking the database name from ObtenerDatosConf as
            // {0} and the password as {1}.
            var connectionString = string.Format(Properties.Resources.ConnectionDbFrb, datosConf.BaseDatos, securePassword);

            return new ModeloVistasContainerFrb(connectionString);
        }

        public string ObtenerTipoBaseDatos()
        {
            string executingAssemblyPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var map = new ExeConfigurationFileMap { ExeConfigFilename = executingAssemblyPath + "\\Parameters.config" };
            var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            // With no TipoBaseDatos key the indexer returns null, so reading Value throws
            // NullReferenceException.
            var tipo = config.AppSettings.Settings["TipoBaseDatos"];
            return tipo.Value;
        }
    }
}
