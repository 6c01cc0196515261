/*
 * Builds and prints the text ticket for a credit note, found by its voucher number. ArmarTicket
 * loads the note with its return lines, items, client and invoice. It then appends lines in order:
 * header, seller, client, date, concept, item detail, totals, signatures and footer. Honduras adds
 * a prefixed voucher number, a country header and footer, an item table and a tax breakdown. The
 * concept type given to the constructor picks the concept label, and it is set to 3 when there is
 * neither an invoice nor a receipt number. Imprimir and ImprimirAsync build the ticket and send it
 * to the printer set in the configuration.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using MoreLinq;

namespace PuntoVentas.Impresion.Modelos
{
    /// <summary>
    /// Each instance prints one credit note; call Copia before printing to mark the ticket as a
    /// copy.
    /// </summary>
    public class TicketComprobanteNotaCredito
    {
        public Boolean Copia { get; set; }
        private string _Comprobante;
        /// <summary>
        /// Receipt number given by the caller; when the note has an invoice, ArmarTicket replaces
        /// it with that invoice's voucher number.
        /// </summary>
        private string _ReciboComprobante = "";

        /// <summary>
        /// Three columns that fill 40 characters: quantity left-aligned in 10, product left-aligned
        /// in 15, amount right-aligned in 15.
        /// </summary>
        private const String FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}";
        /// <summary>
        /// Two right-aligned columns of 23 and 17 characters, 40 in all, used for the tax breakdown
        /// rows.
        /// </summary>
        private const String FORMATO_DETALLE_DERECHA = "{0,23}{1,17}";
        /// <summary>
        /// 0 and 1 select invoice labels, 2 the receipt label, and any other value the abono label.
        /// </summary>
        private int _tipoConcepto;

        /// <summary>
        /// ReciboComprobante defaults to empty, which lets an invoiceless note fall into the abono
        /// case.
        /// </summary>
        public TicketComprobanteNotaCredito(string comprobante, int tipoConcepto ,string ReciboComprobante = "")
        {
            this._Comprobante = comprobante;
            this._tipoConcepto = tipoConcepto;
            this._ReciboComprobante = ReciboComprobante;
            Copia = false;
        }

        private Ticket ArmarTicket()
        {
            var cf = Configuracion.Core.Configuracion.Instancia(false);
            var tTicket = new Ticket();
            var controlador = new ControladorGenerico<fac_nota_credito>();
            // Eager-loads the return lines with their items, the client and the invoice, so the
            // later loops read them without extra queries.
            fac_nota_credito DatosNc = controlador.ConexionDB.fac_nota_credito.Include(x => x.fac_devolucion.fac_devolucion_detalle).Include(x => x.fac_devolucion.fac_devolucion_detalle.Select(c => c.inv_articulo)).Include("cli_cliente").Include("fac_factura").Where(x => x.nrc_comprobante_cpb == this._Comprobante).FirstOrDefault();

            string MonedaPrincipal = cf.Localizacion.MonedaPrincipal.SimboloMoneda;


            if (Copia)
                tTicket.AgregaLineaTicket(tTicket.TextoNegrita(tTicket.TextoCentro(StringFormsUtil._impFacCopia)));

            #region HONDURAS
            if (PaisSistema.Pais == PaisEjecutando.HN_Honduras)
            {
                // The voucher numbers are rewritten in memory as the prefix plus the number with
                // whitespace removed, so the header and the concept line print the combined form.
                DatosNc.nrc_comprobante_cpb = DatosNc.ncr_prefijo_comprobante_cpb + StringUtil.RemoveWhitespace(DatosNc.nrc_comprobante_cpb);
                if (DatosNc.fac_factura != null)
                    DatosNc.fac_factura.fac_comprobante_cpb = DatosNc.fac_factura.fac_prefijo_comprobante_cpb + StringUtil.RemoveWhitespace(DatosNc.fac_factura.fac_comprobante_cpb);
                tTicket.AgregaEncabezadoHondurasTicket(TiposComprobante.NotaCredito, DatosNc.cca_id_idt);
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._tcNCEncabezado + DatosNc.nrc_comprobante_cpb));
            }
            else
                tTicket.AgregaLineaTicket(tTicket.TextoCentro(StringFormsUtil._tcNCEncabezado + DatosNc.nrc_comprobante_cpb));
            tTicket.AgregaEncabezadoTicket();
            #endregion
            string _vendedor = string.Empty;
            // Defaults to the current time and is kept when neither a generating invoice nor a
            // matching receipt is found.
            DateTime _fechacomprobante = DateTime.Now;

            // Se obtienen los numeros de telefono
            List<cli_cliente_comunicacion> telefonos = controlador.ConexionDB.cli_cliente_comunicacion.Include("par_tipo_comunicacion").Where(x => x.cli_id_cliente_idt == DatosNc.cli_id_idt && (x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono || x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular)).OrderBy(x => x.par_tipo_comunicacion.tmc_codigo_cte).ToList();
            string _Telefono = string.Empty;
            if (telefonos.Count > 0)
                _Telefono = telefonos.FirstOrDefault().cmc_comunicacion_dsl;

            if (DatosNc != null)
            {
                // The seller and the reference date come from the invoice that generated the note,
                // not from the invoice loaded with it.
                var datosFac = controlador.ConexionDB.fac_factura.Include("fac_vendedor").Where(x => x.fac_id_idt == DatosNc.ncr_factura_genera_idt).FirstOrDefault();
                if (datosFac == null)
                {
                    // With no generating invoice, the date comes from the receipt matching the
                    // caller's receipt number, and the seller is the logged-in user.
                    var recibo = controlador.ConexionDB.cli_recibo.Where(x => x.crc_comprobante_cpb == _ReciboComprobante).FirstOrDefault();
                    if (recibo != null)
                        _fechacomprobante = recibo.crc_fecha_hora_tmp;
                    _vendedor = GestorUsuarios.UsuarioLogeado.Nombre;
                }
                else
                {
                    _vendedor = datosFac.fac_vendedor.vnd_nombre_nbr;
                    _fechacomprobante = datosFac.fac_fecha_hora_tmp;
                }
            }

            string _Cliente = string.Empty;
            if (DatosNc.fac_factura != null)
            {
                // The invoice's "in the name of" field takes priority; the client's own name is
                // used only when that field is empty.
                _Cliente = string.IsNullOrEmpty(DatosNc.fac_factura.fac_a_nombre_de_dsc) ? DatosNc.cli_cliente.cli_nombre_dsc : DatosNc.fac_factura.fac_a_nombre_de_dsc;
                _ReciboComprobante = DatosNc.fac_factura.fac_comprobante_cpb;
            }
            else
            {
                _Cliente = DatosNc.cli_cliente.cli_nombre_dsc;
                // A note with no invoice and no receipt number is printed as an abono.
                if (_ReciboComprobante == string.Empty)
                    _tipoConcepto = 3;  // abono
            }

            if (!string.IsNullOrWhiteSpace(DatosNc.ncr_clave_numerica_cpe))
            {
                tTicket.AgregaLineasEnBlanco(1);
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impClaveNumerica + ": " + DatosNc.ncr_clave_numerica_cpe));
                // Prints the 20 characters that start at index 21 of the numeric key, so the key
                // must be at least 41 characters long.
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda("Nota de crédito electrónica: " + DatosNc.ncr_clave_numerica_cpe.Substring(21, 20)));
            }
            tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impFacVendedor + ": " + _vendedor));
            tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impFacCliente + ": " + _Cliente));
            // The invoice's identification is preferred; otherwise the client's first
            // identification record is used, if there is one.
            if (DatosNc.fac_factura != null)
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impFacIdentificacionHonduras + DatosNc.fac_factura.fac_identificacion));
            else if (DatosNc.cli_cliente.cli_cliente_identificacion.FirstOrDefault() != null)
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impFacIdentificacionHonduras + DatosNc.cli_cliente.cli_cliente_identificacion.FirstOrDefault().cid_identificacion_cod));
            // solo cuando es factura de venta
            if (_tipoConcepto < 2 && PaisSistema.Pais == PaisEjecutando.HN_Honduras)
                tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impFacRTNHN + ": " + DatosNc.fac_factura.fac_rtn_hn_dsl));
            tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impfactelefono + ": " + _Telefono));
            tTicket.AgregaLineaTicket(tTicket.TextoIzquierda(StringFormsUtil._impDevolucionFecha + ": " + DatosNc.ncr_fecha_hora_tmp));

            var _concepto = _tipoConcepto == 0 ? StringFormsUtil._impPorDFactura :
                            _tipoConcepto == 1 ? StringFormsUtil._impPorAFactura :
                            _tipoConcepto == 2 ? StringFormsUtil._impPorRecibo :
                            StringFormsUtil._impPorAbono;

            // This local hides the field of the same name; it stays empty for receipt and abono
            // concepts, so only the label prints.
            string _Comprobante = string.Empty;
            if (_tipoConcepto < 2)
                _Comprobante = _ReciboComprobante != string.Empty ? _ReciboComprobante : DatosNc.fac_factura.fac_comprobante_cpb;

            tTicket.AgregaLineaTicket(_concepto + " " + _Comprobante);
            if (_tipoConcepto < 2)
                tTicket.AgregaLineaTicket(StringFormsUtil._impFacturaDel + " " + _fechacomprobante);

            #region HONDURAS
            if (DatosNc.fac_factura != null)
            {
                if (PaisSistema.Pais == PaisEjecutando.HN_Honduras)
                {
                    tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));
                    tTicket.AgregaLineaTicket(String.Format(FORMATO_DETALLE, StringFormsUtil._impFacCant, StringFormsUtil._impFacProducto, StringFormsUtil._impPrecioTotalDetalle));
                    tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));
                    string MonedaPrincipalSimbolo = cf.Localizacion.MonedaPrincipal.SimboloMoneda;
                    foreach (var detalle in DatosNc.fac_devolucion.fac_devolucion_detalle)
                    {
                        bool ImprimeNombreArtCompleto = cf.Impresion.ImprimeNombreArtCompleto;
                        string nombreArt = MascarasUtil.TextFormateado(14, detalle.inv_articulo.art_nombre_nbr, false);

                        // A name of 14 characters or less, or any name when full names are off,
                        // prints on one row. A longer name prints its first part in the row, and
                        // the rest follows in 30-character pieces. Example: a 50-character name
                        // leaves 36 characters after the first 14, which print as pieces of 30 and
                        // 6.
                        if (detalle.inv_articulo.art_nombre_nbr.Length <= 14 || !ImprimeNombreArtCompleto)
                        {
                            tTicket.AgregaLineaTicket(String.Format(FORMATO_DETALLE,
                                MascarasUtil.ToMaskedCantString(detalle.ded_cantidad_ctd.ToString(), ""),
                                nombreArt,
                                MonedaPrincipalSimbolo + MascarasUtil.ToMaskedString(detalle.ded_imp_subtotal_imp)));
                        }
                        else
                        {
                            var lineas = StringUtil.splitByLength(detalle.inv_articulo.art_nombre_nbr.Substring(14, detalle.inv_articulo.art_nombre_nbr.Length - 14), 30);
                            tTicket.AgregaLineaTicket(String.Format(FORMATO_DETALLE,
                                MascarasUtil.ToMaskedCantString(detalle.ded_cantidad_ctd.ToString(), ""),
                                nombreArt,
                                MonedaPrincipalSimbolo + MascarasUtil.ToMaskedString(detalle.ded_imp_subtotal_imp)));
                            foreach (var l in lineas)
                            {
                                // Continuation rows are indented by 10 spaces, so the name text
                                // lines up under the product column.
                                tTicket.AgregaLineaTicket(String.Format("{0,-10}{1,-30}", string.Empty, l));
                            }
                        }
                    }

                    tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));
                    tTicket.AgregaLineaTicket(tTicket.TextoCentro(StringFormsUtil._impDesgloseImpuestos));
                    tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));

                    // The tax rows are matched by the ids of the return lines, so only taxes of
                    // the returned items are summed.
                    List<Guid> detallesRelacionados = DatosNc.fac_devolucion.fac_devolucion_detalle.Select(x => x.ded_id_idt).ToList();
                    var impuestos = controlador.ConexionDB.fac_detalle_impuesto_detalle.Include(x => x.par_impuesto).Where(x => detallesRelacionados.Contains(x.did_linea_detalle_idt)).ToList();

                    // Prints one row per tax percentage, summing all amounts at that percentage.
                    // The abbreviation comes from the first row with that percentage. Example:
                    // rows of 15% 10.00, 15% 5.00 and 18% 3.00 print as 15% 15.00 and 18% 3.00.
                    foreach (var item in impuestos.DistinctBy(x => x.did_porcentaje_impuesto_prc))
                        tTicket.AgregaLineaTicket(
                            String.Format(FORMATO_DETALLE_DERECHA,
                            item.par_impuesto.imp_abreviatura_abr + " (" + item.did_porcentaje_impuesto_prc + "%) ",
                            MonedaPrincipalSimbolo + MascarasUtil.ToMaskedString(impuestos.Where(x => x.did_porcentaje_impuesto_prc == item.did_porcentaje_impuesto_prc).Select(x => x.did_importe_impuesto_imp).DefaultIfEmpty().Sum()))
                            );
                }
            }
            #endregion
            tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));
            // The total and the balance carry the currency symbol only in Honduras; both pass the
            // format "C5" to ToMaskedString.
            tTicket.AgregaLineaTicket(tTicket.TextoDerecha(StringFormsUtil._tcNCTotal + ((PaisEjecutando.HN_Honduras == PaisSistema.Pais) ? MonedaPrincipal : "") + MascarasUtil.ToMaskedString(DatosNc.ncr_importe_total_imp.ToString(), "", "C5")));
            tTicket.AgregaLineaTicket(tTicket.TextoDerecha(StringFormsUtil._tcNCSaldo + ((PaisEjecutando.HN_Honduras == PaisSistema.Pais) ? MonedaPrincipal : "") + MascarasUtil.ToMaskedString(DatosNc.ncr_importe_saldo_imp.ToString(), "", "C5")));
            // Monto en letras
            tTicket.AgregaLineaTicket(tTicket.LineaCarateres('-'));
            // The amount in words uses the note total and the upper-cased name of the main
            // currency.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeMontoLetras)
                tTicket.AgregaMontoEnLetras(MascarasUtil.ToMaskedString(DatosNc.ncr_importe_total_imp), Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Nombre.ToUpper());
            tTicket.AgregaLineasEnBlanco(1);

            tTicket.AgregaLineaTicket(tTicket.TextoDerecha(StringFormsUtil._impRecCuentaClienteFCliente + ":________________"));
            tTicket.AgregaLineasEnBlanco(1);
            tTicket.AgregaLineaTicket(tTicket.TextoDerecha(StringFormsUtil._impAutorizado + "________________"));

            #region HONDURAS
            // The Honduras footer goes after the signature lines and before the trailing blank
            // lines and the cut.
            if (PaisSistema.Pais == PaisEjecutando.HN_Honduras)
                tTicket.AgregaPieHondurasTicket(TiposComprobante.NotaCredito);
            #endregion

            ArmarLineasEnBlancoImpresion(tTicket);
            return tTicket;
        }

        /// <summary>
        /// Adds the configured number of trailing blank lines, if above zero, and then the paper
        /// cut command if cutting is enabled. This keeps the cut as the last line of the ticket.
        /// </summary>
        protected static void ArmarLineasEnBlancoImpresion(Ticket ticket)
        {
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket > 0)
                ticket.AgregaLineasEnBlanco(Convert.ToInt16(Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket));
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());
        }

        /// <summary>
        /// Builds the whole ticket first, so any data error stops the call before the printer is
        /// opened.
        /// </summary>
        public Boolean Imprimir()
        {
            Ticket tTicket = ArmarTicket();
            Impresora imp = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return imp.Imprimir(tTicket);
        }

        /// <summary>
        /// The ticket is built synchronously on the calling thread; only the printing is returned
        /// as a task.
        /// </summary>
        public virtual Task<bool> ImprimirAsync()
        {
            Ticket tTicket = ArmarTicket();
            Impresora imp = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return imp.ImprimirAsync(tTicket);
        }
    }
}
