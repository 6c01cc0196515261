/*
 * Holds a country code and a phone number, both nullable, so either can be absent.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class Telefono
    {
        public int? CodigoPais { get; set; }
        public long? NumTelefono { get; set; }
    }
}
