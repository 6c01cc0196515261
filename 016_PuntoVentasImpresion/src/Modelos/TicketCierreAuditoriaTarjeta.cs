/*
 * Builds and prints two 40-column reports from one list of card transaction records given to the
 * constructor. The first is an audit with one block per transaction and totals per currency. The
 * second is a general close, grouped by terminal and then by currency. ArmarTicket and
 * CierreGeneral each start a new Ticket, add the headers from AgregarEncabezados, write their
 * rows, and end with the configured blank lines and paper cut; ArmarTicket hands the row block to
 * ArmarDetalles. The Imprimir methods build the chosen report and pass it to an Impresora opened
 * at the configured printer location, returning that call's result.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MoreLinq;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketCierreAuditoriaTarjeta : VoucherTarjeta
    {
        /// <summary>
        /// All five row formats add up to 40 characters (8+8+8+16, 10+17+13, 13+9+18, 14+18+8,
        /// 20+10+10). Alignment padding only widens a field, so a longer value pushes the later
        /// columns right instead of being cut.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-8}{1,-8}{2,8}{3,16}";
        private const string FORMATO_Encabezado1 = "{0,-10}{1,-17}{2,13}";
        private const string FORMATO_Encabezado3 = "{0,-13}{1,9}{2,18}";
        private const string FORMATO_Encabezado2 = "{0,-14}{1,-18}{2,8}";

        private const string FORMATO_hora_fecha = "{0,-20}{1,10}{2,10}";
        /// <summary>
        /// Earliest and latest creation timestamps in the list, set by ArmarTicket. With an empty
        /// list they keep default(DateTime), and the date range line prints that value.
        /// </summary>
        private DateTime fechaInicio, fechaFin;

        /// <summary>
        /// Read once in the constructor with Instancia(true) and used only for the blank-line and
        /// paper-cut trailer; the Imprimir methods call Instancia(false) separately to get the
        /// printer location.
        /// </summary>
        private Configuracion.Core.Configuracion _conf;
        private List<transacciones_pendientes_impresion> _ListaDatos = new List<transacciones_pendientes_impresion>();

        /// <summary>
        /// The caller's list is kept by reference, replacing the empty initial list, so changes the
        /// caller makes afterwards appear in the next report built.
        /// </summary>
        public TicketCierreAuditoriaTarjeta(List<transacciones_pendientes_impresion> listaDatos)
        {
            _conf = Configuracion.Core.Configuracion.Instancia(true);
            _ListaDatos = listaDatos;
        }

        /// <summary>
        /// Audit report: header, title, date range, then a four-line column legend that matches the
        /// four lines each transaction gets in ArmarDetalles, then the details and the configured
        /// trailer.
        /// </summary>
        private Ticket ArmarTicket()
        {
            // Guarded because Min and Max throw on an empty sequence; without records the range
            // line falls back to the default dates.
            if (_ListaDatos.Count > 0)
            {
                fechaInicio = _ListaDatos.Select(x => { return x.trt_fecha_hora_creado_tmp; }).Min();
                fechaFin = _ListaDatos.Select(x => { return x.trt_fecha_hora_creado_tmp; }).Max();
            };


            Ticket ticket = new Ticket();

            AgregarEncabezados(ticket);
            ticket.AgregaLineaTicket(
                ticket.TextoCentro(
                    StringFormsUtil._CatReporteAuditoria));
            ticket.AgregaLineaTicket(ticket.TextoCentro(
            string.Format(StringFormsUtil._CatRangoFecha, fechaInicio.Date.ToShortDateString(), fechaFin.Date.ToShortDateString())));

            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._CatFormato));
            ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado1, StringFormsUtil._CatTrans, StringFormsUtil._CatTransaccion, StringFormsUtil._CatAutorizacion));

            ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._CatTarjetaNumero, StringFormsUtil._CatMoneda));

            ticket.AgregaLineaTicket(string.Format(FORMATO_hora_fecha, StringFormsUtil._CatTerminalAfiliado, "Fecha", StringFormsUtil._CatHora));

            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil._CatPropina, StringFormsUtil._CatImpuesto, StringFormsUtil._CatEfectivo, StringFormsUtil._CatTotal));
            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._CatDetalle));

            ArmarDetalles(ticket);

            // Only a positive LinesEnBlancoTicket adds blank lines; the value is converted with
            // Convert.ToInt32 before use.
            if (_conf.Impresion.LinesEnBlancoTicket > 0)
            {
                ticket.AgregaLineasEnBlanco(Convert.ToInt32(_conf.Impresion.LinesEnBlancoTicket));
            }
            if (_conf.Impresion.CortaPapel)
            {
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            }

            return ticket;
        }

        /// <summary>
        /// Writes four lines plus a blank line for each record, in list order. Then it writes one
        /// total line per distinct currency name and finally the closing caption.
        /// </summary>
        private void ArmarDetalles(Ticket Ticket)
        {
            Ticket.AgregaLineasEnBlanco(1);

            foreach (var T in _ListaDatos)
            {
                // First line: voucher, card type name passed to TextFormateado with 17 for its
                // 18-wide column, and authorization code.
                Ticket.AgregaLineaTicket(string.Format(
                    FORMATO_Encabezado2, 
                    T.comprobante, 
                    MascarasUtil.TextFormateado(17, T.tco_nombre_nbr), 
                    T.trt_autorizacion_cod
                    ));
                // Only the stored card digits are printed, behind eight asterisks, with the
                // currency name at the right edge.
                Ticket.AgregaLineaTicket(Ticket.TextoExtremos("********" + T.trt_numero_tarjeta_cod, T.mon_nombre_nbr));
                Ticket.AgregaLineaTicket(
                    string.Format(
                        FORMATO_hora_fecha, 
                        T.ctr_terminal_cod + "/" + T.caf_numero_afiliado_cpb, 
                        T.trt_fecha_hora_creado_tmp.ToShortDateString(),
                        T.trt_fecha_hora_creado_tmp.ToShortTimeString()
                    ));
                // Tip, tax and cash always print zero; only the total column comes from the
                // record, and every column is masked with C5.
                Ticket.AgregaLineaTicket(string.Format(
                        FORMATO_DETALLE,
                        MascarasUtil.ToMaskedString(0.ToString(), "", "C5"),  
                        MascarasUtil.ToMaskedString(0.ToString(), "", "C5"),
                        MascarasUtil.ToMaskedString(0.ToString(), "", "C5"),
                        MascarasUtil.ToMaskedString(T.trt_importe_imp.ToString(), "", "C5")
                    ));
                Ticket.AgregaLineasEnBlanco(1);
            }

            // DistinctBy keeps the first record of each currency name and uses it only as a key.
            // Each total sums every record whose currency name is equal, annulled or not. Example:
            // two dollar records of 10 and 15 give one line showing 25.
            foreach (var moneda in _ListaDatos.DistinctBy(x => x.mon_nombre_nbr).ToList())
            {
                decimal Total = _ListaDatos.Where(x => x.mon_nombre_nbr.Equals(moneda.mon_nombre_nbr))   
                    .Select(x => { return x.trt_importe_imp; }).
                    DefaultIfEmpty(0).
                    Sum();

                Ticket.AgregaLineaTicket(Ticket.TextoExtremos(StringFormsUtil._CatTotal + " " + moneda.mon_nombre_nbr, MascarasUtil.ToMaskedString(Total.ToString(), "", "C5")));
                }

            Ticket.AgregaLineaTicket(Ticket.TextoCentro(StringFormsUtil._CatFin));
        }

        /// <summary>
        /// General close titled with today's date, not the transaction dates. For each distinct
        /// terminal it prints a movement table, then totals for each currency, then the trailer.
        /// </summary>
        private Ticket CierreGeneral()
        {
            Ticket ticket = new Ticket();

            AgregarEncabezados(ticket);
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._catReporteGeneral + DateTime.Now.Date.ToShortDateString()));

            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._CatDetalle));

            ticket.AgregaLineasEnBlanco(1);
            foreach (var Terminal in _ListaDatos.DistinctBy(x => x.ctr_terminal_cod).ToList())
            {
                // Records are split on trt_anulado_boo: 0 counts as a sale and 1 as an annulment;
                // any other value is left out of both groups.
                var VentasCantidad = _ListaDatos.Where(x => x.trt_anulado_boo == 0 && x.ctr_terminal_cod == Terminal.ctr_terminal_cod).Select(x => { return x.trt_importe_imp; }).ToList();
                var VentasTotal = VentasCantidad.DefaultIfEmpty(0).Sum();

                var AnulacionesCantidad = _ListaDatos.Where(x => x.trt_anulado_boo == 1 && x.ctr_terminal_cod == Terminal.ctr_terminal_cod).Select(x => { return x.trt_importe_imp; }).ToList();
                var AnulacionesTotal = AnulacionesCantidad.DefaultIfEmpty(0).Sum();

                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._catTerminal, Terminal.ctr_terminal_cod));
                ticket.AgregaLineasEnBlanco(1);
                ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado3, StringFormsUtil._catMovimiento,
                    StringFormsUtil._catCantidad,
                    StringFormsUtil._CatTotal));
                // The Ventas row counts and sums both groups, while the Total row counts
                // annulments twice but sums only sales. Example: sales of 10, 10 and 10 plus one
                // annulment of 5 print Ventas 4 / 35, Anulaciones 1 / 5, Total 5 / 30.
                ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado3,
                    StringFormsUtil._catVentas,
                    MascarasUtil.ToMaskedCantString((AnulacionesCantidad.Count + VentasCantidad.Count).ToString(), ""),
                    MascarasUtil.ToMaskedString((VentasTotal + AnulacionesTotal).ToString(), "", "C2")));
                ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado3,
                    StringFormsUtil._catAnulaciones,
                    MascarasUtil.ToMaskedCantString(AnulacionesCantidad.Count.ToString(), ""),
                    MascarasUtil.ToMaskedString(AnulacionesTotal.ToString(), "", "C2")));
                // Devoluciones always prints a count and amount of zero.
                ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado3,
                    StringFormsUtil._catDevoluciones,
                    MascarasUtil.ToMaskedCantString("0", ""),
                    MascarasUtil.ToMaskedString("0", "", "C2")));
                ticket.AgregaLineaTicket(string.Format(FORMATO_Encabezado3,
                    StringFormsUtil._CatTotal,
                    MascarasUtil.ToMaskedCantString((2 * AnulacionesCantidad.Count + VentasCantidad.Count).ToString(), ""),
                    MascarasUtil.ToMaskedString(VentasTotal.ToString(), "", "C2")));
                ticket.AgregaLineasEnBlanco(1);
            }
            // For each currency, Ventas and Total both show the non-annulled sum and Anulaciones
            // shows the annulled sum, using the same 0/1 split as the terminal table.
            foreach (var moneda in _ListaDatos.DistinctBy(x => x.mon_nombre_nbr).ToList())
            {
                var Total = _ListaDatos.Where(x => x.trt_anulado_boo == 0 && x.mon_nombre_nbr.Equals(moneda.mon_nombre_nbr)).Select(x => { return x.trt_importe_imp; }).DefaultIfEmpty(0).Sum();
                var TotalA = _ListaDatos.Where(x => x.trt_anulado_boo == 1 && x.mon_nombre_nbr.Equals(moneda.mon_nombre_nbr)).Select(x => { return x.trt_importe_imp; }).DefaultIfEmpty(0).Sum();

                // The currency name is appended after the TextoIzquierda result rather than being
                // passed into it.
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._catTotalesGenerales) + moneda.mon_nombre_nbr);
                ticket.AgregaLineasEnBlanco(1);
                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._catVentas, MascarasUtil.ToMaskedString(Total.ToString(), "", "C2")));
                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._catAnulaciones, MascarasUtil.ToMaskedString(TotalA.ToString(), "", "C2")));
                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._catDevoluciones, MascarasUtil.ToMaskedString("0", "", "C2")));
                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._CatTotal, MascarasUtil.ToMaskedString(Total.ToString(), "", "C2")));
            }

            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._CatFin));
            if (_conf.Impresion.LinesEnBlancoTicket > 0)
            {
                ticket.AgregaLineasEnBlanco(Convert.ToInt32(_conf.Impresion.LinesEnBlancoTicket));
            }
            if (_conf.Impresion.CortaPapel)
            {
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            }

            return ticket;
        }

        /// <summary>
        /// Builds the audit report and prints it synchronously, returning the printer's result.
        /// </summary>
        public bool Imprimir()
        {
            var t = this.ArmarTicket();
            var i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return i.Imprimir(t);
        }

        public virtual Task<bool> ImprimirAsync()
        {
            var t = this.ArmarTicket();
            var i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return i.ImprimirAsync(t);
        }
        /// <summary>
        /// Same flow as ImprimirAsync, but it prints the general close from CierreGeneral instead
        /// of the audit report.
        /// </summary>
        public virtual Task<bool> ImprimirCierreGeneralAsync()
        {
            var t = this.CierreGeneral();
            var i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return i.ImprimirAsync(t);
        }
    }
}
