/*
 * Property holder with no logic for a sales row. It carries document-level amounts, a credit-note
 * amount, two per-invoice cost figures and two discount flags, and every member may be null.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteVentas_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string NombreCliente { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> ImporteGrabado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> DescuentoArticulo { get; set; }
        public Nullable<decimal> ImpuestoArticulo { get; set; }
        public Nullable<decimal> TotalArticulo { get; set; }
        public Nullable<decimal> ImporteNC { get; set; }
        public Nullable<decimal> ImporteTotal { get; set; }
        public Nullable<decimal> ImporteCostoPrecioCompraPorFactura { get; set; }
        public Nullable<decimal> ImporteCostoPromedioPorFactura { get; set; }
        /// <summary>
        /// Nullable bools, so each flag has three states: true, false or null.
        /// </summary>
        public Nullable<bool> DescuentoGravadoBool { get; set; }
        public Nullable<bool> DescuentoExentoBool { get; set; }
    }
}
