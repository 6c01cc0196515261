/*
 * Invoice line item that adds location, discount rate, comment, serial numbers, nested component
 * lines, a line number and a taxed flag to the generic item fields. The constructor starts both
 * lists empty, so they are non-null unless a caller assigns null.
 */
using PuntoVentas.Common;
using System.Collections.Generic;

namespace PuntoVentas.Impresion.Modelos
{
    public class DetalleArticulosFactura : DetalleArticulosGenerico
    {
        public string Ubicacion { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public string Comentario { get; set; }
        public List<DetalleSeries> DetalleSeries { get; set; }
        public List<DetalleArticulosFactura> DetalleCompuesto { get; set; }

        public short NumeroLinea { get; set; }

        public bool Gravado { get; set; }

        public DetalleArticulosFactura()
        {
            DetalleSeries = new List<DetalleSeries>();
            DetalleCompuesto = new List<DetalleArticulosFactura>();
        }
    } 
}
