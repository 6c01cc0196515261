/*
 * Deploys a DacPac file onto a SQL Server database through the DAC services library, using a
 * connection string built once from the injected generator. Deploy loads the package, sets the
 * backup option and SQLCMD variable values, and runs the deployment. Progress events are forwarded
 * as text to the optional logger.
 */
using System;
using System.IO;
using PVDataBaseTool.Interfaces;

namespace PVDataBaseTool.Core
{
    class DacPacDeployer
    {
        public ISqlEjecutorLogger Logger { get; set; }
        public IGeneradorStringConexion GeneradorStringConexion { get; set; }
        /// <summary>
        /// Built once in the constructor, so later changes to the settings the generator reads do
        /// not reach an existing deployer.
        /// </summary>
        public string stringConexion { get; set; }
        public DacPacDeployer(ISqlEjecutorLogger logger, IGeneradorStringConexion generadorConexion)
        {
            this.Logger = logger;
            this.GeneradorStringConexion = generadorConexion;
            this.stringConexion = generadorConexion.GenerarStringConexion();
        }


        internal void Deploy(string nombreDB,
            string DacPac,
            string pais,
            string ejecucion
            )
        {
            // When the file is missing, the method returns without logging or throwing.
            if (File.Exists(DacPac))
            {
                this.Log("Haciendo deploy del DacPac: " + DacPac);
                Microsoft.SqlServer.Dac.DacServices dbServices = new Microsoft.SqlServer.Dac.DacServices(stringConexion);
                // Each progress event is passed to the logger as its status followed by its
                // message.
                dbServices.ProgressChanged += new System.EventHandler<Microsoft.SqlServer.Dac.DacProgressEventArgs>(dbServices_ProgressChanged);
                Microsoft.SqlServer.Dac.DacPackage package = Microsoft.SqlServer.Dac.DacPackage.Load(DacPac);
                Microsoft.SqlServer.Dac.DacDeployOptions dacDeployOptions = new Microsoft.SqlServer.Dac.DacDeployOptions();
                dacDeployOptions.BackupDatabaseBeforeChanges = true;
                dacDeployOptions.SqlCommandVariableValues.Add("debug", "false");
                dacDeployOptions.SqlCommandVariableValues.Add("DatabaseName", nombreDB);
                // An empty or null country falls back to CR; for example, a call with pais null
                // sends Pais=CR.
                if (!string.IsNullOrEmpty(pais))
                {
                    dacDeployOptions.SqlCommandVariableValues.Add("Pais", pais);
                }
                else {
                    dacDeployOptions.SqlCommandVariableValues.Add("Pais", "CR");
                }
                // Ejecucion gets the same kind of fallback and becomes ACT when no value is given.
                if (!string.IsNullOrEmpty(ejecucion))
                {
                    dacDeployOptions.SqlCommandVariableValues.Add("Ejecucion", ejecucion);
                }
                else {
                    dacDeployOptions.SqlCommandVariableValues.Add("Ejecucion", "ACT");
                }

                // The true argument lets the deployment upgrade a database that already exists
                // under nombreDB, instead of only creating a new one.
                dbServices.Deploy(package, nombreDB, true, dacDeployOptions);
            }
        }

        /// <summary>
        /// Logging is skipped when no logger was set.
        /// </summary>
        private void Log(string message)
        {
            if (Logger != null)
            {
                Logger.Log(message);
            }
        }

        void dbServices_Message(object sender, Microsoft.SqlServer.Dac.DacMessageEventArgs e)
        {
            this.Log(String.Format("DAC Message: {0}", e.Message));           
        }

        void dbServices_ProgressChanged(object sender, Microsoft.SqlServer.Dac.DacProgressEventArgs e)
        {
            this.Log(e.Status + ": " + e.Message);

        }

    }
}
