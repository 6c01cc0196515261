/*
 * Carries one supplier row that pairs a purchase (voucher, dates, amount, balance) with a payment
 * (voucher, date, amount). It has no logic, and members that are never set stay null, zero or
 * DateTime.MinValue.
 */
using System;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
    public class DetalleProveedorUtil
    {
        public string CodigoProveedor { get; set; }
        public string NombreProveedor { get; set; }
        public string IDProveedor { get; set; }
        public string ComprobanteCompra { get; set; }
        public DateTime FechaCompra { get; set; }
        public DateTime FechaVencimientoCompra { get; set; }
        public decimal MontoCompra { get; set; }
        public decimal SaldoCompra { get; set; }

        public string ComprobanteAbono { get; set; }
        public DateTime FechaAbono { get; set; }
        public decimal MontoAbono { get; set; }

        /// <summary>
        /// Tipo is free text, and nothing here limits its values.
        /// </summary>
        public string Tipo { get; set; }

        public decimal SaldoCompraAbono { get; set; }
    }
}
