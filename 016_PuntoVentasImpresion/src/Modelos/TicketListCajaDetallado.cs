/*
 * Builds and prints a detailed cash-register closing ticket for one closing history record,
 * identified by a Guid. The constructor loads that closing's payment rows, its register number and
 * voucher, the exchange rates and a credit-note amount. ArmarTicket then groups the rows by
 * currency and writes the ticket in fixed sections: income detail, expense detail, per-currency
 * totals and a sales summary. Along the way it writes a computed cash total back to the closing
 * header and saves it. Imprimir and ImprimirAsync each build a fresh ticket and send it to the
 * configured printer, so every print call also repeats that database write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Core;
using System.Threading.Tasks;
using MoreLinq;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketListCajaDetallado
    {
        /// <summary>
        /// Register number and closing voucher text, read from the history header in
        /// AsignarListaFormasPago and printed in the ticket header.
        /// </summary>
        private int _NumeroCaja;
        private string _Comprobante;
        /// <summary>
        /// Rates whose principal currency is the configured main currency;
        /// DetallePorComprobantePago looks one up by the foreign currency id to convert a section
        /// subtotal.
        /// </summary>
        private List<view_tipo_cambio> tiposCambio;
        private List<List<TotalesMonedaTipo>> ListaRecursividadMonedas = new List<List<TotalesMonedaTipo>>();
        /// <summary>
        /// Every payment row of the closing, as returned by sp_formas_pago_Historico; all sections
        /// and totals are filtered from this one list.
        /// </summary>
        private List<sp_formas_pago_Historico_Result> ListaFormasPagoCierre = new List<sp_formas_pago_Historico_Result>();
        private decimal _VentasCredito;

        /// <summary>
        /// Detail line layout: the voucher name is left-aligned in 22 characters and the amount
        /// right-aligned in 18, for a 40-character line; text longer than a width is not cut.
        /// </summary>
        private string _formatoDetalle = "{0, -22}{1, 18}";
        /// <summary>
        /// Main currency id, compared with each row's MonedaId to decide whether an amount needs
        /// converting.
        /// </summary>
        private Guid idMonedaPrincipal = Guid.Empty;

        /// <summary>
        /// Header controller kept as a field so that ArmarTicket can change a header entity and
        /// save it through the same context with AceptarCambios.
        /// </summary>
        private ControladorGenerico<caj_caja_diaria_historico_encabezado> controladorHE;
        private List<caj_caja_diaria_historico_encabezado> lista;

        /// <summary>
        /// Indica si el ticket es generado por una reimpresión de un CIERRE
        /// </summary>
        public Boolean Reimpresion { get; set; }

        /// <summary>
        /// Read by ArmarTicket for the credit-note line of the sales summary, so a value set here
        /// after construction replaces the one loaded from the header.
        /// </summary>
        public decimal? importeNotaCredito { get; set; }

        private Guid IdHistorico;

        public TicketListCajaDetallado(Guid IdHistorico, decimal VentasCredito)
        {
            // Runs before idMonedaPrincipal is assigned, which is why AsignarListaFormasPago reads
            // the main currency into its own local.
            AsignarListaFormasPago(IdHistorico);

            _VentasCredito = VentasCredito;
            this.IdHistorico = IdHistorico;

            controladorHE = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);

            idMonedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            
            // Takes the credit-note total from the newest header (by che_fecha_hora_tmp) for this
            // closing; a header row must exist, otherwise FirstOrDefault yields null and the
            // property access throws.
            importeNotaCredito = controladorHE.GetFuenteDatos().Where(x => x.che_id_idt == IdHistorico).OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault().che_total_nota_credito_imp;

        }

        /// <summary>
        /// Loads the closing's payment rows, register number, voucher and exchange rates through
        /// one controller connection; the header for IdHistorico must exist for the field reads to
        /// succeed.
        /// </summary>
        private void AsignarListaFormasPago(Guid IdHistorico)
        {
            ControladorGenerico<sp_formas_pago_Historico_Result> controlador = new ControladorGenerico<sp_formas_pago_Historico_Result>(true, true);

            ListaFormasPagoCierre = controlador.ConexionDB.sp_formas_pago_Historico(IdHistorico).ToList();

            var item = controlador.ConexionDB.caj_caja_diaria_historico_encabezado.Where(e => e.che_id_idt == IdHistorico).FirstOrDefault();

            _NumeroCaja = item.che_numero_caja_cte;
            _Comprobante = item.che_comprobante_cpb;

            Guid idMonPricipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            // Only rates quoted against the main currency are kept, so a later lookup by
            // tca_moneda_cambiaria_idt gives the factor from that foreign currency to the main
            // one.
            tiposCambio = controlador.ConexionDB.view_tipo_cambio.Where(v => v.tca_moneda_principal_idt == idMonPricipal).ToList();
        }

        /// <summary>
        /// Sums cash income (income-type operations paid in cash on invoices, receipts, payments on
        /// account and refunds) in main-currency terms, converting foreign rows with their own
        /// TipoCambio; with no matching rows the sum is zero.
        /// </summary>
        private decimal? SubTotalIngresosEfectivo()
        {
            return ListaFormasPagoCierre
                .Where(x => x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso
                        && x.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Efectivo)
                        && ((x.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Factura))
                          || (x.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Recibo))
                          || (x.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Abono))
                          || (x.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Reintegro))))
                .Select(x => x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe).DefaultIfEmpty(decimal.Zero).Sum();
        }

        private Ticket ArmarTicket()
        {
            // Total of all credit-note rows in every currency, with no conversion; it is printed
            // next to the opening label and added into the main-currency cash and grand totals
            // below.
            decimal? subTotalNotaCredito = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((int)ComprobanteTipos.NotaCredito)).Select(x => x.Importe).DefaultIfEmpty(decimal.Zero).Sum();

            Ticket t = new Ticket();
            // The ticket is built top to bottom, so the order of AgregaLineaTicket calls is the
            // order printed.
            t.AgregaEncabezadoTicket();
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tknumeroCaja + ": " + _NumeroCaja));
            // User and DateTime.Now are taken at print time, so a reprint shows the current user
            // and moment, not those of the closing.
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tkusuario + ": " + GestorUsuarios.UsuarioLogeado.Nombre));
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tknumeroCierre + _Comprobante));
            t.AgregaLineaTicket(t.TextoIzquierda(DateTime.Now.ToString()));

            t.AgregaLineaTicket(t.LineaCarateres());
            t.AgregaLineaTicket(t.TextoNegrita(t.TextoCentro(StringFormsUtil._tcCierreIngresosCaja)));
            t.AgregaLineaTicket(t.LineaCarateres());

            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreAperturaCaja, MascarasUtil.ToMaskedString(subTotalNotaCredito)));

            t.AgregaLineaTicket(t.LineaCarateres());
            
            // GroupBy keeps the order in which each currency first appears in the rows, and that
            // order is used for both per-currency loops.
            List<IGrouping<Guid, sp_formas_pago_Historico_Result>> ListaFormasPagoCierreMoneda = ListaFormasPagoCierre.GroupBy(f => f.MonedaId).ToList();

            decimal subTotalIngreso = default(decimal);

            // For each currency, twelve invoice, payment-on-account and receipt sections are
            // tried, one for each payment type; each returns its subtotal already converted to the
            // main currency, and it prints nothing when it has no rows.
            foreach (IGrouping<Guid, sp_formas_pago_Historico_Result> g in ListaFormasPagoCierreMoneda)
            {
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Factura), Convert.ToString((short)ComprobantePagosTipos.Efectivo), t, StringFormsUtil._tcCierreVentas, StringFormsUtil._tcCierreDetTotalVentas, StringFormsUtil._tcCierrDetNombreFactura);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Factura), Convert.ToString((short)ComprobantePagosTipos.Tarjeta), t, StringFormsUtil._tcCierreVentas, StringFormsUtil._tcCierreDetTotalVentas, StringFormsUtil._tcCierrDetNombreFactura);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Factura), Convert.ToString((short)ComprobantePagosTipos.Cheque), t, StringFormsUtil._tcCierreVentas, StringFormsUtil._tcCierreDetTotalVentas, StringFormsUtil._tcCierrDetNombreFactura);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Factura), Convert.ToString((short)ComprobantePagosTipos.Cuenta_Corriente), t, StringFormsUtil._tcCierreVentas, StringFormsUtil._tcCierreDetTotalVentas, StringFormsUtil._tcCierrDetNombreFactura);

                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Abono), Convert.ToString((short)ComprobantePagosTipos.Efectivo), t, StringFormsUtil._tcCierreDetAbonos, StringFormsUtil._tcCierreDetTotalAbonos, StringFormsUtil._tcCierrDetNombreAbono);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Abono), Convert.ToString((short)ComprobantePagosTipos.Tarjeta), t, StringFormsUtil._tcCierreDetAbonos, StringFormsUtil._tcCierreDetTotalAbonos, StringFormsUtil._tcCierrDetNombreAbono);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Abono), Convert.ToString((short)ComprobantePagosTipos.Cheque), t, StringFormsUtil._tcCierreDetAbonos, StringFormsUtil._tcCierreDetTotalAbonos, StringFormsUtil._tcCierrDetNombreAbono);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Abono), Convert.ToString((short)ComprobantePagosTipos.Cuenta_Corriente), t, StringFormsUtil._tcCierreDetAbonos, StringFormsUtil._tcCierreDetTotalAbonos, StringFormsUtil._tcCierrDetNombreAbono);

                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Recibo), Convert.ToString((short)ComprobantePagosTipos.Efectivo), t, StringFormsUtil._tcCierreDetRecibos, StringFormsUtil._tcCierreDetTotalRecibos, StringFormsUtil._tcCierrDetNombreRecibo);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Recibo), Convert.ToString((short)ComprobantePagosTipos.Tarjeta), t, StringFormsUtil._tcCierreDetRecibos, StringFormsUtil._tcCierreDetTotalRecibos, StringFormsUtil._tcCierrDetNombreRecibo);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Recibo), Convert.ToString((short)ComprobantePagosTipos.Cheque), t, StringFormsUtil._tcCierreDetRecibos, StringFormsUtil._tcCierreDetTotalRecibos, StringFormsUtil._tcCierrDetNombreRecibo);
                subTotalIngreso += DetallePorComprobantePago(g, Convert.ToString((short)ComprobanteTipos.Recibo), Convert.ToString((short)ComprobantePagosTipos.Cuenta_Corriente), t, StringFormsUtil._tcCierreDetRecibos, StringFormsUtil._tcCierreDetTotalRecibos, StringFormsUtil._tcCierrDetNombreRecibo);

            }

            // Refunds, withdrawals, supplier payments and purchases are not split by currency: all
            // their rows go into one section, and the currency of its first row decides whether
            // the whole section is converted.
            List<sp_formas_pago_Historico_Result> consultaReintegros = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Reintegro)).ToList();
            if (consultaReintegros != null && consultaReintegros.Count > 0)
            {
                subTotalIngreso += DetallePorComprobantePago(consultaReintegros, t, StringFormsUtil._tcCierreDetReintegros, StringFormsUtil._tcCierreDetTotalReintegros, StringFormsUtil._tcCierrDetNombreReintegros);
            }
            // Total income in main-currency terms, the sum of every section above.
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierrDetTotalIngresos, MascarasUtil.ToMaskedString(subTotalIngreso)));

            t.AgregaLineaTicket(t.TextoNegrita(t.LineaCarateres()));
            t.AgregaLineaTicket(t.TextoNegrita(t.TextoCentro(StringFormsUtil._tcCierreDetEgresos)));
            t.AgregaLineaTicket(t.TextoNegrita(t.LineaCarateres()));
            decimal subTotalEgreso = default(decimal);
            List<sp_formas_pago_Historico_Result> consultaRetiros = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((int)ComprobanteTipos.Retiro)).ToList();
            if (consultaRetiros != null && consultaRetiros.Count > 0)
            {
                subTotalEgreso += DetallePorComprobantePago(consultaRetiros, t, StringFormsUtil._tcCierreDetRetiros, StringFormsUtil._tcCierreDetTotalRetiros, StringFormsUtil._tcCierrDetNombreRetiro);
            }
            List<sp_formas_pago_Historico_Result> consultaEntregasDinero
               = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Proveedor)).ToList();
            if (consultaEntregasDinero != null && consultaEntregasDinero.Count > 0)
            {
                subTotalEgreso += DetallePorComprobantePago(consultaEntregasDinero, t, StringFormsUtil._tcCierreDetProveedor, StringFormsUtil._tcCierreDetTotalProveedor, StringFormsUtil._tcCierrDetNombrePago);
            }
            List<sp_formas_pago_Historico_Result> consultaCompras = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((int)ComprobanteTipos.Compra)).ToList();
            if (consultaCompras != null && consultaCompras.Count > 0)
            {
                subTotalEgreso += DetallePorComprobantePago(consultaCompras, t, StringFormsUtil._tcCierreDetCompras, StringFormsUtil._tcCierreDetTotalCompras, StringFormsUtil._tcCierrDetNombreCompra);
            }
            // Purchases not paid in cash are taken back out of the expenses, unconverted. Example:
            // cash purchase 200 and card purchase 50 give a purchases section of 250, minus 50, so
            // 200; with withdrawals of 100, subTotalEgreso is 300.
            decimal subTotalCompraContado = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((int)ComprobanteTipos.Compra) && f.TipoPagoCodigo != Convert.ToString((int)ComprobantePagosTipos.Efectivo)).Select(x => x.Importe).DefaultIfEmpty(decimal.Zero).Sum();

            // subTotalEgreso is also used by the per-currency totals and the saved cash total, so
            // it must be final before those steps.
            subTotalEgreso -= subTotalCompraContado;

            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreDetTotalEgresos, MascarasUtil.ToMaskedString(subTotalEgreso)));
            t.AgregaLineaTicket(t.LineaCarateres());

            // Demuestro el Total del Cierre de Caja


            foreach (IGrouping<Guid, sp_formas_pago_Historico_Result> g in ListaFormasPagoCierreMoneda)
            {
                // A group always holds at least one row, so FirstOrDefault here yields a row to
                // take the currency name from.
                string Nombre_Moneda = g.FirstOrDefault().MonedaNombre;

                IEnumerable<sp_formas_pago_Historico_Result> formasPago = g
                    .Where(f => f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Factura)
                            || f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Recibo)
                            || f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Abono)
                            || f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Reintegro));

                // The sums below use each row's Importe in the group's own currency, with no
                // conversion.
                decimal? totEfectivo = decimal.Zero;

                totEfectivo = formasPago.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Efectivo)).Sum(f => f.Importe);

                // Only the main currency gets the credit-note total and the expenses applied.
                // Example: cash 1000, credit notes 0 and expenses 300 print 700 on both cash
                // lines; with credit notes of 50 the first line shows 750.
                if (g.Key == idMonedaPrincipal)
                {
                    t.AgregaLineaTicket(StringFormsUtil._tcCierreDetTotalEfectivo);
                    t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalEfectivoApertura + " " + Nombre_Moneda, MascarasUtil.ToMaskedString(((totEfectivo + subTotalNotaCredito) - subTotalEgreso).ToString(), "", "C5")));

                    t.AgregaLineaTicket(StringFormsUtil._tcCierreDetTotalEfectivo);
                    t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalEfectivoSinApertura + " " + Nombre_Moneda, MascarasUtil.ToMaskedString((totEfectivo - subTotalEgreso).ToString(), "", "C5")));
                    
                }
                else
                {
                    t.AgregaLineaTicket(StringFormsUtil._tcCierreDetTotalEfectivo);
                    t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalEfectivoSinApertura + " " + Nombre_Moneda, MascarasUtil.ToMaskedString(totEfectivo.ToString(), "", "C5")));
                }

                decimal? TotTarjeta = decimal.Zero;

                TotTarjeta = formasPago.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Tarjeta)).Sum(f => f.Importe);
                t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalTarjetas + " " + Nombre_Moneda, MascarasUtil.ToMaskedString(TotTarjeta.ToString(), "", "C5")));

                decimal? TotCheque = decimal.Zero;

                TotCheque = formasPago.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Cheque)).Sum(f => f.Importe);
                t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalCheques + " " + Nombre_Moneda, MascarasUtil.ToMaskedString(TotCheque.ToString(), "", "C5")));

                decimal? TotCtaCte = decimal.Zero;

                TotCtaCte = formasPago.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Cuenta_Corriente)).Sum(f => f.Importe);
                t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreDetTotalTransferencia + " " + Nombre_Moneda, MascarasUtil.ToMaskedString(TotCtaCte.ToString(), "", "C5")));

                decimal? TotGral = decimal.Zero;

                // Grand total per currency: in the main currency, 1000 cash + 200 card + 0 cheque
                // + 100 account + 50 credit notes − 300 expenses = 1050; in other currencies, only
                // the four payment totals.
                if (g.Key == idMonedaPrincipal)
                {
                    // La moneda del cierre es la moneda principal del sistema, se suma la apertura y se restan los egresos
                    TotGral = (totEfectivo + TotTarjeta + TotCheque + TotCtaCte + subTotalNotaCredito) - subTotalEgreso;
                }
                else
                {
                    TotGral = totEfectivo + TotTarjeta + TotCheque + TotCtaCte;
                }

                t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreTotGeneral + " " + Nombre_Moneda + ":", MascarasUtil.ToMaskedString(TotGral.ToString(), "", "C5")));
                t.AgregaLineaTicket(t.LineaCarateres());
            }


            // Cash income in main-currency terms minus expenses is stored on the closing header as
            // che_total_efectivo_imp, so building the ticket changes data as well as printing.
            decimal? totalIngresosEfectivo = decimal.Zero;

            totalIngresosEfectivo = SubTotalIngresosEfectivo();

            lista = controladorHE.GetFuenteDatos().Where(c => c.che_id_idt == IdHistorico).ToList();
            // Relies on the header for IdHistorico being present; the entity is changed in the
            // controllerHE context, which AceptarCambios then saves.
            lista.Where(c => c.che_id_idt == IdHistorico).FirstOrDefault().che_total_efectivo_imp = totalIngresosEfectivo.Value - subTotalEgreso;

            string mensajeError;
            controladorHE.AceptarCambios(out mensajeError);

            t.AgregaLineaTicket(t.LineaCarateres());
            t.AgregaLineaTicket(t.TextoCentro(StringFormsUtil._tcCierreVentas));
            t.AgregaLineaTicket(t.LineaCarateres());

            // All invoice rows across currencies, with each amount converted by its row's
            // TipoCambio unless it is already in the main currency.
            List<sp_formas_pago_Historico_Result> MontosVentaCredito = ListaFormasPagoCierre.Where(f => f.TipoComprobanteCodigo == Convert.ToString((short)ComprobanteTipos.Factura)).ToList();
            decimal? ventasEfectivo = MontosVentaCredito.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Efectivo)).Select(f => f.MonedaId == idMonedaPrincipal ? f.Importe : f.TipoCambio * f.Importe).DefaultIfEmpty(decimal.Zero).Sum();
            decimal? ventasTarjeta = MontosVentaCredito.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Tarjeta)).Select(f => f.MonedaId == idMonedaPrincipal ? f.Importe : f.TipoCambio * f.Importe).DefaultIfEmpty(decimal.Zero).Sum();
            decimal? ventasCheque = MontosVentaCredito.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Cheque)).Select(f => f.MonedaId == idMonedaPrincipal ? f.Importe : f.TipoCambio * f.Importe).DefaultIfEmpty(decimal.Zero).Sum();
            decimal? ventasTransferencia = MontosVentaCredito.Where(f => f.TipoPagoCodigo == Convert.ToString((short)ComprobantePagosTipos.Cuenta_Corriente)).Select(f => f.MonedaId == idMonedaPrincipal ? f.Importe : f.TipoCambio * f.Importe).DefaultIfEmpty(decimal.Zero).Sum();

            // Counted sales total: cash + card + cheque + transfer, with credit notes left out;
            // credit sales come from the constructor's VentasCredito argument.
            decimal? totalVentasContado = ventasEfectivo + ventasTarjeta + ventasCheque + ventasTransferencia;
            decimal? totalVentasCredito = Convert.ToDecimal(_VentasCredito);

            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasEfectivo, MascarasUtil.ToMaskedString(ventasEfectivo)));
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasTarjeta, MascarasUtil.ToMaskedString(ventasTarjeta)));
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasCheque, MascarasUtil.ToMaskedString(ventasCheque)));
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasTransferencia, MascarasUtil.ToMaskedString(ventasTransferencia)));
            // Uses importeNotaCredito from the header, not the subTotalNotaCredito summed from the
            // payment rows; a null value prints as 0.
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasNotaCredito, MascarasUtil.ToMaskedString(importeNotaCredito.GetValueOrDefault(0).ToString(), "", "C5")));

            t.AgregaLineaTicket(t.LineaCarateres());
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreTotVentasContado, MascarasUtil.ToMaskedString(totalVentasContado)));
            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreTotVentasCredito, MascarasUtil.ToMaskedString(totalVentasCredito)));

            // The setting is converted to Int16, so blank lines are added only when it parses to a
            // positive number.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket != null &&  
                    Convert.ToInt16(Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket) > 0)
            {
                    t.AgregaLineasEnBlanco(Convert.ToInt16(Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket));
            }

            //Corta el papel
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
            {
                // The paper-cut command is appended as the last line, after any blank lines.
                t.AgregaLineaTicket(t.CortaTicket());
            }

            return t;
        }

        /// <summary>
        /// Picks the group's rows for one voucher type and one payment type and, when any exist,
        /// prints them as a section titled with titulo, " en ", the payment type name and the
        /// currency name of the first match; the result is the converted subtotal, or 0 when
        /// nothing matches.
        /// </summary>
        private decimal DetallePorComprobantePago(IGrouping<Guid, sp_formas_pago_Historico_Result> Moneda, string IdComprobante, string idPago, Ticket ticket, string titulo, string totalizado, string nombreComprobante)
        {
            decimal dTotalIgdividual = default(decimal);
            List<sp_formas_pago_Historico_Result> dPorComprobantePago = Moneda.Where(m => m.TipoComprobanteCodigo == IdComprobante && m.TipoPagoCodigo == idPago).ToList();
            if (dPorComprobantePago.Count > 0)
            {
                dTotalIgdividual += DetallePorComprobantePago(dPorComprobantePago, ticket, titulo + " en " + dPorComprobantePago.FirstOrDefault().TipoPagoNombre + " " + dPorComprobantePago.FirstOrDefault().MonedaNombre, totalizado, nombreComprobante);
            }
            return dTotalIgdividual;
        }

        /// <summary>
        /// Prints a framed title, one detail line per row, the raw subtotal and, for a foreign
        /// currency, the exchange rate used. It returns the subtotal in main-currency terms: rows
        /// of 100 and 50 at a rate of 20 print 150 and return 3000.
        /// </summary>
        private decimal DetallePorComprobantePago(List<sp_formas_pago_Historico_Result> detalle, Ticket ticket, string titulo, string totalizado, String nombreComprobante)
        {

            ticket.AgregaLineaTicket(ticket.LineaCarateres());
            ticket.AgregaLineaTicket(ticket.TextoCentro(titulo));
            ticket.AgregaLineaTicket(ticket.LineaCarateres());

            foreach (sp_formas_pago_Historico_Result c in detalle)
            {
                ticket.AgregaLineaTicket(string.Format(_formatoDetalle, nombreComprobante + " " + c.Comprobante, MascarasUtil.ToMaskedString(c.Importe)));
            }

            // The first row's currency stands for the whole list; callers pass only non-empty
            // lists.
            bool esMonedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id == detalle.FirstOrDefault().MonedaId;

            decimal? subTotal = detalle.Select(x => x.Importe).DefaultIfEmpty(decimal.Zero).Sum();
            ticket.AgregaLineaTicket(ticket.TextoExtremos(totalizado, MascarasUtil.ToMaskedString(subTotal)));
            decimal oTCambio = decimal.One;
            if (!esMonedaPrincipal)
            {
                // The rate comes from tiposCambio for that currency, not from the rows' own
                // TipoCambio; a rate for the currency must be loaded, or FirstOrDefault yields
                // null and the access throws.
                oTCambio = tiposCambio.Where(m => m.tca_moneda_cambiaria_idt == detalle.FirstOrDefault().MonedaId).FirstOrDefault().tca_monto_cambiario_imp;
                ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(StringFormsUtil._tcCierreDetTipoCambio, MascarasUtil.ToMaskedString(oTCambio)));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres());
            // Convert.ToDecimal turns the nullable product into a plain decimal for the caller's
            // running total.
            return Convert.ToDecimal(!esMonedaPrincipal ? oTCambio * subTotal : subTotal);
        }
        
        public bool Imprimir()
        {
            // The whole ticket, including the header save in ArmarTicket, is built before the
            // printer is created.
            Ticket t = ArmarTicket();

            Impresora pos_printer = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return pos_printer.Imprimir(t);
        }

        public Task<bool> ImprimirAsync()
        {
            // ArmarTicket runs synchronously on the calling thread; only the printer call itself
            // is asynchronous.
            Ticket t = ArmarTicket();

            Impresora pos_printer = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return pos_printer.ImprimirAsync(t);
        }
    }
}
