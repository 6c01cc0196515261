namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Credenciales de Hacienda
    /// </summary>
    internal class CredencialHacienda
    {
        /// <summary>
        /// Read from UsuarioHacienda and PasswordHacienda in Parameters.config by
        /// Util.ObtenerCredencialesHacienda.
        /// </summary>
        public string usuario { get; set; }
        public string password { get; set; }
    }
}
