/*
 * Row shape for a document status report, with the date kept as text and the currency given both
 * as a plain code and as a MonedaModelo.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Información del documento para el reporte 
    /// </summary>
    public class DocumentoEstado
    {
        /// <summary>
        /// Consecuitvo del comprobante
        /// </summary>
        public string NumeroComprobante { get; set; }
        public string NumeroConsecutivo { get; set; }
        public string Fecha { get; set; }
        public string Estado { get; set; }
        public string TipoDocumento { get; set; }
        public string EstadoHacienda { get; set; }
        public int? CodigoHacienda { get; set; }
        public string ClaveNumerica { get; set; }
        /// <summary>
        /// Nothing in this class keeps AbreviaturaMoneda and Moneda in step.
        /// </summary>
        public string AbreviaturaMoneda { get; set; }
        public MonedaModelo Moneda { get; set; }
    }
}
