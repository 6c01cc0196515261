/*
 * Plain data holders with no logic: one summary line per tax, and one line per article in a
 * return.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using PuntoVentas.Common.Core;

namespace PuntoVentas.Common.Modelos
{
    public class DetalleImpuestoResumen
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public decimal Importe { get; set; }
        public Guid IdentificadorImpuesto { get; set; }
        public decimal porc { get; set; }
    }
    /// <summary>
    /// Per-article return line holding the quantity sold and the quantity returned, together with
    /// price, discount, tax and totals; nothing here computes or checks them.
    /// </summary>
    public class Devolucion
    {
        public String Sku { get; set; }
        public String Nombre { get; set; }
        public decimal CantidadTotal { get; set; }
        public decimal CantidadDevuelta { get; set; }
        public decimal Impuesto { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Precio { get; set; }
        public Guid idArt { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal Total { get; set; }

    }
}
