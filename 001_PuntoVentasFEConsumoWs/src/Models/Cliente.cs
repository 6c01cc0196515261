/*
 * Holds a client's data as plain get/set properties over private fields, with no validation or
 * conversion; all strings and the correo reference stay null until assigned.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class Cliente
    {
        private string _CodigoCliente;

        public string CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        private string _IdentificacionCliente;

        public string IdentificacionCliente
        {
            get { return _IdentificacionCliente; }
            set { _IdentificacionCliente = value; }
        }
        private string _NombreCliente;

        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
        private string _IdentificacionHacienda;

        public string IdentificacionHacienda
        {
            get { return _IdentificacionHacienda; }
            set { _IdentificacionHacienda = value; }
        }
        /// <summary>
        /// Stored exactly as given; nothing in this class encrypts or masks it.
        /// </summary>
        private string _PasswordHacienda;

        public string PasswordHacienda
        {
            get { return _PasswordHacienda; }
            set { _PasswordHacienda = value; }
        }
        /// <summary>
        /// Kept as a plain string like the other values; this class neither loads nor checks
        /// anything from it.
        /// </summary>
        private string _certificado;

        public string certificado
        {
            get { return _certificado; }
            set { _certificado = value; }
        }
        private string _pin;

        public string pin
        {
            get { return _pin; }
            set { _pin = value; }
        }
        private string _logo;

        public string logo
        {
            get { return _logo; }
            set { _logo = value; }
        }
        private Correo _correo;

        /// <summary>
        /// The setter keeps the reference it receives, so a Correo shared between clients changes
        /// for all of them when one is edited.
        /// </summary>
        public Correo correo
        {
            get { return _correo; }
            set { _correo = value; }
        }
      
    }
}
