/*
 * A flat set of twenty-one nullable decimal totals, two nullable int counts and one string, with
 * no behaviour. The class does not relate the totals to one another, so any sum built from them is
 * left to the caller.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_cierra_caja_diaria_Result
    {
        public Nullable<decimal> VentasGravadas { get; set; }
        public Nullable<decimal> VentasExcentas { get; set; }
        public Nullable<decimal> Impuestos { get; set; }
        public Nullable<decimal> Descuentos { get; set; }
        public Nullable<decimal> VentasNetas { get; set; }
        public Nullable<decimal> ImporteNotaCredito { get; set; }
        public Nullable<decimal> VentasCredito { get; set; }
        public Nullable<decimal> VentasContado { get; set; }
        public Nullable<decimal> AbonosApartado { get; set; }
        public Nullable<decimal> AbonosRecibos { get; set; }
        public Nullable<decimal> VentasAnuladas { get; set; }
        public Nullable<decimal> TotalNeto { get; set; }
        /// <summary>
        /// Counts are int, not decimal, and a null here means no value was supplied, which is not
        /// the same as zero.
        /// </summary>
        public Nullable<int> CantidadVentas { get; set; }
        public Nullable<int> CantidadVentasAnuladas { get; set; }
        public Nullable<decimal> Apertura { get; set; }
        public Nullable<decimal> Efectivo { get; set; }
        public Nullable<decimal> Tarjeta { get; set; }
        public Nullable<decimal> Cheque { get; set; }
        public Nullable<decimal> Transferencia { get; set; }
        public Nullable<decimal> RecibosProveedor { get; set; }
        public Nullable<decimal> Retiros { get; set; }
        public Nullable<decimal> Reintegros { get; set; }
        public Nullable<decimal> Compras { get; set; }
        /// <summary>
        /// The only non-numeric member of the row.
        /// </summary>
        public string Comprobante { get; set; }
    }
}
