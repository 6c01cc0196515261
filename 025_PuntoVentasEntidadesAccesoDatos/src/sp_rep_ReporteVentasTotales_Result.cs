/*
 * Property holder with no logic for sales totals; all ten members are nullable decimals, and none
 * is derived from another here.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteVentasTotales_Result
    {
        public Nullable<decimal> ImporteGrabado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> ImporteNC { get; set; }
        /// <summary>
        /// Set independently of Total; nothing in this class ties the two together.
        /// </summary>
        public Nullable<decimal> sumatotal { get; set; }
        public Nullable<decimal> ImporteCostoPrecioCompra { get; set; }
        public Nullable<decimal> ImporteCostoPromedio { get; set; }
        public Nullable<decimal> Devolucion { get; set; }
    }
}
