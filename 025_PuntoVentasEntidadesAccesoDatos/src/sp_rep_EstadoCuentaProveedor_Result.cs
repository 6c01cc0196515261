/*
 * Holds one record in seventeen properties. One group carries compra-level values with typed dates
 * and amounts; a second set (Tipo, Comprobante, Fecha, Monto, MontoAplicado, Saldo, Estado)
 * carries another group of values.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_EstadoCuentaProveedor_Result
    {
        public string CodigoProveedor { get; set; }
        public string NombreProveedor { get; set; }
        public string ComprobanteCompra { get; set; }
        public Nullable<System.DateTime> FechaCompra { get; set; }
        public Nullable<decimal> MontoCompra { get; set; }
        public Nullable<decimal> SaldoCompra { get; set; }
        public string EstadoCompra { get; set; }
        /// <summary>
        /// IDProveedor is a string, not a Guid, so comparing it with Guid ids needs a parse or a
        /// ToString.
        /// </summary>
        public string IDProveedor { get; set; }
        public Nullable<System.DateTime> FechaVencimientoCompra { get; set; }
        public string ComprobanteAplicado { get; set; }
        public string Tipo { get; set; }
        public string Comprobante { get; set; }
        /// <summary>
        /// Fecha is a string while FechaCompra is DateTime?, so sorting by Fecha is lexical:
        /// "10/01" sorts before "2/01".
        /// </summary>
        public string Fecha { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> MontoAplicado { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public string Estado { get; set; }
    }
}
