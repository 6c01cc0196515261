/*
 * Holds one payment entry for a printed receipt and turns its numeric payment-type code into the
 * label printed for it; the receipt model groups and totals these entries by that code and label.
 */
using PuntoVentas.Common.Util;
using System;

namespace PuntoVentas.Impresion.Modelos
{
    public class DetalleFormaPago
    {
        public Guid idMoneda { get; set; }
        public int CodTipoPago { get; set; }
        public decimal Monto { get; set; }
        public string Documento { get; set; }
        public string Banco { get; set; }
        public decimal PagaCon { get; set; }
        public decimal Cambio { get; set; }
        /// <summary>
        /// Computed on every read from CodTipoPago, so it follows any change to that code and has
        /// no setter of its own.
        /// </summary>
        public string NombrePago
        {
            get { return ObtenerNombrePago(); }
        }
        public decimal TipoCambio { get; set; }
        public Guid? IdTransaccion { get; set; }

        /// <summary>
        /// Maps the code to a label from StringFormsUtil; a code with no matching case yields an
        /// empty string, which the receipt still prints as a blank label.
        /// </summary>
        private string ObtenerNombrePago()
        {
            switch (this.CodTipoPago)
            {
                case (int)Aplicacion.TipoPago.TipoPagoEnum.Efectivo:
                    return StringFormsUtil._impPagEfectivo;
                case (int)Aplicacion.TipoPago.TipoPagoEnum.Tarjeta:
                    return StringFormsUtil._impPagTarjeta;
                case (int)Aplicacion.TipoPago.TipoPagoEnum.Cheque:
                    return StringFormsUtil._impPagCheque;
                case (int)Aplicacion.TipoPago.TipoPagoEnum.Credito:
                    return StringFormsUtil._impPagCredito;
                case 5:
                    return StringFormsUtil._impPagNotaCredito;
                case (int)Aplicacion.TipoPago.TipoPagoEnum.Transferencia:
                    return StringFormsUtil._impPagTransferencia;
                default:
                    return string.Empty;
            }
        }

        public string MonedaNombre { get; set; }
    }
}
