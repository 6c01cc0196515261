/*
 * Holds one record in fifteen properties that pair TipoComprobante, Moneda and TipoPago names,
 * codes and ids with amounts. Every amount here is decimal.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_formas_pago_Historico_Result
    {
        public string TipoComprobanteNombre { get; set; }
        public string TipoComprobanteCodigo { get; set; }
        public System.Guid TipoComprobanteId { get; set; }
        public short TipoComprobanteOperacion { get; set; }
        public string Comprobante { get; set; }
        public decimal Importe { get; set; }
        public string MonedaNombre { get; set; }
        public string MonedaAbreviatura { get; set; }
        public System.Guid MonedaId { get; set; }
        public decimal TipoCambio { get; set; }
        public string TipoPagoNombre { get; set; }
        public string TipoPagoCodigo { get; set; }
        public System.Guid TipoPagoId { get; set; }
        /// <summary>
        /// Anulada is an int rather than a byte, so code shared with the byte-flag types needs a
        /// conversion.
        /// </summary>
        public int Anulada { get; set; }
        /// <summary>
        /// ImporteDevolucion is the only Nullable&lt;T&gt; property on this type; null here is not
        /// the same as 0.
        /// </summary>
        public Nullable<decimal> ImporteDevolucion { get; set; }
    }
}
