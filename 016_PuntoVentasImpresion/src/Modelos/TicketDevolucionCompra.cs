/*
 * Prints a supplier purchase-return credit note. The constructor converts the data record into a
 * NotaCreditoProveedor model once. ArmarTicket lays the model out as a 40-column ticket: note
 * number, header, supplier data, an item table, totals and three signature lines.
 * ArmarLineasEnBlancoImpresion then adds the configured blank lines and paper cut. Imprimir and
 * ImprimirAsync build the ticket and send it to an Impresora at the configured printer location,
 * passing 2 as a second argument.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;
using PuntoVentas.Impresion;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketDevolucionCompra
    {
        NotaCreditoProveedor _nota;
        /// <summary>
        /// When true, ArmarTicket prints the copy caption as its first line. The field is read on
        /// every build, so it must be set before Imprimir or ImprimirAsync is called.
        /// </summary>
        public Boolean Reimpresion = false;

        /// <summary>
        /// Columns of 10, 15 and 15 make 40 characters. The item cells are passed to TextFormateado
        /// with 9, 14 and 15.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}";

        public TicketDevolucionCompra(com_nota_credito_proveedor nota)
        {
            // The ticket is built from this converted model, never from the record passed in.
            _nota = new NotaCreditoProveedor().ConvertirAModelo(nota);
        }

        private Ticket ArmarTicket()
        {
            var ticket = new Ticket();
            if (Reimpresion) {
                ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impCompDevCopia));
            }
            // The copy caption and the note number are added before AgregaEncabezadoTicket, so
            // they print above the shared header.
            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impCompraDevNro + _nota.Comprobante));
            ticket.AgregaEncabezadoTicket();             
            
            //Aplicar Formato
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impComDevProveedor + _nota.NombreProveedor));
            // The phone line is skipped when the contact is null, empty or whitespace.
            if (!String.IsNullOrWhiteSpace(_nota.ContactoProveedor))
            {
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impCompDevTelefono + _nota.ContactoProveedor));
            }
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impCompraDevFecha + _nota.Fecha.ToShortDateString()));
            ticket.AgregaLineaTicket(StringFormsUtil._impCompDevPor + _nota.ComprobanteFactura);
            ticket.AgregaLineaTicket(StringFormsUtil._impCompDevPorConcepto + _nota.Concepto);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil._impFacCant, StringFormsUtil._impFacProducto, StringFormsUtil._impPrecio));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // One row per detail: quantity, article name and unit price. The totals below come
            // from the note's SubTotal, Impuestos and Total, not from summing these rows.
            foreach (var d in _nota.Detalles)
            {
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                MascarasUtil.TextFormateado(9, MascarasUtil.ToMaskedCantString(d.Cantidad.ToString(), "")),
                MascarasUtil.TextFormateado(14, d.NombreArticulo),
                MascarasUtil.TextFormateado(15, MascarasUtil.ToMaskedString(d.PrecioUnitario.ToString(), "", "C5"))));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impCompDevSubTotal + ":" + MascarasUtil.ToMaskedString(_nota.SubTotal.ToString(), "", "C5")));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impIV + ":" + MascarasUtil.ToMaskedString(_nota.Impuestos.ToString(), "", "C5")));
            ticket.AgregaLineaTicket(ticket.TextoDerecha("_________________"));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impReciboProTotal + ":" + MascarasUtil.ToMaskedString(_nota.Total.ToString(), "", "C5")));

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impCompDevFirmaProveedor + "________________"));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impRecibidoPor + "________________"));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impAutorizado + "________________"));

            ArmarLineasEnBlancoImpresion(ticket);
            return ticket;
        }

        /// <summary>
        /// LinesEnBlancoTicket is nullable here. Null, zero or a negative value adds no blank
        /// lines, and a positive value adds that many after Convert.ToInt16. A paper cut follows
        /// when CortaPapel is set. The method uses only configuration and the given ticket, no
        /// instance state.
        /// </summary>
        protected static void ArmarLineasEnBlancoImpresion(Ticket ticket)
        {
            const Int16 Ninguno = 0;
            var _linesEnBlanco = Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;
            if (_linesEnBlanco.HasValue)
            {
                if (_linesEnBlanco > Ninguno)
                {
                    ticket.AgregaLineasEnBlanco(Convert.ToInt16(_linesEnBlanco));
                }
            }

            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
            {
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            }
        }

        public Boolean Imprimir()
        {
            var t = this.ArmarTicket();
            var i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            // Unlike the card audit ticket, the printer call receives 2 as a second argument.
            return i.Imprimir(t, 2);
        }

        public virtual Task<bool> ImprimirAsync()
        {
            var t = this.ArmarTicket();
            var i = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

            return i.ImprimirAsync(t, 2);
        }
    }
}
