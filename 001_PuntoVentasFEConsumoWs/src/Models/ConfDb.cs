/*
 * Holds the four settings that BaseDatos.ObtenerDatosConf reads from Parameters.config.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class ConfDb
    {
        private string _servidor;

        public string servidor
        {
            get { return _servidor; }
            set { _servidor = value; }
        }
        private string _BaseDatos;

        public string BaseDatos
        {
            get { return _BaseDatos; }
            set { _BaseDatos = value; }
        }
        private string _usuario;

        public string usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        /// <summary>
        /// Holds the password still encrypted as read from the file; BaseDatos.CargaDb decrypts it
        /// before building the connection string.
        /// </summary>
        private string _password;

        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

    }
}
