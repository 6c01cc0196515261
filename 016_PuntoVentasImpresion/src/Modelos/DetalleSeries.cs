/*
 * Wraps a single serial number string for an invoice line's series list.
 */
namespace PuntoVentas.Impresion.Modelos
{
    public class DetalleSeries
    {
        public string NumeroSerie { get; set; }
    }
}
