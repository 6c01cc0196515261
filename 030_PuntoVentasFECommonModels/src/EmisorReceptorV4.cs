/*
 * Extends EmisorReceptor with one more string for other address details abroad.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class EmisorReceptorV4 : EmisorReceptor
    {
        public string OtrasSenasExtranjero { get; set; }
    }
}
