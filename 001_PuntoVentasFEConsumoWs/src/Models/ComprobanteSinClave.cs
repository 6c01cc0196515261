using System;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Voucher data carried with its identifier, its consecutive and the base64 content, but
    /// without a numeric key.
    /// </summary>
    public class ComprobanteSinClave
    {
        /// <summary>
        /// Identificador del comprobante electrónico
        /// </summary>
        public Guid ComprobanteIdt { get; set; }

        /// <summary>
        /// Consecutivo del documento
        /// </summary>
        public string NumeroComprobante { get; set; }

        /// <summary>
        /// Comprobante electrónico (base64)
        /// </summary>
        public string CodigoComprobanteElectronico { get; set; }
        
    }
}
