/*
 * Holds a consecutive number and a key as two strings.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class ConsecutivoReferencia
    {
        public string consecutivo { get; set; }
        public string clave { get; set; }
    }
}
