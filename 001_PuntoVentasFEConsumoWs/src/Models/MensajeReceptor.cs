using System;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Propiedades del mensaje del receptor 
    /// </summary>
    public class MensajeReceptor
    {
        /// <summary>
        /// Clave de los receptores
        /// </summary>
        public string Clave { get; set; }

        /// <summary>
        /// Numero de cedula del emisor
        /// </summary>
        public string NumeroCedulaEmisor { get; set; }

        /// <summary>
        /// Fecha de emision del documento
        /// </summary>
        public DateTime FechaEmisionDoc { get; set; }

        /// <summary>
        /// Mensaje 1 - Aceptado/ 2 - Aceptación parcial/ 3 - Rechazado
        /// </summary>
        public int Mensaje { get; set; }

        /// <summary>
        /// Detalle del mensaje
        /// </summary>
        public string DetalleMensaje { get; set; }

        /// <summary>
        /// Monto del impuesto
        /// </summary>
        public decimal? MontoTotalImpuesto { get; set; }

        /// <summary>
        /// Código del tipo de moneda
        /// </summary>
        public string CodigoMoneda { get; set; }

        /// <summary>
        /// Tipo de cambio 
        /// </summary>
        public decimal TipoCambio { get; set; }

        /// <summary>
        /// Monto total Gravado
        /// </summary>
        public decimal? MontoTotalGravado { get; set; }

        /// <summary>
        /// Monto total exento
        /// </summary>
        public decimal? MontoTotalExento { get; set; }

        /// <summary>
        /// Monto total del descuento 
        /// </summary>
        public decimal? MontoTotalDescuento { get; set; }

        /// <summary>
        /// Monto total del documento
        /// </summary>
        public decimal TotalFactura { get; set; }

        /// <summary>
        /// Número de cedula del receptor
        /// </summary>
        public string NumeroCedulaReceptor { get; set; }

        /// <summary>
        /// Consecutivo del comprobante del receptor
        /// </summary>
        public string NumeroConsecutivoReceptor { get; set; }
    }
}
