/*
 * Holds a document's money totals as plain settable properties; nothing here derives one total
 * from another, so whoever fills them must keep them consistent.
 */
namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Totals of a Documento; TotalImpuesto is left out when the document carries no tax.
    /// </summary>
    public class ResumenDocumento
    {
        public string CodigoMoneda { get; set; }
        public decimal TipoCambio { get; set; }
        public decimal TotalServGravados { get; set; }
        public decimal TotalServExentos { get; set; }
        public decimal TotalMercanciasGravadas { get; set; }
        public decimal TotalMercanciasExentas { get; set; }
        public decimal TotalGravado { get; set; }
        public decimal TotalExento { get; set; }
        public decimal TotalVenta { get; set; }
        public decimal TotalDescuentos { get; set; }
        public decimal TotalVentaNeta { get; set; }
        /// <summary>
        /// This is the only nullable total: if never set it stays null, while the other amounts
        /// read as zero.
        /// </summary>
        public decimal? TotalImpuesto { get; set; }
        public decimal TotalComprobante { get; set; }
    }
}
