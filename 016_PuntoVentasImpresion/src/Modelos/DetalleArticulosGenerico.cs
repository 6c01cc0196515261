/*
 * Plain item-line fields extended by DetalleArticulosFactura; Total and ImpuestosLinea are stored
 * as given, not computed from price and quantity.
 */
using PuntoVentas.Common;

namespace PuntoVentas.Impresion.Modelos
{
    public class DetalleArticulosGenerico
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Total { get; set; }
        public decimal ImpuestosLinea { get; set; }
    }
}
