/*
 * Builds and prints a summarized cash-register closing ticket for one historical closing header.
 * The constructor loads the payment rows that the stored procedure returns for that header, the
 * closing voucher of the register's latest header and the header's credit-note total, and all
 * later totals come from that in-memory list. ArmarTicketN lays out the opening amount, income and
 * expense subtotals, a per-currency breakdown by voucher type, a grand total and sales by payment
 * type, then adds configured blank lines and a paper cut. Building the ticket also writes a
 * computed cash total back to the header and saves it, so each Imprimir or ImprimirAsync call
 * stores that value before printing.
 */
using MoreLinq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Threading.Tasks;


namespace PuntoVentas.Impresion.Modelos
{
    public class TicketListCajaResumido
    {
        private string _NumeroCaja;
        private string _NumeroCierre;
        /// <summary>
        /// Credit sales total given by the caller; it is printed as-is and is not derived from
        /// listaPagosCaja.
        /// </summary>
        private decimal _VentasCredito;
        /// <summary>
        /// Created in the constructor; ArmarTicketN uses it both to load the header and to save the
        /// recomputed cash total.
        /// </summary>
        private ControladorGenerico<caj_caja_diaria_historico_encabezado> controladorHE;
        private List<caj_caja_diaria_historico_encabezado> lista;
        private Guid IdHistorico;
        /// <summary>
        /// Filled once in the constructor, so later database changes are not seen by this instance.
        /// </summary>
        private List<sp_formas_pago_Historico_Result> listaPagosCaja = new List<sp_formas_pago_Historico_Result>();
        /// <summary>
        /// Rows whose MonedaId equals this id are summed at face value; other rows are multiplied
        /// by their TipoCambio.
        /// </summary>
        private Guid idMonedaPrincipal = Guid.Empty;
        public decimal? importeNotaCredito { get; set; }
        /// <summary>
        /// Only its ConexionDB is used, for the stored procedure, header and payment-type queries.
        /// </summary>
        private ControladorGenerico<fac_abono_apartado> ctrl = new ControladorGenerico<fac_abono_apartado>(true, true);

        /// <summary>
        /// Reads configuration and the database right away. IdEncabezado is expected to match an
        /// existing header, because the credit-note amount is read straight off FirstOrDefault.
        /// </summary>
        public TicketListCajaResumido(string NumeroCaja, Guid IdEncabezado, decimal VentasCredito)
        {
            idMonedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            _NumeroCaja = NumeroCaja;
            _VentasCredito = VentasCredito;
            IdHistorico = IdEncabezado;
            AsignaComprobante();
            listaPagosCaja = ctrl.ConexionDB.sp_formas_pago_Historico(IdEncabezado).ToList();
            controladorHE = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
            // If several rows share the id, the one with the latest timestamp wins. A null amount
            // is allowed and prints as 0.
            importeNotaCredito = ctrl.ConexionDB.caj_caja_diaria_historico_encabezado.Where(x=> x.che_id_idt == IdHistorico)
                .OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault().che_total_nota_credito_imp;
        }

        /// <summary>
        /// Takes the most recent header for this register number by timestamp, independent of
        /// IdHistorico, and keeps its voucher as the closing number on the ticket.
        /// </summary>
        private void AsignaComprobante()
        {
            ControladorGenerico<caj_caja_diaria_historico_encabezado> controlador = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
            // Convert.ToInt16 throws FormatException for non-numeric text and OverflowException
            // outside -32768..32767.
            short ncja = Convert.ToInt16(_NumeroCaja);
            _NumeroCierre = controlador.ConexionDB.caj_caja_diaria_historico_encabezado.Where(x => x.che_numero_caja_cte == ncja).OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault().che_comprobante_cpb;
        }

