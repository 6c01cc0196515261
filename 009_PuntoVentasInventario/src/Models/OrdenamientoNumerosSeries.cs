/*
 * Pairs a display label with a serial-number ordering kind from the nested enum, and ToString
 * returns the label, so wherever the object is turned into text the label is shown.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Inventario.Models
{
    public class OrdenamientoNumerosSeries
    {
        public enum TipoOrdenNumeroSerie
        {
            NumSerie,
            FechaCompra,
            FechaMovimiento,
            ComprobanteCompra,
            ComprobanteMovimiento
        }

        public string Texto { get; set; }
        public TipoOrdenNumeroSerie Tipo { get; set; }

        public OrdenamientoNumerosSeries(string texto, TipoOrdenNumeroSerie tipo)
        {

            Texto = texto; Tipo = tipo;
        }
        public override string ToString()
        {
            return Texto;
        }
    }
}
