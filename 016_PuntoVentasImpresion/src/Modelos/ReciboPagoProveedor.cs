/*
 * Lays out and prints a supplier payment receipt as a fixed-width text ticket. Callers fill the
 * public fields and lists, then call Impimir or ImprimirAsync; both build the ticket with
 * ArmarTicket and send it to the printer at the location held in the configuration singleton.
 * ArmarTicket writes the header, per-purchase payment rows, balances, payment methods through
 * AgregaInformacionPago and signature lines, then applies the configured trailing blank lines and
 * paper cut.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion.Modelos
{
    public class ReciboPagoProveedor
    {
        public string NombreProveedor { get; set; }
        public string ContactoProveedor { get; set; }
        public string NumeroRecibo { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Concepto { get; set; }
        public List<DetallePagoReciboProveedor> DetallePagos { get; set; }
        public decimal Total { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal Abono { get; set; }
        public decimal SaldoActual { get; set; }
        public List<DetalleFormaPago> DetalleFormaPago { get; set; }

        /// <summary>
        /// Both lists start empty so ArmarTicket and AgregaInformacionPago can enumerate them
        /// without null checks.
        /// </summary>
        public ReciboPagoProveedor()
        {
            DetallePagos = new List<DetallePagoReciboProveedor>();
            this.DetalleFormaPago = new List<DetalleFormaPago>();
        }

        /// <summary>
        /// Blocking variant: builds the ticket and returns whatever Impresora.Imprimir reports.
        /// </summary>
        public bool Impimir()
        {
            Ticket oTicket = ArmarTicket();
            Impresora oImpresora = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return oImpresora.Imprimir(oTicket);
        }

        /// <summary>
        /// The ticket is built on the calling thread before the task is handed back; only the
        /// printing itself goes through ImprimirAsync.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            Ticket oTicket = ArmarTicket();
            Impresora oImpresora = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return oImpresora.ImprimirAsync(oTicket);
        }

        private Ticket ArmarTicket()
        {
            Ticket oTicket = new Ticket();
            //Cabecera
            oTicket.AgregaEncabezadoTicket();
            oTicket.AgregaLineaTicket(oTicket.TextoIzquierda(StringFormsUtil._impReciboProProveedor + ": " + this.NombreProveedor));
            oTicket.AgregaLineaTicket(oTicket.TextoIzquierda(StringFormsUtil._impReciboProContacto + ": " + this.ContactoProveedor));
            oTicket.AgregaLineaTicket(oTicket.TextoIzquierda(StringFormsUtil._impReciboProNumeroRecibo + ": " + this.NumeroRecibo));
            oTicket.AgregaLineaTicket(oTicket.TextoIzquierda(StringFormsUtil._genLblFecha + ": " + this.FechaEmision.ToString("dd/MM/yyyy")));
            oTicket.AgregaLineaTicket(oTicket.TextoIzquierda(StringFormsUtil._impReciboProConcepto + ": " + this.Concepto));
            oTicket.AgregaLineaTicket(oTicket.LineaCarateres('-'));
            //Titulo de detalle
            oTicket.AgregaLineaTicket(string.Format("{0,-12}{1,-9}{2,9}{3,10}", StringFormsUtil._impReciboProCompra, StringFormsUtil._impReciboProAbono, StringFormsUtil._impReciboProInteres, StringFormsUtil._impReciboProTotal));
            oTicket.AgregaLineaTicket(oTicket.LineaCarateres('-'));
            foreach (DetallePagoReciboProveedor item in this.DetallePagos)
            {
                // Each amount's decimal string is passed through MascarasUtil with the C5 mask,
                // the same formatting used for every amount on this ticket.
                oTicket.AgregaLineaTicket(string.Format("{0,-12}{1,-9}{2,9}{3,10}", item.Comprobante, MascarasUtil.ToMaskedString(item.MontoAbono.ToString(), "", "C5"), MascarasUtil.ToMaskedString(item.MontoInteres.ToString(), "", "C5"), MascarasUtil.ToMaskedString(item.MontoTotal.ToString(), "", "C5")));
            }
            oTicket.AgregaLineaTicket(oTicket.LineaCarateres('-'));
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos(StringFormsUtil._impReciboProTotal, StringFormsUtil._impReciboProMontoTotal + " " + MascarasUtil.ToMaskedString(this.Total.ToString(), "", "C5")));
            oTicket.AgregaLineaTicket(oTicket.LineaCarateres('-'));
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos(StringFormsUtil._impReciboProSaldoAnterior, MascarasUtil.ToMaskedString(this.SaldoAnterior.ToString(), "", "C5")));
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos(StringFormsUtil._impReciboProAbono, MascarasUtil.ToMaskedString(this.Abono.ToString(), "", "C5")));
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos(StringFormsUtil._impReciboProSaldoActual, MascarasUtil.ToMaskedString(this.SaldoActual.ToString(), "", "C5")));
            oTicket.AgregaLineaTicket(oTicket.LineaCarateres('-'));
            //Forma de Pago
            oTicket.AgregaLineasEnBlanco(1);
            AgregaInformacionPago(oTicket);
            //Firma
            oTicket.AgregaLineasEnBlanco(2);
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos("______________", "______________"));
            oTicket.AgregaLineaTicket(oTicket.TextoExtremos(StringFormsUtil._impReciboProFirmaProveedor, StringFormsUtil._impReciboProFirmaEmpresa));
            // A null or non-positive setting adds no trailing blank lines; a value such as 3 adds
            // three.
            short? nLineasBlanco = Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;
            if (nLineasBlanco.HasValue)
            {
                if (nLineasBlanco > 0)
                {
                    oTicket.AgregaLineasEnBlanco(Convert.ToInt16(nLineasBlanco));
                }
            }

            // When cutting is enabled the cut command is appended as the very last line, after the
            // trailing blank lines.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
            {
                oTicket.AgregaLineaTicket(oTicket.CortaTicket());
            }
            return oTicket;
        }

        private void AgregaInformacionPago(Ticket ticket)
        {
            // GroupBy keeps the order in which each payment code first appears, so payment methods
            // print in entry order, one block per code.
            List<IGrouping<int, DetalleFormaPago>> lista = DetalleFormaPago.GroupBy(x => x.CodTipoPago).ToList();
            for (int i = 0; i < lista.Count; i++)
            {
                int CodigoTipoPago = lista[i].Key;
                // NombrePago depends only on CodTipoPago, so regrouping by it yields a single
                // group per code, which FirstOrDefault takes, and the amounts of that code are
                // summed. Two cash entries of 100 and 50 print as one line totalling 150.
                var Formapago = this.DetalleFormaPago.Where(x => x.CodTipoPago == CodigoTipoPago).GroupBy(x => x.NombrePago).Select(x => new { NombrePago = x.Key, MontoTotal = x.Sum(m => m.Monto) }).FirstOrDefault();
                // The name is right-aligned in 23 characters and the amount in 17, for 40 in
                // total.
                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", Formapago.NombrePago, MascarasUtil.ToMaskedString(Formapago.MontoTotal.ToString(), "", "C5")));
                if (CodigoTipoPago == (int)Aplicacion.TipoPago.TipoPagoEnum.Cheque | CodigoTipoPago == (int)Aplicacion.TipoPago.TipoPagoEnum.Transferencia)//Cheque | Transferencia
                {
                    // For cheques and transfers each distinct pair of document number and bank is
                    // listed once, so repeated entries with the same pair print a single
                    // reference.
                    var DetallePago = this.DetalleFormaPago.Where(x => x.CodTipoPago == CodigoTipoPago).GroupBy(x => new { x.Documento, x.Banco }).Select(x => new { NumeroDocumento = x.Key.Documento, NombreBanco = x.Key.Banco }).ToList();
                    for (int j = 0; j < DetallePago.Count; j++)
                    {
                        var item = DetallePago[j];
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1}", CodigoTipoPago == (int)Aplicacion.TipoPago.TipoPagoEnum.Cheque ? StringFormsUtil._impReciboProNumeroCheque : StringFormsUtil._impReciboProNumeroTransferencia, " " + item.NumeroDocumento));
                        // The bank line is skipped when the bank is null, empty or only
                        // whitespace.
                        if (!string.IsNullOrWhiteSpace(item.NombreBanco))
                        {
                            ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format("{0,23}{1}", StringFormsUtil._impReciboProBanco, " " + item.NombreBanco)));
                        }
                    }
                }
            }
        }
    }
}
