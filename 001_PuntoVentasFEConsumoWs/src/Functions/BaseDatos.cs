/*
 * Reads database settings from Parameters.config beside the running assembly and turns them into a
 * ready LPVSFEEntities context. CargaDb calls ObtenerDatosConf, decrypts the stored password with
 * Encriptador and fills the ConnectionDbPVSFE resource template with the results.
 */
using System;
using System.IO;
using System.Reflection;
using System.Configuration;
using PuntoVentas.FE.ConsumoWs.Db;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.FE.ConsumoWs.Properties;
using PuntoVentas.Encriptador;


namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class BaseDatos
    {
        public static ConfDb ObtenerDatosConf()
        {
            try
            {
                ConfDb confDb = new ConfDb();

                // Uses the assembly's own folder rather than the working directory, so the file is
                // found wherever the process was started.
                string currentCon = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap();
                configFileMap.ExeConfigFilename = currentCon + @"\Parameters.config";

                Configuration configCurrent = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);

                // A missing key makes the indexer return null, so .Value throws and the catch
                // below turns it into a logged null result.
                confDb.servidor = configCurrent.AppSettings.Settings["pv:server"].Value;

                confDb.BaseDatos = configCurrent.AppSettings.Settings["pv:database"].Value;

                confDb.usuario = configCurrent.AppSettings.Settings["pv:databaseUsername"].Value;

                confDb.password = configCurrent.AppSettings.Settings["pv:databasePassword"].Value;

                return confDb;

            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;                
            }
        }

        public LPVSFEEntities CargaDb()
        {
            ConfDb db = ObtenerDatosConf();
            Encriptador.Encriptador objEncriptador = new Encriptador.Encriptador();
            // The file stores the password encrypted; only the decrypted text goes into the
            // connection string.
            string contraseña = objEncriptador.DesencriptarTexto(db.password);
            string nombreBase = "PVSFE";
            // The arguments fill the template's placeholders 0 to 3 in this order: server, PVSFE,
            // user, decrypted password.
            string conexionDb = string.Format(Resources.ConnectionDbPVSFE, db.servidor, nombreBase, db.usuario, contraseña);
            // Each call creates a new context that the caller owns and should dispose.
            return new LPVSFEEntities(conexionDb);
        }
    }
}
