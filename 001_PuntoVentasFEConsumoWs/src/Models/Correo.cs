/*
 * Groups mail server settings as plain properties with no validation.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class Correo
    {
        private string _servidor;

        public string servidor
        {
            get { return _servidor; }
            set { _servidor = value; }
        }
        /// <summary>
        /// A short, so it holds only -32768 to 32767 and defaults to 0.
        /// </summary>
        private short _puerto;

        public short puerto
        {
            get { return _puerto; }
            set { _puerto = value; }
        }
        private string _usuario;

        public string usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        private string _password;

        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Defaults to false when never assigned.
        /// </summary>
        private bool _SSL;

        public bool SSL
        {
            get { return _SSL; }
            set { _SSL = value; }
        }

        /// <summary>
        /// Holds an address string separate from usuario; nothing here ties the two together.
        /// </summary>
        private string _correo;

        public string correo
        {
            get { return _correo; }
            set { _correo = value; }
        }
    }
}
