/*
 * Builds and prints a receipt-printer ticket for a stock entry or exit made of one or more
 * ListadoMovimientos rows. The constructor only stores the ticket kind, the rows and a
 * movement-type label. ArmarTicket turns them into a Ticket, reading print and inventory settings
 * from Configuracion to decide which columns, names, serial numbers and locations appear. When
 * locations are enabled, it calls Ubicacion once per row to query the warehouse location. Impimir
 * and ImprimirAsync each build a fresh ticket on every call and hand it to an Impresora at the
 * configured printer location.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using Core = PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketEntradaSalida
    {
        /// <summary>
        /// The ticket kind picks the title word and which warehouse Ubicacion searches. The aliases
        /// share values with Entrada and Salida, so a ticket built with TicketEntrada compares
        /// equal to Entrada everywhere below.
        /// </summary>
        public enum TipoTicket
        {
            Entrada = 0,
            Salida = 1,
            // The names the stock movement screen uses.
            TicketEntrada = Entrada,
            TicketSalida = Salida
        };

        /// <summary>
        /// The first row supplies the header's voucher number, date and description. With an empty
        /// list, ListaMovimientosTemp is null and the first header line throws.
        /// </summary>
        private List<ListadoMovimientos> _ListaMovimientos;
        private TipoTicket _tipo;
        /// <summary>
        /// Free text printed after the label and title word on the movement-type header line.
        /// </summary>
        private string _TipoMov;


        /// <summary>
        /// Quantity left-aligned in 10 characters, article left-aligned in 15 and cost
        /// right-aligned in 15, for 40 characters per line when costs are shown.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}"; //cantidad, artículo, costo
        /// <summary>
        /// Ten plus thirty characters, used for the no-cost layout and for continuation lines of
        /// long names, which get an empty quantity column.
        /// </summary>
        private const string FORMATO_DETALLE2 = "{0,-10}{1,-30}"; //cantidad, artículo


        public TicketEntradaSalida(TipoTicket tipo, List<ListadoMovimientos> lista, string TipoMov)
        {
            this._tipo = tipo;
            this._ListaMovimientos = lista;
            this._TipoMov = TipoMov;

        }

        /// <summary>
        /// Assembles the ticket in print order: store header, bold centred title, voucher data,
        /// optional user name, column headings, one block per row, optional total, signature lines,
        /// extra blank lines and an optional paper cut.
        /// </summary>
        private Ticket ArmarTicket()
        {
            // Most flags are read from this instance; the per-row code calls Instancia() again for
            // the article-code and full-name flags.
            Core.Configuracion _configSistema = Core.Configuracion.Instancia(true);
            Ticket ticket = new Ticket();
            ticket.AgregaEncabezadoTicket();
            string tipotext = string.Empty;
            // Only Entrada selects index 0; Salida and any other value fall to index 1.
            if (this._tipo == TipoTicket.Entrada)
                tipotext = StringFormsUtil._tckMovEntradaSalida[0]; //Entrada
            else
                tipotext = StringFormsUtil._tckMovEntradaSalida[1]; //Salida

            ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(tipotext + StringFormsUtil._tckMovEntradaSalida[17])));

            // Only the first row's voucher, date and description are printed; later rows
            // contribute detail lines only.
            var ListaMovimientosTemp = _ListaMovimientos.FirstOrDefault();

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(tipotext + " " + StringFormsUtil._tckMovEntradaSalida[2] + ": " + ListaMovimientosTemp.comprobante)); //numero comprobante
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckMovEntradaSalida[3] + ": " + ListaMovimientosTemp.fechhora.ToString())); //fecha
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckMovEntradaSalida[4] + tipotext + ": " + this._TipoMov)); //tipo mov
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckMovEntradaSalida[5] + ": " + ListaMovimientosTemp.Descripcion)); //descripcion
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(""));

            if (_configSistema.Impresion.ImprimeNombreUsuarioLogeado)
            {
                // The logged-in user is read at print time, so a reprint shows whoever is logged
                // in then, not a value stored on the rows.
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckMovEntradaSalida[6] + ": " + GestorUsuarios.UsuarioLogeado.Nombre)); //USUARIO QUE EFECTUA
            }

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            //agregar detalle movimientos
            if (_configSistema.Inventario.MuestraCostoEnEntradaSalida)
            {
                // The heading layout follows the same flag that picks each row's layout below, so
                // headings and columns line up.
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil._tckMovEntradaSalida[8], StringFormsUtil._tckMovEntradaSalida[9], StringFormsUtil._tckMovEntradaSalida[10]));
            }
            else
            {
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE2, StringFormsUtil._tckMovEntradaSalida[8], StringFormsUtil._tckMovEntradaSalida[9]));
            }

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            foreach (var movimiento in _ListaMovimientos)
            {
                string codigoart = string.Empty;
                string nombreart = string.Empty;
                //si se configura que se muestre el código del arículo
                if (Core.Configuracion.Instancia().Impresion.ImprimeCodigoArtTicket)
                    codigoart = movimiento.CodigoArticulo + " ";

                nombreart = movimiento.NombreArt;

                //si se configura que se muestre el nombre completo del artículo o continuo en la siguiente linea
                if (Core.Configuracion.Instancia().Impresion.ImprimeNombreArtCompleto)
                {
                    if (_configSistema.Inventario.MuestraCostoEnEntradaSalida)
                    {
                        ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                        MascarasUtil.TextFormateado(9, MascarasUtil.ToMaskedCantString(movimiento.cantidad.ToString(),""), false), MascarasUtil.TextFormateado(14, codigoart + nombreart, false), MascarasUtil.TextFormateado(15, MascarasUtil.ToMaskedString(movimiento.CostoUnit.ToString(), "", "C5"), false)));
                        string nombreFormato = codigoart + nombreart;
                        // Code-and-name text fits a 14-wide field, and everything from index 13
                        // onward is printed again on continuation lines. Example: a 40-character
                        // text gives 41 > 14, so the 27 characters from index 13 go through
                        // splitByLength(30) into the article column.
                        if (nombreFormato.Length + 1 > 14)
                        {
                            List<string> linealista = nombreFormato.Substring(13, nombreFormato.Length - 13).splitByLength(30);
                            for (int i = 0; i < linealista.Count; i++)
                            {
                                string s = linealista[i];
                                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE2, string.Empty, s));
                            }
                        }

                    }
                    else
                    {
                        ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE2,
                        MascarasUtil.TextFormateado(9, MascarasUtil.ToMaskedCantString(movimiento.cantidad.ToString(),""), false), MascarasUtil.TextFormateado(29, codigoart + nombreart, false)));
                        string nombreFormato = codigoart + nombreart;
                        // Same wrapping with the wider no-cost column: text of 29 or more
                        // characters continues from index 28.
                        if (nombreFormato.Length + 1 > 29)
                        {
                            List<string> linealista = nombreFormato.Substring(28, nombreFormato.Length - 28).splitByLength(30);
                            for (int i = 0; i < linealista.Count; i++)
                            {
                                string s = linealista[i];
                                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE2, string.Empty, s));
                            }
                        }

                    }
                }
                else
                {
                    if (_configSistema.Inventario.MuestraCostoEnEntradaSalida)
                    {
                        // Without full names, only the article name is cut to 25 characters, the
                        // code prefix is added after the cut, and no continuation lines follow.
                        nombreart = movimiento.NombreArt.Length > 25 ? movimiento.NombreArt.Substring(0, 25) : movimiento.NombreArt;
                        // For Honduras the masked cost gets a literal "L" prefix; every other
                        // country prints it without one.
                        if (PaisSistema.Pais != EntidadesAccesoDatos.PaisEjecutando.HONDURAS)
                            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                            MascarasUtil.TextFormateado(9, MascarasUtil.ToMaskedCantString(movimiento.cantidad.ToString(),""), false), MascarasUtil.TextFormateado(14, codigoart + nombreart, false), MascarasUtil.TextFormateado(15, MascarasUtil.ToMaskedString(movimiento.CostoUnit.ToString(), "", "C5"), false)));
                        else
                            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                            MascarasUtil.TextFormateado(9, MascarasUtil.ToMaskedCantString(movimiento.cantidad.ToString(),""), false), MascarasUtil.TextFormateado(14, codigoart + nombreart, false), MascarasUtil.TextFormateado(15, "L" + MascarasUtil.ToMaskedString(movimiento.CostoUnit.ToString(), "", "C5"), false)));
                    }
                    else
                    {
                        nombreart = movimiento.NombreArt.Length > 25 ? movimiento.NombreArt.Substring(0, 25) : movimiento.NombreArt;
                        ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE2,
                        MascarasUtil.TextFormateado(9,  MascarasUtil.ToMaskedCantString(movimiento.cantidad.ToString(),""), false), MascarasUtil.TextFormateado(14, codigoart + nombreart, false)));

                    }
                }

                // Serials print only when the setting is on and the row has at least one. Each
                // Codigo goes on its own line without column formatting.
                if (_configSistema.Impresion.ImprimeSeriesEnFactura && movimiento.Series.Count > 0)
                {
                    ticket.AgregaLineaTicket(StringFormsUtil._tckMovEntradaSalida[11]);

                    foreach (var items in movimiento.Series)
                    {
                        ticket.AgregaLineaTicket(items.Codigo);
                    }
                }

                //si se configura que se muestre la ubicación del artículo
                if (_configSistema.Impresion.ImprimeUbicacionArtTicket)
                {
                    // Entrada rows look up the location in idBodegaD, other kinds in idBodegaO; an
                    // empty result prints no location line.
                    if (_tipo == TipoTicket.Entrada)
                    {
                        string ubi = Ubicacion(movimiento.IdArt, movimiento.idBodegaD);
                        if (ubi != string.Empty)
                            ticket.AgregaLineaTicket(StringFormsUtil._tckMovEntradaSalida[16] + ": " + ubi);
                    }
                    else
                    {
                        string ubi = Ubicacion(movimiento.IdArt, movimiento.idBodegaO);
                        if (ubi != string.Empty)
                            ticket.AgregaLineaTicket(StringFormsUtil._tckMovEntradaSalida[16] + ": " + ubi);
                    }
                }
            }

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            // The total sums each row's Total field rather than recomputing from cost and
            // quantity. It follows the same Honduras prefix rule as the row costs.
            if (_configSistema.Inventario.MuestraCostoEnEntradaSalida)
            {
                if (PaisSistema.Pais != EntidadesAccesoDatos.PaisEjecutando.HONDURAS)
                    ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoExtremos(StringFormsUtil._tckMovEntradaSalida[13], MascarasUtil.ToMaskedString(DecimalString.ToStringTicket(_ListaMovimientos.Sum(x => x.Total)), "", "C5"))));
                else
                    ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoExtremos(StringFormsUtil._tckMovEntradaSalida[13], "L" + MascarasUtil.ToMaskedString(DecimalString.ToStringTicket(_ListaMovimientos.Sum(x => x.Total)), "", "C5"))));
            }

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.TextoExtremos("_____________", "_____________"));
            ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckMovEntradaSalida[14], StringFormsUtil._tckMovEntradaSalida[15]));

            // A null setting adds no lines. Otherwise the value goes through Convert.ToInt16, so
            // it must convert to a 16-bit integer.
            if (_configSistema.Impresion.LinesEnBlancoTicket != null)
            {
                if (Convert.ToInt16(_configSistema.Impresion.LinesEnBlancoTicket) > 0)
                {
                    ticket.AgregaLineasEnBlanco(Convert.ToInt16(_configSistema.Impresion.LinesEnBlancoTicket));
                }
            }

            if (_configSistema.Impresion.CortaPapel)
            {
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            }

            return ticket;

        }

        /// <summary>
        /// Returns the description of the location linked to the article's stock record in the
        /// given warehouse. It returns an empty string when no record matches or the record has no
        /// location. Include loads inv_ubicacion in the same query so the navigation can be read
        /// afterwards.
        /// </summary>
        private string Ubicacion(Guid idArt, Guid? idBod)
        {
            var ubicacion = new Common.Core.ControladorGenerico<EntidadesAccesoDatos.inv_stock_articulo_bodega>(true, true);

            EntidadesAccesoDatos.inv_stock_articulo_bodega artbod = ubicacion.GetFuenteDatos()
                .Include("inv_ubicacion").Where(x => x.art_id_idt == idArt && x.bod_id_idt == idBod).FirstOrDefault();

            string ubi = string.Empty;
            if (artbod != null)
                if (artbod.inv_ubicacion != null)
                    ubi = artbod.inv_ubicacion.ubi_descripcion_dsc;

            return ubi;
        }

        /// <summary>
        /// Builds a new ticket and prints it synchronously, returning Impresora.Imprimir's result;
        /// the printer location is read from settings on every call.
        /// </summary>
        public bool Impimir()
        {
            var imprimir = ArmarTicket();
            Impresora printer = new Impresora(Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return printer.Imprimir(imprimir);
        }

        /// <summary>
        /// The ticket is built synchronously before returning, and only the printing runs as the
        /// returned task.
        /// </summary>
        public Task<bool> ImprimirAsync()
        {
            var imprimir = ArmarTicket();
            Impresora printer = new Impresora(Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return printer.ImprimirAsync(imprimir);
        }
    }
}
