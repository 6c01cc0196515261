using PuntoVentas.Encriptador;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Models;
using PuntoVentas.FE.AdministradorDb.Properties;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace PuntoVentas.FE.AdministradorDb.Functions
{
    public class BaseDatos
    {
        /// <summary>
        /// Obtiene una instancia de la base de datos PVSFE permitiendo que sus datos sean usados en aplicaciones
        /// de escritorio o consola.
        /// </summary>
        /// <returns>Una instancia de la base de datos PVSFE con sus datos.</returns>
        public PVSFEEntities ObtenerPVSFEDb()
        {
            var datosConf = ObtenerDatosConf();

            // Decrypting on every call keeps the plain password only in local strings.
            string contrasenaDescifrada = new Encriptador.Encriptador().DesencriptarTexto(datosConf.password);

            // This context always targets PVSFE and ignores the pv:database setting.
            string BaseDatos = "PVSFE";
            /* Se maneja de esta manera debido a que no se puede configurar la conectionString del app.config
            * en tiempo de compilación
            */
            var connectionString = string.Format(Resources.ConnectionDbPVSFE,
                datosConf.servidor, BaseDatos, datosConf.usuario, contrasenaDescifrada);

            /* Se crea una nueva instancia de la base de datos para que la conexión
                * sea a la adecuada.
                */
            return new PVSFEEntities(connectionString);
        }
        /// <summary>
        /// Obtiene la Base de Datos del contenedor (SQL Server)
        /// </summary>
        public ViewsFEEntities ObtenerBaseDatosContainerSQL()
        {
            var datosConf = ObtenerDatosConf();

            string contrasenaDescifrada = new Encriptador.Encriptador().DesencriptarTexto(datosConf.password);

            // Unlike PVSFE, the database name here comes from pv:database.
            var connectionContainerSQL = string.Format(Resources.ConnectionDbSql,
                datosConf.servidor, datosConf.BaseDatos, datosConf.usuario, contrasenaDescifrada);

            return new ViewsFEEntities(connectionContainerSQL);
        }

        /// <summary>
        /// Obtiene los datos del archivo Parameters.config
        /// </summary>
        /// <returns>Un objeto con varios datos del servidor de base de datos.</returns>
        public ConfDb ObtenerDatosConf()
        {
            try
            {

                ConfDb datosConf = new ConfDb();

                // The file is looked up beside the assembly holding this class, which may differ
                // from the host executable's folder.
                string configExecutionFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var dir = configExecutionFolder;

                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = dir + @"\Parameters.config";

                Configuration parametros = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                // A missing key makes the indexer return null, so .Value throws and the method
                // reports a configuration error.
                datosConf.servidor = parametros.AppSettings.Settings["pv:server"].Value;
                datosConf.BaseDatos = parametros.AppSettings.Settings["pv:database"].Value;
                datosConf.usuario = parametros.AppSettings.Settings["pv:databaseUsername"].Value;
                datosConf.password = parametros.AppSettings.Settings["pv:databasePassword"].Value;

                return datosConf;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or key, is reported as a configuration error
                // that keeps the original cause.
                throw new ConfigurationErrorsException("No se pudieron leer los datos de Parameters.config.", ex);
            }
        }
    }
}
