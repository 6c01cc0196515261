/*
 * Pairs a discount amount with a text giving its nature.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class Descuento
    {
        public decimal MontoDescuento { get; set; }
        public string NaturalezaDescuento { get; set; }
    }
}
