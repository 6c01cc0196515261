/*
 * Property holder with no logic for a supplier balance-aging row: date, document, due date,
 * amount, balance, days overdue and supplier.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_antiguedad_saldos_proveedores
    {
        public System.DateTime Fecha { get; set; }
        public string Comprobante { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Saldo cannot be null here, unlike in the customer aging class.
        /// </summary>
        public decimal Saldo { get; set; }
        public Nullable<int> diasVencido { get; set; }
        public string NombreProveedor { get; set; }
        public string CodigoProveedor { get; set; }
        public System.Guid IdProveedor { get; set; }
    }
}
