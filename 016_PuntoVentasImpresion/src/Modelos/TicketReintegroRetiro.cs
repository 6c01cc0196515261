/*
 * Builds and prints a cash withdrawal or refund slip for a cash box. The caller sets the public
 * properties and then calls Imprimir. Imprimir assembles the Ticket through ArmarTicket and sends
 * it to the printer location in the configuration. The title depends on the type number passed to
 * the constructor. Configuration flags, read from the shared Configuracion instance each time they
 * are checked, decide whether the drawer opens, the user name is printed, blank lines are added
 * and the paper is cut.
 */
using System;
using PuntoVentas.Impresion.Modelos;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketReintegroRetiro
    {
        #region Constructor
        /// <summary>
        /// Any value other than 1, including 0 or an unexpected number, selects the refund title.
        /// </summary>
        public TicketReintegroRetiro(int identificaTipo)
        {
            this.identificaTipo = identificaTipo;
        }

        /// <summary>
        /// Casts the enum to its integer value, so Tipos.Reintegro ends up in the same branch as
        /// passing 1 directly.
        /// </summary>
        public TicketReintegroRetiro(Tipos tipo) : this((int)tipo) { }

        // As the program names them: ImpresionTicket calls type 1 (the manual movement's Retiro choice)
        // Reintegro, and an identificaTipo of 1 prints the withdrawal title.
        public enum Tipos { Reintegro = 1, Retiro = 0 }
        #endregion

        #region Atributos
        private int identificaTipo;
        private const string FORMATO_DETALLE = "{0,-5}{1,10}";
        #endregion

        #region Propiedades
        public int NumeroCaja { get; set; }
        /// <summary>
        /// Must be non-null when printing, since ToString is called on it if the user-name option
        /// is on.
        /// </summary>
        public string NombreUsuario { get; set; }
        public DateTime fecha { get; set; }
        /// <summary>
        /// Must be non-null when printing, because ArmarTicket calls ToString on it.
        /// </summary>
        public string concepto { get; set; }
        public decimal importe { get; set; }
        #endregion

        #region Metodos
        private Ticket ArmarTicket()
        {
            var ticket = new Ticket();
            ticket.AgregaEncabezadoTicket();
            var titulo = identificaTipo == 1 ? PuntoVentas.Common.Util.StringFormsUtil._impRetiroTitulo :
                        PuntoVentas.Common.Util.StringFormsUtil._impReintegroTitulo;
            // When the configuration asks for it, the drawer-opening command goes before the
            // title, so the drawer opens as the slip starts printing.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.AbreCajonRetiros)
            {
                ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.AbreCajon()));
            }

            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(titulo)));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(PuntoVentas.Common.Util.StringFormsUtil._impFacCajaNro
                   + ": " + NumeroCaja.ToString()));

            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeNombreUsuarioLogeado)
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(PuntoVentas.Common.Util.StringFormsUtil._impFacUsuario
                     + ": " + NombreUsuario.ToString()));

            // The hh pattern gives a 12-hour clock with no AM/PM marker.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(fecha.ToString(@"dd/MM/yyyy hh:mm:ss")));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // Only the label is wrapped in bold; the amount is appended after it, formatted with
            // the C5 mask.
            ticket.AgregaLineaTicket(ticket.TextoNegrita(PuntoVentas.Common.Util.StringFormsUtil._impImporte + ": ")
                + PuntoVentas.Common.Util.MascarasUtil.ToMaskedString(importe.ToString(), "", "C5"));
            ticket.AgregaLineaTicket(ticket.TextoNegrita(PuntoVentas.Common.Util.StringFormsUtil._impReciboProConcepto + ": ")
                + concepto.ToString());
            // A spacer, a dashed line and another spacer leave room above the signature caption.
            ticket.AgregaLineaTicket(ticket.LineaCarateres(' '));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.LineaCarateres(' '));
            ticket.AgregaLineaTicket(PuntoVentas.Common.Util.StringFormsUtil._impFirma);
            ticket.AgregaLineaTicket(PuntoVentas.Common.Util.StringFormsUtil._impUsuariof + NombreUsuario);
            // Blank lines are added only when the setting exists and is greater than zero; here
            // the value is converted to Int16.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket != null)
                if (Convert.ToInt32(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket) > 0)
                    ticket.AgregaLineasEnBlanco(Convert.ToInt16(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket));
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            return ticket;
        }

        /// <summary>
        /// The printer location is read from the configuration on every call, so a changed setting
        /// applies to the next print.
        /// </summary>
        public bool Imprimir()
        {
            Ticket ticket = ArmarTicket();
            Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.
                                        Instancia(false).Impresion.UbicacionImpresora);
            return impresora.Imprimir(ticket);
        }

        #endregion
    }
}
