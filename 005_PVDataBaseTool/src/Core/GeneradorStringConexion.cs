/*
 * Builds a SQL Server connection string whose server and database come from the dbserver and
 * dbname app settings, and whose user name and password are fixed constants in the class.
 */
using PVDataBaseTool.Interfaces;
using System.Configuration;

namespace PVDataBaseTool.Core
{
    class GeneradorStringConexion : IGeneradorStringConexion
    {
        const string _username = "sa";
        const string _password = "<PASSWORD>";        

        public string GenerarStringConexion()
        {
            string server = ConfigurationManager.AppSettings["dbserver"];
            string dbname = ConfigurationManager.AppSettings["dbname"];
            //Usuario y contraseña
            var connectionString = "Server={0};Database={1};User Id={2};Password = {3};";
            return string.Format(connectionString, server, dbname, _username, _password);
        }
    }
}
