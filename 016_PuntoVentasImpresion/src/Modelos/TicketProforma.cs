/*
 * Prints a proforma by reusing the invoice receipt steps inherited from TicketFactura under a
 * proforma label, then appending a block of commercial conditions. The caller sets the six string
 * properties before printing, and ArmarTicket writes them after the totals. ImprimirAsync builds
 * the receipt and hands it to the configured printer.
 */
using System.Threading.Tasks;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketProforma : TicketFactura
    {
        /// <summary>
        /// Printed as-is after its label; a null value prints only the label, since string
        /// concatenation treats null as empty.
        /// </summary>
        public string Vigencia { get; set; }
        public string Atencion { get; set; }
        public string Condicion { get; set; }
        public string TiempoDeEntrega { get; set; }
        public string Observaciones { get; set; }
        public string Moneda { get; set; }

        public override Task<bool> ImprimirAsync()
        {

            Ticket ticket = this.ArmarTicket();

            Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return impresora.ImprimirAsync(ticket);
        }

        protected override Ticket ArmarTicket()
        {
            string nombreComprobante = StringFormsUtil._impProformaNumeroProforma;

            Ticket ticket = new Ticket();
            this.ArmarEncabezadoImpresion(nombreComprobante, ticket);
            this.ArmarCuerpoImpresion(ticket);
            this.ArmarTotalesImpresion(ticket);
            // Conditions sit between the totals and the exempt legend and footer.
            this.ArmarCondicionesProforma(ticket);
            ticket.AgregarLeyendaExentos();
           
            ticket.AgregaPieTicket();

            ArmarLineasEnBlancoImpresion(ticket);

            return ticket;
        }

        private void ArmarCondicionesProforma(Ticket ticket)
        {
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaVigencia + ": " + this.Vigencia));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaAtencion + ": " + this.Atencion));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaCondicion + ": " + this.Condicion));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaTiempoDeEntrega + ": " + this.TiempoDeEntrega));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaObservaciones + ": " + this.Observaciones));
            // Unlike the lines above, the currency line adds no ": " separator, so any spacing
            // comes from the label text itself.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impProformaMonedaImprime + this.Moneda));
        }
    }
}
