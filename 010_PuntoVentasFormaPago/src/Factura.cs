/*
 * Models an invoice settled by one or more payments and derives what remains to pay and the change
 * to hand back. The constructor fixes the amount, resolves the receipt type and picks the allowed
 * payment types once. Payments are then added to Pagos, and every total is recomputed from that
 * list on each read. UnificaEfectivo rewrites Pagos in place, merging cash payments that share
 * currency and origin. The change properties read the currency settings from the configuration
 * singleton on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.FormaPago;
using PuntoVentas.Common;
using PuntoVentas.Configuracion.Core;

namespace PuntoVentas.FormaPago
{
    public class Factura
    {

        /// <summary>
        /// Chosen once in the constructor from the amount and receipt type; TiposPagosPermitido
        /// exposes this same list.
        /// </summary>
        private List<TipoPago> PagosPermitidos;

        public Decimal Monto { get; set; }
        
        public List<Pago> Pagos { get; set; }
        
        public Decimal TotalCancelado { get { return Pagos.Sum(p => p.Monto); } }
        
        public Decimal PendienteCancelar { get
        {
            // Overpayment is clamped to zero: with Monto 100, payments of 120 give 0 and payments
            // of 70 give 30.
            if (Monto - Pagos.Sum(p => p.Monto) > 0) return Monto - Pagos.Sum(p => p.Monto);

            return 0;
        } }

        public Decimal Cambio 
        {
            get
            {
                decimal PagaCon = Pagos.Sum(p => p.PagaCon);

                decimal TotalPago = Pagos.Sum(p => p.Monto);

                // Change is the total handed over minus the total applied, never negative: PagaCon
                // 100 against Monto 80 gives 20, and an exact or short payment gives 0.
                decimal cambio = PagaCon - TotalPago;

                if (cambio <= 0)
                    return 0;
                else
                    return cambio;
            }
        }

        public Decimal CambioMonedaPrincipal {
           get 
           { 
                 Guid IdMonedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

                 // Unlike Cambio, this per-currency sum is not clamped, so a payment whose PagaCon
                 // is below its Monto lowers the result.
                 return Pagos.Where(p => p.IdMoneda == IdMonedaPrincipal).Sum(p => (p.PagaCon - p.Monto));
            }
        }

        public Decimal CambioMonedaSecundaria { 
             get 
             {
                 Guid IdMonedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

                 Guid IdMonedaSecundaria = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaSecundaria.Id;

                 // Only secondary-currency payments count; each payment's PagaCon minus Monto
                 // passes through its own TransformarMoneda with the main and secondary ids before
                 // summing.
                 return Pagos.Where(p => p.IdMoneda == IdMonedaSecundaria).Sum(p => p.TransformarMoneda(IdMonedaPrincipal, IdMonedaSecundaria, (p.PagaCon - p.Monto)));
             }
        }

        public TipoComprobante Tipo { get; set; }

        public List<TipoPago> TiposPagosPermitido { get { return this.PagosPermitidos; } }

        /// <summary>
        /// When payments exceed Monto this returns 0.0001 rather than zero, unlike
        /// PendienteCancelar, which returns 0.
        /// </summary>
        public Decimal TotalPorCancelar { get { return (TotalCancelado <= Monto ? Monto - TotalCancelado : 0.0001M); } }

        public Guid IdMoneda { get; set; }

        public Factura(decimal ImporteTotal, TiposComprobante tipo)        
        {
            // Adds 0.0001 before rounding to four places, so 10.00 becomes 10.0001 and a total of
            // 0 becomes 0.0001.
            this.Monto = Math.Round(ImporteTotal + 0.0001M, 4);

            // Throws when the type's code has no row in the data source.
            this.Tipo = TipoComprobante.ObtenerTipoComprbante(tipo);
                        
            // With that offset, only a total of -0.0001 or below reaches the cash-only list; a
            // zero total takes the type-based list.
            if (Monto <= 0)
            {
                PagosPermitidos = TipoPago.ObtieneTiposPagosEfectivo();
            }
            else
            {
                PagosPermitidos = TipoPago.ObtenerTipoPagoPermitidos(tipo);
            } 

            // Pagos starts empty, so the totals read zero until payments are added.
            this.Pagos = new List<Pago>();
        }

        public void UnificaEfectivo()
        {
            // Builds one placeholder Pago per distinct currency and origin pair among cash-type
            // payments. These placeholders only carry the keys for the loop below and are not
            // added to Pagos.
            List<Pago> pagosEfectivo = Pagos.Where(p => p.TipoPago.Tipo == TiposPago.Efectivo).GroupBy(p => new { p.IdMoneda, Origen = (p.Detalles as DetallePagoEfectivo).Origen })
                .Select(pagoss => new Pago(pagoss.Key.IdMoneda, IdMoneda) { Detalles = new DetallePagoEfectivo() { Origen = pagoss.Key.Origen } }).ToList();

            int pagosConducto = pagosEfectivo.Count;

            // Each pass handles the head of pagosEfectivo and removes it at the end, so every
            // group is visited once.
            for (int i = 0; i < pagosConducto; i++)
            {
                Guid pagoActual = pagosEfectivo.FirstOrDefault().IdMoneda;

                short origenActual = (pagosEfectivo.FirstOrDefault().Detalles as DetallePagoEfectivo).Origen;

                // The first payment in Pagos with this currency and a cash detail of this origin
                // becomes the survivor that absorbs the others.
                Pago PagoCantidadUnifica = Pagos.Where(p => p.IdMoneda == pagoActual && p.Detalles is DetallePagoEfectivo 
                    ? ((DetallePagoEfectivo)p.Detalles).Origen == origenActual : false).FirstOrDefault();

                List<Pago> PagosUnificar = Pagos.Where(x => x.IdMoneda == PagoCantidadUnifica.IdMoneda && x.Detalles is DetallePagoEfectivo 
                    ? ((DetallePagoEfectivo)x.Detalles).Origen == origenActual : false).ToList();

                // Two matches with Monto 30 and 20 leave the survivor at 50; a single match keeps
                // its values as they are.
                PagoCantidadUnifica.Monto = PagosUnificar.Count > 1 ? PagosUnificar.Sum(x=>x.Monto) : 
                    PagoCantidadUnifica.Monto;

                PagoCantidadUnifica.PagaCon = PagosUnificar.Count > 1 ? PagosUnificar.Sum(x => x.PagaCon) : 
                    PagoCantidadUnifica.PagaCon;

                // Removes every other matching payment and keeps the survivor by reference, so
                // Pagos ends with one cash entry per currency and origin.
                Pagos.RemoveAll(x => x.IdMoneda == PagoCantidadUnifica.IdMoneda 
                    && x != PagoCantidadUnifica && x.Detalles is DetallePagoEfectivo ?
                    ((DetallePagoEfectivo)x.Detalles).Origen == origenActual : false);                

                pagosEfectivo.Remove(pagosEfectivo.FirstOrDefault());
            }
        }
    }
}
