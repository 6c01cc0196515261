using System;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Row of the report of received documents. The nullable amounts may be missing in the source
    /// voucher, while the total and the acceptance code are always present.
    /// </summary>
    public class ReporteDocumentoRecibido
    {
        /// <summary>
        /// Fecha del comprobante
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Consecutivo del comprobante del receptor
        /// </summary>
        public string ConsecutivoCompra { get; set; }

        /// <summary>
        /// Consecutivo electrónico del emisor
        /// </summary>
        public string ConsecutivoElectronico { get; set; }

        /// <summary>
        /// Nombre del emisor
        /// </summary>
        public string NombreEmisor { get; set; }

        /// <summary>
        /// Número de cédula del receptor
        /// </summary>
        public string CedulaEmisor { get; set; }

        /// <summary>
        /// Monto del importe gravado
        /// </summary>
        public decimal? ImporteGravado { get; set; }

        /// <summary>
        /// Monto del importe exento
        /// </summary>
        public decimal? ImporteExento { get; set; }

        /// <summary>
        /// Monto del importe descuento
        /// </summary>
        public decimal? ImporteDescuento { get; set; }

        /// <summary>
        /// Monto del importe de los impuestos
        /// </summary>
        public decimal? ImporteImpuestos { get; set; }

        /// <summary>
        /// Monto total del comprobante
        /// </summary>
        public decimal ImporteTotal { get; set; }

        /// <summary>
        /// Código del tipo de moneda
        /// </summary>
        public string CodigoMoneda { get; set; }

        /// <summary>
        /// Símbolo del tipo de moneda
        /// </summary>
        public string SimboloMoneda { get; set; }

        /// <summary>
        /// Código de la respuesta de hacienda
        /// </summary>
        public int? CodigoRespuestaHacienda { get; set; }

        /// <summary>
        /// Respuesta de hacienda
        /// </summary>
        public string RespuestaHacienda { get; set; }

        /// <summary>
        /// Código de la aceptación del comprobante
        /// </summary>
        public int CodigoAceptacion { get; set; }

        /// <summary>
        /// Respuesta de la aceptación del comprobante
        /// </summary>
        public string RespuestaAceptacion { get; set; }
    }
}
