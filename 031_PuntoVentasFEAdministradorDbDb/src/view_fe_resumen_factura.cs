/*
 * Totals row per document, tagged by Comprobante and TipoComprobante. Unlike
 * fae_resumen_documento, most amounts here are nullable, so a missing total reads as null, and no
 * exonerated totals appear.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_fe_resumen_factura
    {
        public string CodigoMoneda { get; set; }
        public Nullable<decimal> TipoCambio { get; set; }
        public Nullable<decimal> TotalServGravados { get; set; }
        public Nullable<decimal> TotalServExentos { get; set; }
        public Nullable<decimal> TotalMercanciasGravadas { get; set; }
        public Nullable<decimal> TotalMercanciasExentas { get; set; }
        public Nullable<decimal> TotalGravado { get; set; }
        public Nullable<decimal> TotalExento { get; set; }
        public Nullable<decimal> TotalVenta { get; set; }
        /// <summary>
        /// The one non-nullable amount, so the view must return a number, for example 0, when there
        /// is no discount.
        /// </summary>
        public decimal TotalDescuentos { get; set; }
        public Nullable<decimal> TotalVentaNeta { get; set; }
        public Nullable<decimal> TotalImpuesto { get; set; }
        public Nullable<decimal> TotalComprobante { get; set; }
        public string Comprobante { get; set; }
        public string TipoComprobante { get; set; }
    }
}
