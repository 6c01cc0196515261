namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Access and refresh tokens returned by the authentication service.
    /// </summary>
    public class Token
    {
        /// <summary>
        /// Token de acceso
        /// </summary>
        public string access_token { get; set; }

        /// <summary>
        /// Token de actualizar
        /// </summary>
        public string refresh_token { get; set; }
    }
}