        /// <summary>
        /// Income in the main currency. For example, rows of 1000 in the main currency and 10 in
        /// another at TipoCambio 17.5 give 1000 + 175 = 1175. DefaultIfEmpty makes an empty list
        /// give 0.
        /// </summary>
        private decimal? SubTotalIngresos()
        {
            return listaPagosCaja
                .Where(x => x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso).Select(x=> (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// Narrower than SubTotalIngresos: only payment code "1" with voucher codes 1, 17, 6 or 15.
        /// It feeds the cash total saved to the header.
        /// </summary>
        private decimal? SubTotalIngresosEfectivo()
        {
            return listaPagosCaja
                .Where(x => x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso && x.TipoPagoCodigo == "1" && (x.TipoComprobanteCodigo == "1" || x.TipoComprobanteCodigo == "17" || x.TipoComprobanteCodigo == "6" || x.TipoComprobanteCodigo == "15")).Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// Rows with operation type 2, converted the same way. The sum is never null, so
        /// ArmarTicketN can read .Value.
        /// </summary>
        private decimal? SubTotalEgresos()
        {
            return listaPagosCaja.Where(x => x.TipoComprobanteOperacion == 2).Select(x=> (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();
        }


        /// <summary>
        /// Building the ticket also saves the header. The result is whatever the printer at the
        /// configured location returns.
        /// </summary>
        public bool Imprimir()
        {
                Ticket t = ArmarTicketN();
                Impresora i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
                return i.Imprimir(t);
        }

        /// <summary>
        /// The ticket build and header save run synchronously before the printing Task is returned.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            Ticket t = ArmarTicketN();
            Impresora i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return i.ImprimirAsync(t);
        }
        private Ticket ArmarTicketN()
        {
            // Each payment type is looked up by code. Its tpg_id_idt is later read directly, so
            // each code is expected to exist.
            var idPagoEfectivo = ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "1").FirstOrDefault();
            var idPagoTarjeta = ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "2").FirstOrDefault();
            var idPagoCheque = ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "3").FirstOrDefault();
            var idPagoTransferencia = ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "7").FirstOrDefault();
            var idPagoVaucher = ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "4").FirstOrDefault();

            // Opening amount: the Importe of the first code "16" row, or 0 if there is none, taken
            // without currency conversion.
            decimal ImporteInicialCaja = listaPagosCaja.Where(x => x.TipoComprobanteCodigo == "16").FirstOrDefault() != null ? listaPagosCaja.Where(x => x.TipoComprobanteCodigo == "16").FirstOrDefault().Importe : 0;

            //Crear estructura de ticket
            Ticket t = new Ticket();
            t.AgregaEncabezadoTicket();
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tknumeroCaja + ": " + _NumeroCaja.ToString()));
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tkusuario + ": "+GestorUsuarios.UsuarioLogeado.Nombre));
            t.AgregaLineaTicket(t.TextoIzquierda(StringFormsUtil.tknumeroCierre + _NumeroCierre));
            t.AgregaLineaTicket(t.TextoIzquierda(DateTime.Now.ToString()));
            t.AgregaLineaTicket(t.LineaCarateres('-'));
            t.AgregaLineaTicket(t.TextoNegrita(t.TextoCentro(StringFormsUtil._tcCierrekMovsCaja)));
            t.AgregaLineaTicket(t.LineaCarateres('-'));
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreAperturaCaja, MascarasUtil.ToMaskedString(ImporteInicialCaja.ToString(), "", "C5")));            
            t.AgregaLineaTicket(t.LineaCarateres('-'));

            // Both lines are converted to the main currency.
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreIngresosCaja, MascarasUtil.ToMaskedString(SubTotalIngresos().ToString(), "", "C5")));
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreEgresosCaja, MascarasUtil.ToMaskedString(SubTotalEgresos().ToString(), "", "C5")));
                       
            t.AgregaLineaTicket(t.LineaCarateres('-'));

            // Keeps one representative row per voucher type across all currencies, so every
            // currency block lists the same types, even with 0 in that currency.
            List<sp_formas_pago_Historico_Result> lstComprobantesPago = listaPagosCaja.DistinctBy(x => x.TipoComprobanteId).ToList();

            foreach (var moneda in listaPagosCaja.DistinctBy(x => x.MonedaId).ToList())
            {
                foreach (var tipoComprobante in lstComprobantesPago)
                {
                    // Filtering by one id and then DistinctBy leaves at most one row, so each type
                    // prints a single line.
                    var listaParcial = listaPagosCaja.Where(x => x.TipoComprobanteId == tipoComprobante.TipoComprobanteId).DistinctBy(y => y.TipoComprobanteId);
                    foreach (var item in listaParcial)
                    {
                        // Replace removes every "de " occurrence in the name. Operation 1 gets
                        // "(+)" and every other value gets "(-)".
                        string nombreTipo = item.TipoComprobanteNombre.Replace("de ", "") + (item.TipoComprobanteOperacion == 1 ? "(+)" : "(-)");
                        // Sums this type in the block's currency at face value, with no
                        // conversion.
                        t.AgregaLineaTicket(t.TextoExtremos(nombreTipo, MascarasUtil.ToMaskedString(listaPagosCaja.Where(x => x.TipoComprobanteId == item.TipoComprobanteId && x.MonedaId == moneda.MonedaId).Sum(x=>x.Importe).ToString(), "", "C5")));
                    }
                }
                // Only this currency's income rows, unconverted; expenses are not subtracted.
                decimal subtotal = listaPagosCaja.Where(x => x.MonedaId == moneda.MonedaId && x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso).Select(x => x.Importe).DefaultIfEmpty(0).Sum();
                t.AgregaLineaTicket(t.LineaCarateres('-'));                
                t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._apaTextPrinTotalAbono + " " + moneda.MonedaNombre, MascarasUtil.ToMaskedString(subtotal.ToString(), "", "C5")));
                t.AgregaLineaTicket(t.LineaCarateres('-'));


            }

            decimal? efectivoFinCaja = 0;
            efectivoFinCaja = SubTotalIngresosEfectivo();
            // Reloads the header through controladorHE so that AceptarCambios tracks and saves the
            // change.
            lista = controladorHE.GetFuenteDatos().Where(c => c.che_id_idt == IdHistorico).ToList();
            var encabezado = lista.Where(c => c.che_id_idt == IdHistorico).FirstOrDefault();
            // The cash total is restricted cash income minus all converted expenses, for example
            // 1200 - 300 = 900.
            encabezado.che_total_efectivo_imp = efectivoFinCaja.Value - SubTotalEgresos().Value;
            string msjValidacionHE;
            
            // Runs on every ticket build, before anything is printed.
            controladorHE.AceptarCambios(out msjValidacionHE);
            t.AgregaLineaTicket(t.LineaCarateres('-'));

            // Grand total: opening amount plus converted income excluding code 16, minus converted
            // expenses with codes 14, 11 or 12. For example, 500 + 1175 - 200 = 1475.
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreTotGeneral, MascarasUtil.ToMaskedString((ImporteInicialCaja + listaPagosCaja.Where(x => x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso && x.TipoComprobanteCodigo != "16").Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum() -
                listaPagosCaja.Where(x => x.TipoComprobanteOperacion == 2 && (x.TipoComprobanteCodigo == "14" || x.TipoComprobanteCodigo == "11" || x.TipoComprobanteCodigo == "12")).Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum()).ToString(), "", "C5")));

            t.AgregaLineaTicket(t.LineaCarateres('-'));
            t.AgregaLineaTicket(t.LineaCarateres('-'));
            
            t.AgregaLineaTicket(t.TextoNegrita(t.TextoCentro(StringFormsUtil._tcCierreVentas)));
            t.AgregaLineaTicket(t.LineaCarateres('-'));

            // Leaves out code 16, the opening amount, and code 15, although
            // SubTotalIngresosEfectivo counts code 15.
            var VentasEfectivo = listaPagosCaja.Where(x => x.TipoPagoId == idPagoEfectivo.tpg_id_idt && x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso && x.TipoComprobanteCodigo != "15" && x.TipoComprobanteCodigo != "16")
                .Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();

            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasEfectivo, MascarasUtil.ToMaskedString(VentasEfectivo.ToString(), "", "C5")));

            var VentasTarjeta = listaPagosCaja.Where(x => x.TipoPagoId == idPagoTarjeta.tpg_id_idt && x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso)
                .Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();

            t.AgregaLineaTicket(t.TextoExtremosIzq(StringFormsUtil._tcCierreVentasTarjeta, MascarasUtil.ToMaskedString(VentasTarjeta.ToString(), "", "C5")));           

            var VentasCheque = listaPagosCaja.Where(x => x.TipoPagoId == idPagoCheque.tpg_id_idt && x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso)
                .Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();

            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreVentasCheque, MascarasUtil.ToMaskedString(VentasCheque.ToString(), "", "C5")));

            var VentasTransferencia = listaPagosCaja.Where(x => x.TipoPagoId == idPagoTransferencia.tpg_id_idt && x.TipoComprobanteOperacion == (short)ComprobanteOperacionesTipos.ComprobanteTipoOperacionIngreso)
                .Select(x => (x.MonedaId == idMonedaPrincipal ? x.Importe : x.TipoCambio * x.Importe)).DefaultIfEmpty(0).Sum();

            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreVentasTransferencia, MascarasUtil.ToMaskedString(VentasTransferencia.ToString(), "", "C5")));

            // Comes from the constructor argument, not from the payment rows.
            var VentasCredito = _VentasCredito;
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreVentasCredito, MascarasUtil.ToMaskedString(VentasCredito.ToString(), "", "C5")));

            // A null credit-note amount prints as 0.
            t.AgregaLineaTicket(t.TextoExtremos(StringFormsUtil._tcCierreVentasNotaCredito, MascarasUtil.ToMaskedString((importeNotaCredito ?? 0).ToString(), "", "C5")));

            // Blank lines are added only when the configured count is present and positive.
            short? cantidadLineasEnBlanco = Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;
            if (cantidadLineasEnBlanco != null && cantidadLineasEnBlanco > 0)
            {
                t.AgregaLineasEnBlanco(Convert.ToInt16(cantidadLineasEnBlanco));
            }

            // The cut is appended last, after any blank lines.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
            {
                t.AgregaLineaTicket(t.CortaTicket());
            }

            return t;
        }


    }
}
