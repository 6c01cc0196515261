/*
 * Holds one tax Guid with two decimal percentages; nothing here bounds their range.
 */
using System;

namespace PuntoVentas.Ventas.Modelos
{
    public class ImpuestoDevolucion
    {
        public decimal PorcentajeImpuesto { get; set; }
        public decimal PorcentajeExonerado { get; set; }
        public Guid IdImpuesto { get; set; }
    }
}
