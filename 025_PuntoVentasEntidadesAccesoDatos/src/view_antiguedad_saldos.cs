/*
 * Property holder with no logic for a customer balance-aging row with amount, balance, days
 * overdue, and customer and salesperson ids.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_antiguedad_saldos
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Comprobante { get; set; }
        /// <summary>
        /// Vencimiento is required while Fecha is nullable, the reverse of the supplier aging
        /// class.
        /// </summary>
        public System.DateTime Vencimiento { get; set; }
        public decimal Importe { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> diasVencido { get; set; }
        public System.Guid IdCliente { get; set; }
        public string NombreCliente { get; set; }
        public string CodigoCliente { get; set; }
        public Nullable<System.Guid> IdVendedor { get; set; }
    }
}
