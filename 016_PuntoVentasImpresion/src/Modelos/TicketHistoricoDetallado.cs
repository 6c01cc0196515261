/*
 * Builds and prints a detailed cash-close history ticket. ArmarTicket writes a header with the
 * print time and the date range, then groups the rows by che_id_idt. Each group gets one line per
 * row, then totals per payment column and a signed general total. Configured blank lines and an
 * optional paper cut end the ticket. Imprimir and ImprimirAsync each build a new ticket and send
 * it to the printer at the configured location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Impresion.Modelos
{
    using Configuracion = PuntoVentas.Configuracion.Core.Configuracion;

    public class TicketHistoricoDetallado
    {
        /// <summary>
        /// The list is kept by reference, so edits made before printing show on the ticket; a null
        /// list fails in GroupBy when the ticket is built.
        /// </summary>
        private List<view_historico_cierre_caja> _listado;
        /// <summary>
        /// The two dates are only printed in the header and do not filter the rows.
        /// </summary>
        private DateTime _fechaDesde;
        private DateTime _fechaHasta;

        public TicketHistoricoDetallado(List<view_historico_cierre_caja> listado,
                                        DateTime fechaDesde,
                                        DateTime fechaHasta)
        {
            _listado = listado;
            _fechaDesde = fechaDesde;
            _fechaHasta = fechaHasta;
        }

        private Ticket ArmarTicket()
        {
            var ticket = new Ticket();

            ticket.AgregaEncabezadoTicket();
            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro("Listado de caja anterior -- " + DateTime.Now)));
            // Concatenating .Date uses the current culture's default DateTime format, so a
            // midnight time is printed after each date.
            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro("Entre el " + _fechaDesde.Date + " y el " + _fechaHasta.Date)));

            // PRINT BODY TABLE
            var grupos = _listado.GroupBy(h => h.che_id_idt);

            // GroupBy keeps groups in the order each key first appears and never yields an empty
            // group, so the FirstOrDefault in the heading always finds a row.
            foreach (var grupo in grupos)
            {
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro("Cierre # " + grupo.FirstOrDefault().che_comprobante_cpb)));

                List<view_historico_cierre_caja> listado = grupo.ToList();

                foreach (var dato in listado)
                {
                    var nombre = String.Empty;

                    // Codes 12, 6 and 17 take fixed labels from StringFormsUtil; any other code
                    // prints the row's own tco_nombre_nbr.
                    switch (dato.tco_codigo_cod)
                    {
                        case "12":
                            nombre = StringFormsUtil._tcCierrDetNombrePago;
                            break;
                        case "6":
                            nombre = StringFormsUtil._tcCierrDetNombreAbono;
                            break;
                        case "17":
                            nombre = StringFormsUtil._tcCierrDetNombreRecibo;
                            break;
                        default:
                            nombre = dato.tco_nombre_nbr;
                            break;
                    }

                    // Columns are padded to 10, 12 and 18 characters, with the amount
                    // right-aligned, for a 40-character row; String.Format never truncates, so
                    // longer values widen the row.
                    ticket.AgregaLineaTicket((string.Format("{0,-10}{1,-12}{2,18}", nombre, dato.cdh_comprobante_cpb, MascarasUtil.ToMaskedString(dato.cdh_importe_imp))));
                }

                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

                // PRINT TOTAL SECTION
                var totalApertura = listado.Where(h => h.tco_codigo_cod == "16").Select(h => h.cdh_importe_imp).DefaultIfEmpty(0).Sum();
                // Code-16 amounts are summed apart as the opening amount, while each payment
                // column is summed over the whole group.
                var totalEfectivo = listado.Select(h => h.Efectivo).DefaultIfEmpty(decimal.Zero).Sum();
                var totalTarjeta = listado.Select(h => h.Tarjeta).DefaultIfEmpty(decimal.Zero).Sum();
                var totalTransferencia = listado.Select(h => h.Transferencia).DefaultIfEmpty(decimal.Zero).Sum();
                var totalCheque = listado.Select(h => h.Cheque).DefaultIfEmpty(decimal.Zero).Sum();

                // Prints cash with and without the opening amount; for example, cash 500 with an
                // opening of 100 prints 500 and 400.
                if (totalEfectivo.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda("Total efectivo con apertura:"));
                    ticket.AgregaLineaTicket(ticket.TextoDerecha(MascarasUtil.ToMaskedString(totalEfectivo)));

                    ticket.AgregaLineaTicket(ticket.TextoIzquierda("Total efectivo sin apertura:"));
                    ticket.AgregaLineaTicket(ticket.TextoDerecha(MascarasUtil.ToMaskedString(totalEfectivo - totalApertura)));
                }

                // Card, transfer and cheque lines appear only when their group total is positive.
                if (totalTarjeta.HasValue && totalTarjeta > 0)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos("Total tarjeta", MascarasUtil.ToMaskedString(totalTarjeta)));
                }

                if (totalTransferencia.HasValue && totalTransferencia > 0)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos("Total transferencia", MascarasUtil.ToMaskedString(totalTransferencia)));
                }

                if (totalCheque.HasValue && totalCheque > 0)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos("Total cheque", MascarasUtil.ToMaskedString(totalCheque)));
                }

                // Each amount is weighted by tco_tipo_operacion_cte: 0 counts as zero, 1 adds and
                // any other value subtracts; 100 (type 1), 30 (type 2) and 50 (type 0) give 70.
                ticket.AgregaLineaTicket(ticket.TextoExtremos("Total general", 
                                                MascarasUtil.ToMaskedString(listado.Select(h => h.cdh_importe_imp * (h.tco_tipo_operacion_cte == 0 ? 0 :
                                                                                                                                 h.tco_tipo_operacion_cte == 1 ? 1 : -1)).DefaultIfEmpty(decimal.Zero).Sum())));
            }

            // LINEAS EN BLANCO
            var linesEnBlanco = Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;

            // Convert.ToInt16 throws OverflowException if the configured count is above 32767.
            if (linesEnBlanco.HasValue && linesEnBlanco > 0)
            {
                ticket.AgregaLineasEnBlanco(Convert.ToInt16(linesEnBlanco));
            }

            // CORTE DE PAPEL
            if (Configuracion.Instancia(false).Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());

            return ticket;
        }

        public bool Imprimir()
        {
            var ticket = ArmarTicket();
            var impresora = new Impresora(Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            
            return impresora.Imprimir(ticket);
        }

        /// <summary>
        /// The ticket is built synchronously before the task is returned; only the printing goes
        /// through Impresora.ImprimirAsync.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            var ticket = ArmarTicket();
            var impresora = new Impresora(Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return impresora.ImprimirAsync(ticket);
        }
    }
}
