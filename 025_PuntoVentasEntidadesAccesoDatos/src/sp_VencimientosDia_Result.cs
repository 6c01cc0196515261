/*
 * Property holder with no logic for a due-payment row: purchase id, supplier code and name, due
 * and created dates, document, amount, balance and credit days.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_VencimientosDia_Result
    {
        public Nullable<System.Guid> IdCompra { get; set; }
        public string CodProv { get; set; }
        public Nullable<System.DateTime> FechaVence { get; set; }
        public Nullable<System.DateTime> FechaCreado { get; set; }
        public string Comprobante { get; set; }
        public string Proveedor { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> DiasCredito { get; set; }
    }
}
