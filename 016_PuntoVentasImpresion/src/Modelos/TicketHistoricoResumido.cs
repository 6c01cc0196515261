/*
 * Builds and prints a summary cash-close history ticket. Rows are grouped by che_id_idt, and each
 * group gets a heading with its voucher number followed only by totals, with no line per row. The
 * totals cover cash with and without the opening amount, card, cheque, transfer, collections and a
 * signed general total. Configured blank lines and an optional paper cut end the ticket. Imprimir
 * and ImprimirAsync each build a new ticket and send it to the configured printer.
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

    public class TicketHistoricoResumido
    {
        /// <summary>
        /// The list is kept by reference; the dates below appear only in the header and never
        /// filter rows.
        /// </summary>
        private List<view_historico_cierre_caja> _listado;
        private DateTime _fechaDesde;
        private DateTime _fechaHasta;

        public TicketHistoricoResumido(List<view_historico_cierre_caja> listado,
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
            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(StringFormsUtil._tckHistCajaTitulo + DateTime.Now)));
            // Concatenating .Date uses the current culture's default DateTime format, so each date
            // is followed by a midnight time.
            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(StringFormsUtil._tckHistCajaEntreel + _fechaDesde.Date + StringFormsUtil._tckHistCajaYel + _fechaHasta.Date)));

            // PRINT BODY TABLE
            var grupos = _listado.GroupBy(h => h.che_id_idt).ToList();

            foreach (var grupo in grupos)
            {
                // Sum of this group's code-16 amounts, subtracted from the cash total below to
                // give cash without opening.
                var totalApertura = grupo.Where(h => h.tco_codigo_cod == "16").Select(h => h.cdh_importe_imp).DefaultIfEmpty(0).Sum();

                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                // A GroupBy group is never empty, so FirstOrDefault here always returns a row.
                ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(StringFormsUtil._tckHistCajaCajaNumero + grupo.FirstOrDefault().che_comprobante_cpb)));
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

                // PRINT TOTAL SECTION
                var totalEfectivo = grupo.Select(h => h.Efectivo).DefaultIfEmpty(decimal.Zero).Sum();
                var totalTarjeta = grupo.Select(h => h.Tarjeta).DefaultIfEmpty(decimal.Zero).Sum();
                var totalTransferencia = grupo.Select(h => h.Transferencia).DefaultIfEmpty(decimal.Zero).Sum();
                var totalCheque = grupo.Select(h => h.Cheque).DefaultIfEmpty(decimal.Zero).Sum();
                // Only code-17 rows with Anulado equal to 0 count; for example, rows of 40 and 60
                // where the second has Anulado 1 give 40.
                decimal? totalCobro = grupo.Where(e => e.tco_codigo_cod == "17" && e.Anulado == 0).Select(e => e.cdh_importe_imp).DefaultIfEmpty(decimal.Zero).Sum();

                if (totalEfectivo.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(StringFormsUtil._tckHistCajaTotalApertura, MascarasUtil.ToMaskedString(totalEfectivo)));
                    ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(StringFormsUtil._tckHistCajaTotalSinApertura, MascarasUtil.ToMaskedString(totalEfectivo - totalApertura)));
                }

                // Unlike the detailed ticket, the card, cheque and transfer lines here are not
                // limited to positive totals.
                if (totalTarjeta.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckHistCajaTotalTarjeta, MascarasUtil.ToMaskedString(totalTarjeta)));
                }

                if (totalCheque.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckHistCajaTotalCheque, MascarasUtil.ToMaskedString(totalCheque)));
                }

                if (totalTransferencia.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckHistCajaTotalTransfe, MascarasUtil.ToMaskedString(totalTransferencia)));
                }

                if (totalCobro.HasValue)
                {
                    ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckHistCajaTotalCobro, MascarasUtil.ToMaskedString(totalCobro)));
                }

                // Amounts add for operation type 1, count zero for type 0 and subtract for any
                // other type; 200 (type 1) and 50 (type 3) give 150.
                ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckHistCajaTotalGeneral, MascarasUtil.ToMaskedString(grupo.Select(h => h.cdh_importe_imp * (h.tco_tipo_operacion_cte == 0 ? 0 :
                                                                                                                                 h.tco_tipo_operacion_cte == 1 ? 1 : -1)).DefaultIfEmpty(decimal.Zero).Sum())));
            }

            // LINEAS EN BLANCO
            var linesEnBlanco = Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;

            if (linesEnBlanco.HasValue && linesEnBlanco > 0)
            {
                // Convert.ToInt16 throws OverflowException if the configured count is above 32767.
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
        /// The ticket is built before the task is returned; only the printing runs through
        /// Impresora.ImprimirAsync.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            var ticket = ArmarTicket();
            var impresora = new Impresora(Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return impresora.ImprimirAsync(ticket);
        }
    }
}
