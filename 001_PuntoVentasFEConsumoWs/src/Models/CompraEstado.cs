using System;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Información del documento recibo del punto de venta
    /// se usa para consultar el estado de la compra a la BDD
    /// </summary>
    public class CompraEstado
    {
        /// <summary>
        /// Nombre del emisor
        /// </summary>
        public string NombreEmisor { get; set; }

        /// <summary>
        /// Numero consecutivo de la empresa al recibir un documento
        /// </summary>
        public string NumeroConsecutivoCompra { get; set; }

        /// <summary>
        /// Numero consecutivo que identifica el comprobante electronico
        /// </summary>
        public string NumeroConsecutivo { get; set; }

        /// <summary>
        /// Fecha del documento
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Monto total del conmprobante electronico
        /// </summary>
        public decimal TotalCompra { get; set; }

        /// <summary>
        /// Estado del comprobante electronico
        /// Aplica referencia de los valores de 
        /// PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado
        /// </summary>
        public string Estado { get; set; }

        /// <summary>
        /// Estado del comprobante en hacienda
        /// </summary>
        public string EstadoHacienda { get; set; }

        /// <summary>
        /// Codigo del estado del comprobante en hacienda
        /// </summary>
        public int? CodigoHacienda { get; set; }
        /// <summary>
        /// Numeric key of the electronic voucher, kept alongside the consecutive numbers.
        /// </summary>
        public string ClaveNumerica { get; set; }
    }
}
