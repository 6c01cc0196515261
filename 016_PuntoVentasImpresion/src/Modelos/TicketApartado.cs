/*
 * Prints an apartado ticket by reusing the inherited header and body steps with the apartado
 * legend and replacing only the totals block, which ends with the due date taken from
 * FechaVencimiento.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using System;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketApartado : TicketFactura
    {
        public DateTime FechaVencimiento { get; set; }
        protected override Ticket ArmarTicket()
        {
            string leyendaFacturaNumero = StringFormsUtil._impFacNumeroApartado;
            Ticket ticket = new Ticket();
            ArmarEncabezadoImpresion(leyendaFacturaNumero, ticket);

            ArmarCuerpoImpresion(ticket);

            ArmarTotalesImpresion(ticket);
          
            // The exentos legend appears only when the print configuration asks for it, and it
            // comes before the footer.
            ticket.AgregarLeyendaExentos(); 
            ticket.AgregaPieTicket();

            ArmarLineasEnBlancoImpresion(ticket);
            return ticket;
        }

        /// <summary>
        /// Replaces the inherited totals with a single Total row, a dash rule and the due date.
        /// </summary>
        protected override void ArmarTotalesImpresion(Ticket ticket)
        {
            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", StringFormsUtil._impFacTotal + ":", TextFormateado(16, MascarasUtil.ToMaskedString(Total.ToString(), "", "C5"))));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacFechaVencimiento + ": " + this.FechaVencimiento.ToString("dd/MM/yyyy")));
        }
    }
    
}
