/*
 * Builds the ticket printed for a payment against an apartado by overriding ArmarTicket again. It
 * prints the configured header, the receipt number, seller, client, date and due date, then the
 * apartado number between dash rules, the total, the amount paid and the balance, and finally
 * payment forms, voucher, footer and trailing blank lines. No item lines are printed, and the
 * inherited ArmarTotalesImpresion is not used.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketAbonoApartado : TicketApartado
    {
        public string ComprobanteApartado { get; set; }

        public decimal PagoCuenta { get; set; }
        public decimal Saldo { get; set; }


        protected override Ticket ArmarTicket()
        {
            string leyendaFacturaNumero = StringFormsUtil._impFacNumeroRecibo;
            Ticket ticket = new Ticket();
            // Uses the configured header directly instead of ArmarEncabezadoImpresion, so the
            // inherited header step is skipped.
            ticket.AgregaEncabezadoTicket();

            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(leyendaFacturaNumero + ": " + this.Comprobante));
            ticket.AgregaLineasEnBlanco(1);

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacVendedor + ": " + this.NombreVendedor));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacCliente + ": " + this.NombreCliente));
            // "HH" is a 24-hour clock, so morning and afternoon times print differently.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(this.Fecha.ToString("dd/MM/yyyy HH:mm:ss")));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacFechaVencimiento + ": " + this.FechaVencimiento.ToString("dd/MM/yyyy")));

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacNumeroApartadoAbono + this.ComprobanteApartado));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // {0,23}{1,17} right-aligns the label in 23 columns and the value in 17, filling
            // Ticket's 40 columns when both fit; e.g. a 6-character label gets 17 leading spaces.
            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", StringFormsUtil._impFacTotal + ":", TextFormateado(16, MascarasUtil.ToMaskedString(Total.ToString(), "", "C5"))));
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", StringFormsUtil._impFacpagoACuenta + ":", TextFormateado(16, MascarasUtil.ToMaskedString(PagoCuenta.ToString(), "", "C5"))));
            // Saldo is printed as supplied, not derived from Total and PagoCuenta.
            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", StringFormsUtil._impFacSaldo + ":", TextFormateado(16, MascarasUtil.ToMaskedString(Saldo.ToString(), "", "C5"))));

            ticket.AgregaLineasEnBlanco(1);
            // Payment forms and voucher come from the inherited helpers and are placed before the
            // footer.
            ArmarFormasPagoTicket(ticket, false);
            ArmarVoucher(ticket);

            ticket.AgregaPieTicket();

            ArmarLineasEnBlancoImpresion(ticket);
            return ticket;
        } 
    }
}
