/*
 * Carries one line of a supplier account statement and has no logic of its own. The purchase data
 * uses typed dates and decimals, while the columns from Comprobante to Estado are strings, so
 * whoever fills them must supply text that is already formatted.
 */
using System;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
    public class EstadoProveedorUtil
    {
        public string CodigoProveedor { get; set; }
        public string NombreProveedor { get; set; }
        public string IDProveedor { get; set; }
        public string ComprobanteCompra { get; set; }
        public DateTime FechaCompra { get; set; }
        public DateTime FechaVencimientoCompra { get; set; }
        public decimal MontoCompra { get; set; }
        public decimal SaldoCompra { get; set; }
        public string EstadoCompra { get; set; }
        public string Comprobante { get; set; }
        public string Fecha { get; set; }
        public string Monto { get; set; }
        public string MontoAplicado { get; set; }
        public string Saldo { get; set; }
        public string ComprobanteAplicado { get; set; }
        public string Estado { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// The totals are kept as decimals rather than text, unlike the column fields above.
        /// </summary>
        public decimal TotalDeuda { get; set; }
        public decimal TotalNCSinAplicar { get; set; }
        public int CantDecimalesMonto { get; set; }


    }
}
