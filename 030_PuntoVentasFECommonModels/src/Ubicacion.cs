namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Address of a party by province, canton, district and neighbourhood codes.
    /// </summary>
    public class Ubicacion
    {
        public string Provincia { get; set; }
        public string Canton { get; set; }
        public string Distrito { get; set; }
        public string Barrio { get; set; }
        public string OtrasSenas { get; set; }

        /// <summary>
        /// Address abroad of a party without one here.
        /// </summary>
        public string OtrasSenasExtranjero { get; set; }
    }
}
