/*
 * Builds and prints a ticket for a goods movement between stores held in one
 * cen_movimiento_articulo_tienda record. cen_tipo_movimiento drives the layout: "1" prints a
 * dispatch with code, name and sent quantity per line through DetalleLineas. "2" prints a
 * reception with received quantity and difference through DetalleLineasRecepcion. The same value
 * decides which store name is shown as origin and which as destination. ArmarTicket writes the
 * header, details and three signature blocks, and Impimir or ImprimirAsync send a freshly built
 * ticket to the configured printer.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using Core = PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketEnvioEntreTiendas
    {
        private cen_movimiento_articulo_tienda _movimiento;
        /// <summary>
        /// Ten plus fifteen plus fifteen gives 40 characters, with the quantity right-aligned in
        /// the last column.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}"; //codigo art., nombre art., cantidad
        /// <summary>
        /// Sixteen plus twelve plus twelve gives 40 characters, with both quantity columns
        /// right-aligned.
        /// </summary>
        private const string FORMATO_DETALLE_RECEPCION = "{0,-16}{1,12}{2,12}"; //nombre art., cantidad Recibida, cantidad Diferencia

        /// <summary>
        /// Only the reference is kept, and it is read when a ticket is built. Changes made to the
        /// record before printing therefore appear on the ticket.
        /// </summary>
        public TicketEnvioEntreTiendas(cen_movimiento_articulo_tienda mov)
        {
            _movimiento = mov;
        }

        /// <summary>
        /// Builds the ticket and prints it synchronously, returning the printer's result.
        /// </summary>
        public bool Impimir()
        {
            var imprimir = ArmarTicket();
            Impresora printer = new Impresora(Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return printer.Imprimir(imprimir);
        }

        private Ticket ArmarTicket()
        {
            Ticket ticket = new Ticket();
            // For type "1" the local store is the origin and the other store the destination; for
            // "2" it is the reverse. Any other value shows the other store's name in both places.
            string tiendaOrigen = (_movimiento.cen_tipo_movimiento == "1" ? _movimiento.cen_tienda_local_nombre_dsl : _movimiento.cen_tienda_nombre_dsl);
            string tiendaDestino = (_movimiento.cen_tipo_movimiento == "2" ? _movimiento.cen_tienda_local_nombre_dsl : _movimiento.cen_tienda_nombre_dsl);

            //Encabezado movimiento.
            ticket.AgregaEncabezadoTicket();
            // The voucher number is appended after the bold title rather than inside the
            // TextoNegrita call.
            ticket.AgregaLineaTicket(ticket.TextoNegrita(StringFormsUtil.MdttkMovimientoEntreTiendas) + _movimiento.cen_comprobante_cmp);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkUsuario + _movimiento.seg_usuario.usr_nombre_nbr));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkFecha + _movimiento.cen_fecha_hora_tmp));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkTiendaOrigen + tiendaOrigen));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkTiendaDestino + tiendaDestino));
            // Any value other than "1" is labelled as a reception.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkTipoComprobanteT + (_movimiento.cen_tipo_movimiento == "1" ? StringFormsUtil.MdttkEnvioEntreTiendas : StringFormsUtil.MdttkRecepcionEntreTiendas)));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkTextoEntreTiendas));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            //agregar detalle movimientos
            if (_movimiento.cen_tipo_movimiento == "1")
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil.MdttkCodigo, StringFormsUtil.MdttkArticulo, StringFormsUtil.MdttkCantidad));
            else if (_movimiento.cen_tipo_movimiento == "2")
            {
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE_RECEPCION, StringFormsUtil.MdttkArticulo, StringFormsUtil.MdttKCantidadRecibida, StringFormsUtil.MdttkCantidadDiferencia));
            }

            // Each detail line goes to the handler matching the type. With any other type, this
            // loop prints nothing and the heading above is skipped, leaving only header and
            // footer.
            foreach (var linea in _movimiento.cen_movimiento_articulo_tienda_detalle)
            {
                if (_movimiento.cen_tipo_movimiento == "1")
                    DetalleLineas(linea, ticket);
                else if (_movimiento.cen_tipo_movimiento == "2")
                {
                    DetalleLineasRecepcion(linea, ticket);
                }
            }

            //Pie del ticket y firmas
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            // Each of the three signature blocks has a caption, one blank line, then an underscore
            // rule to sign on.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkFirmaResponsable));
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('_'));

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkFirmaRecibido));
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('_'));

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.MdttkTransporte));
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('_'));


            // A null setting counts as zero lines.
            int lineaenblanco = (Core.Configuracion.Instancia().Impresion.LinesEnBlancoTicket == null ? 0 : Convert.ToInt16(Core.Configuracion.Instancia().Impresion.LinesEnBlancoTicket));

            if (lineaenblanco > 0)
                ticket.AgregaLineasEnBlanco(lineaenblanco);

            if (Core.Configuracion.Instancia().Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());


            return ticket;

        }

        /// <summary>
        /// Prints a dispatch line: SKU in the first column, name in the second, sent quantity
        /// right-aligned in the third.
        /// </summary>
        private void DetalleLineas(cen_movimiento_articulo_tienda_detalle linea, Ticket ticket)
        {
            string codigoart = linea.inv_articulo.art_sku_cod;
            string nombreart = linea.inv_articulo.art_nombre_nbr;
            if (Core.Configuracion.Instancia().Impresion.ImprimeNombreArtCompleto)
            {
                nombreart = linea.inv_articulo.art_nombre_nbr;
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                    MascarasUtil.TextFormateado(9, linea.inv_articulo.art_sku_cod, false), MascarasUtil.TextFormateado(13, linea.inv_articulo.art_nombre_nbr, false), MascarasUtil.TextFormateado(15, MascarasUtil.ToMaskedCantString(linea.mda_cantidad_movimiento_ctd.ToString(),""), false)));

                // With full names, SKU text past 9 characters and name text past 13 continue on
                // following lines, side by side in 10-wide and 30-wide columns. Example: a
                // 12-character SKU and a 20-character name leave 3 and 7 characters, so one extra
                // line holds both pieces.
                if (codigoart.Length > 9 || nombreart.Length > 13)
                {
                    string codigoartLinea = "";
                    if (codigoart.Length > 9)
                        codigoartLinea = codigoart.Substring(9, codigoart.Length - 9);

                    string nombreartLinea = "";
                    if (nombreart.Length > 13)
                        nombreartLinea = nombreart.Substring(13, nombreart.Length - 13);

                    List<string> listaCodItem = codigoartLinea.splitByLength(9);
                    List<string> listaCodNom = nombreartLinea.splitByLength(30);
                    // The loop runs to the longer list, and the index checks fill the shorter side
                    // with empty text, so the lists may differ in length.
                    for (int i = 0; i < (listaCodItem.Count > listaCodNom.Count ? listaCodItem.Count : listaCodNom.Count); i++)
                    {
                        string codigoitems = listaCodItem.Count > i ? listaCodItem[i] : string.Empty;
                        string nombreitems = listaCodNom.Count > i ? listaCodNom[i] : string.Empty;
                        ticket.AgregaLineaTicket(string.Format("{0,-10}{1,-30}", codigoitems, nombreitems));
                    }
                }
            }
            else
            {
                // Without full names, no continuation lines are printed, and the name is given
                // width 14 instead of 13.
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                    MascarasUtil.TextFormateado(9, codigoart, false), MascarasUtil.TextFormateado(14, nombreart, false), MascarasUtil.TextFormateado(15, MascarasUtil.ToMaskedCantString(linea.mda_cantidad_movimiento_ctd.ToString(),""), false)));
            }
        }

        /// <summary>
        /// Prints a reception line: name, received quantity and the difference of received minus
        /// sent. Example: 10 sent and 8 received gives -2, and a null received quantity counts as 0
        /// in the difference.
        /// </summary>
        private void DetalleLineasRecepcion(cen_movimiento_articulo_tienda_detalle linea, Ticket ticket)
        {
            string nombreart = linea.inv_articulo.art_nombre_nbr;
            decimal dif = Convert.ToDecimal(linea.mda_cantidad_recibida_ctd ?? 0) - linea.mda_cantidad_movimiento_ctd;

            if (Core.Configuracion.Instancia().Impresion.ImprimeNombreArtCompleto)
            {
                nombreart = linea.inv_articulo.art_nombre_nbr;
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE_RECEPCION,
                    MascarasUtil.TextFormateado(15, linea.inv_articulo.art_nombre_nbr, false), MascarasUtil.TextFormateado(11, MascarasUtil.ToMaskedCantString(Convert.ToDecimal(linea.mda_cantidad_recibida_ctd)), false), MascarasUtil.TextFormateado(12, MascarasUtil.ToMaskedCantString(dif), false)));

                // With full names, name text past 15 characters continues below the row on 40-wide
                // lines with no quantity columns.
                if (nombreart.Length > 15)
                {
                    string nombreartLinea = "";
                    if (nombreart.Length > 15)
                        nombreartLinea = nombreart.Substring(15, nombreart.Length - 15);

                    List<string> listaCodNom = nombreartLinea.splitByLength(40);
                    for (int i = 0; i < listaCodNom.Count; i++)
                    {
                        string nombreitems = listaCodNom.Count > i ? listaCodNom[i] : string.Empty;
                        ticket.AgregaLineaTicket(string.Format("{0,-40}", nombreitems));
                    }
                }
            }
            else
            {
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE_RECEPCION,
                    MascarasUtil.TextFormateado(15, nombreart, false), MascarasUtil.TextFormateado(11, MascarasUtil.ToMaskedCantString(Convert.ToDecimal(linea.mda_cantidad_recibida_ctd)), false), MascarasUtil.TextFormateado(12, MascarasUtil.ToMaskedCantString(dif), false)));
            }
        }

        /// <summary>
        /// Like Impimir, except printing runs as the returned task; the ticket itself is built
        /// before the method returns.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            var imprimir = ArmarTicket();
            Impresora printer = new Impresora(Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return printer.ImprimirAsync(imprimir);
        }

    }
}
