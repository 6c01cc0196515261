/*
 * Builds and prints card-payment vouchers from stored card transactions. The list constructor
 * loads the given transactions and, for each one in turn, sets the shared _transaccion and
 * PagoRapido state. It then either prints separate merchant and client tickets or appends card
 * detail lines to a ticket supplied by the caller, depending on the configured print type. The
 * (Tipo, id) constructor instead loads one transaction and builds and sends a reprint or
 * cancellation ticket. Every ticket builder reads the current _transaccion and the configuration,
 * so _transaccion must be assigned before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Impresion.Modelos
{
    public class VoucherTarjeta
    {
        #region Members

        /// <summary>
        /// Set by ValidaPagoRapido for the current transaction. When true, the client signature
        /// line is left off the voucher.
        /// </summary>
        private bool PagoRapido;
        /// <summary>
        /// Chooses the print tags AgregaPrintTags uses: 0 selects the sale tags, 1 the cancellation
        /// tags, and any other value none. The list constructor leaves it at 0.
        /// </summary>
        public int Tipo { get; set; }
        private ControladorGenerico<fac_transacciones_tarjeta> _ctrl = new ControladorGenerico<fac_transacciones_tarjeta>(true);
        /// <summary>
        /// Transaction currently being printed. Every ticket builder reads its fields, and
        /// AsignaTransaccion reassigns it on each loop pass.
        /// </summary>
        private fac_transacciones_tarjeta _transaccion = new fac_transacciones_tarjeta();
        private List<fac_transacciones_tarjeta> _Transacciones = new List<fac_transacciones_tarjeta>();
        private PuntoVentas.Configuracion.Core.Configuracion _conf = PuntoVentas.Configuracion.Core.Configuracion.Instancia(true);
        //Numero de comprobante generado
        private string _ComprobanteFactura = "";
        /// <summary>
        /// Only gates the paper cut added by AgregaDetallesTarjetaAC; the standalone tickets cut
        /// according to configuration alone.
        /// </summary>
        public bool CortarVoucherTarjeta = true;
        public bool _PuedeImprimir;
        //Tipo de tarjeta 
        private string TipoTarjeta = "";

        #endregion

        #region Constructors

        public VoucherTarjeta()
        {
        }

        /// <summary>
        /// All the work happens inside the constructor. The ticket argument is the caller's ticket,
        /// which receives card detail lines for print types 0, 1 and 2; this class never prints it.
        /// </summary>
        public VoucherTarjeta(List<Guid?> idTransaccion, Ticket ticket = null, string ComprobanteFactura = "", bool _CortarVoucherTarjeta = true)
        {
            _ComprobanteFactura = ComprobanteFactura;
            CortarVoucherTarjeta = _CortarVoucherTarjeta;
            AsignaTransaccion(idTransaccion, ticket);
        }

        /// <summary>
        /// The result is true when quick pay is enabled and the amount is within the limit for the
        /// transaction's currency, main or secondary. With a main-currency limit of 500, an amount
        /// of 500 gives true and 500.01 gives false. When quick pay is disabled, the flag keeps its
        /// previous value.
        /// </summary>
        private void ValidaPagoRapido()
        {
            if (_conf.PagoRapido.HabilitaPagoRapido)
            {
                if ((_transaccion.par_moneda.mon_id_idt.Equals(_conf.Localizacion.MonedaPrincipal.Id) && _transaccion.trt_importe_imp <= _conf.PagoRapido.MontoPagoRapidoMonedaPrincipal) ||
                    ((_transaccion.par_moneda.mon_id_idt.Equals(_conf.Localizacion.MonedaSecundaria.Id) && _transaccion.trt_importe_imp <= _conf.PagoRapido.MontoPagoRapidoMonedaSecundaria)))
                {
                    PagoRapido = true;
                }
                else
                {
                    PagoRapido = false;
                }
            }
        }

        /// <summary>
        /// Loads the transaction with its terminal, terminal product and currency, and returns
        /// without printing if none is found. _Tipo serves both as the print-tag selector and as
        /// the reprint or cancellation label choice.
        /// </summary>
        public VoucherTarjeta(int _Tipo, Guid idtransaccion)
        {
            Tipo = _Tipo;

            //Esto traera solo la transaccion 
            _transaccion = _ctrl.GetFuenteDatos().Include("con_terminal.con_producto_terminal").Include("par_moneda").Where(x => x.trt_id_idt == idtransaccion).FirstOrDefault();
            if (_transaccion == null) { return; }

            //Inicializas un nuevo Ticket
            Ticket _ticket = new Ticket();
            //Mandas llamar ReimpresionAnulacion
            ReimpresionAnulacion(idtransaccion, _ticket, _Tipo);
            // The returned task is not awaited, so the constructor returns before printing
            // finishes and the print result is not read.
            ImprimirAsync(_ticket);
        }

        /// <summary>
        /// Metodo que viene a ser un join entre las transacciones de la tarjeta y la tabla de formas de pago 
        /// Se busca obtener el nombre de la tabla de donde provienen las transacciones. 
        /// Así se obtiene tambien el id del comprobante 
        /// </summary>
        /// <param name="idTransaccion">Id de la transaccion sobre la que se quiere trabajar</param>
        /// <returns>Lista con el tipo de comprobante y el identificador del comprobante</returns>
        List<string> ObtenerMovimientoTipo(Guid idTransaccion)
        {
            // Finds the payment row linked to this card transaction and loads its receipt type.
            var formaPago = _ctrl.ConexionDB.fac_forma_pago
                .Include("fac_tipo_comprobante").Where(x => x.trt_id_idt == idTransaccion).FirstOrDefault();
            var tipo = string.Empty;
            var numeroComprobante = "";
            var lista = new List<string>();
           if(formaPago != null)
            {
                tipo = formaPago.fac_tipo_comprobante.tco_nombre_nbr;
                var codigoTipoComprobante = formaPago.fac_tipo_comprobante.tco_codigo_cod;
                lista.Add(tipo);

                // Code "1" looks up a fac_factura row and "17" a cli_recibo row by the payment's
                // receipt id, keeping its number with whitespace removed. Any other code, or a
                // document that is not found, leaves the number empty, but the list still gets two
                // entries.
                switch (codigoTipoComprobante)
                {
                    case "1":
                        var fact = _ctrl.ConexionDB.fac_factura.Where(x => x.fac_id_idt == formaPago.fpg_comprobante_idt).FirstOrDefault();
                        if(fact != null)
                        {
                            numeroComprobante = StringUtil.RemoveWhitespace(fact.fac_comprobante_cpb);
                        }
                        break;
                    case "17":
                        var rec = _ctrl.ConexionDB.cli_recibo.Where(x => x.crc_id_idt == formaPago.fpg_comprobante_idt).FirstOrDefault();
                        if(rec != null)
                        {
                            numeroComprobante = StringUtil.RemoveWhitespace(rec.crc_comprobante_cpb);
                        }
                        break;
                    default:
                        break;
                }
            }
           else
            {
                // Without a payment row the list holds a single entry, the not-registered text.
                // ReimpresionAnulacion prints that entry left-aligned instead of as a label and
                // value pair.
                lista.Clear();
                numeroComprobante = StringFormsUtil._vComprobanteNoRegistrado;
            }
            lista.Add(numeroComprobante);
            return lista;
        }

        /// <summary>
        /// Metodo ReimpresionAnulacion arma el ticket de reimpresion o anulacion de la transaccion
        /// </summary>
        /// <param name="idtransaccion">ID de la transacción</param>
        /// <param name="_ticket">Ticket base</param>
        /// <param name="tipoTicket">Tipo 0 = Reimpresion, Tipo 1 = Anulacion</param>
        void ReimpresionAnulacion(Guid idtransaccion, Ticket _ticket, int tipoTicket)
        {
            // The layout is headers, then a label line only when tipoTicket is 0 or 1, then
            // terminal code, merchant number, masked card number, receipt, date and time, RRN and
            // authorization. Totals, footer lines, print tags, the configured blank margin and an
            // optional cut follow.
            AgregarEncabezados(_ticket);

            _ticket.AgregaLineasEnBlanco(1);
            if (tipoTicket == 0)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(StringFormsUtil._vReimpresion));
            }
            else if (tipoTicket == 1)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(StringFormsUtil._vAnulacion));
            }
            _ticket.AgregaLineasEnBlanco(1);

            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTerminalId, _transaccion.con_terminal.ctr_terminal_cod));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumComercio, _conf.Garmevia.NumeroComercio));
            // Twelve asterisks are prefixed to the stored card code, so only that stored code
            // appears in clear.
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumTarjeta, "************" + _transaccion.trt_numero_tarjeta_cod));

            _ticket.AgregaLineaTicket(_ticket.LineaCarateres('-'));

            var NumeroTransaccion = ObtenerMovimientoTipo(idtransaccion);
            // Two entries mean a payment row was found: the receipt type name becomes the label
            // and the number, possibly empty, the value.
            if (NumeroTransaccion.Count == 2)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoExtremos(NumeroTransaccion[0] + ": ", NumeroTransaccion[1]));
            }
            else
            {
                _ticket.AgregaLineaTicket(_ticket.TextoIzquierda(NumeroTransaccion[0]));
            }
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vFecha + _transaccion.trt_fecha_hora_creado_tmp.Date.ToShortDateString(),
                                                                StringFormsUtil._vHora + _transaccion.trt_fecha_hora_creado_tmp.ToShortTimeString()));

            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vRRN + _transaccion.trt_rrn_cod, StringFormsUtil._vAutorizacion + _transaccion.trt_autorizacion_cod));
            _ticket.AgregaLineasEnBlanco(1);
            AgregaTotales(_ticket);
            _ticket.AgregaLineasEnBlanco(2);

            //Esto es lo que se agrega al pie de pagina
            TextoPagare(_ticket);

            // Here the print tags come after the footer lines, whereas TipoCBComercio adds them
            // before the footer.
            AgregaPrintTags(_ticket);
            int _margenImprimira = _conf.Garmevia.LineasEnBlancoPie;
            _ticket.AgregaLineasEnBlanco(_margenImprimira);

            if (_conf.Garmevia.CortaPapel)
            {
                _ticket.AgregaLineaTicket(_ticket.CortaTicket());
            }

        }

        #endregion

        #region  "Impresion Ticket"

        public bool Imprimir(Ticket ticket)
        {
            // The printer location comes from Configuracion.Instancia(false), not from the _conf
            // instance the builders read. This call returns the printer's result synchronously.
            Impresora _imp = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return _imp.Imprimir(ticket);
        }

        public virtual Task<bool> ImprimirAsync(Ticket ticket)
        {

            Impresora _imp = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return _imp.ImprimirAsync(ticket);
        }

        #endregion

        #region Private methods

        private void AsignaTransaccion(List<Guid?> idTransaccion, Ticket _ticket)
        {
            // All ids are fetched in one query. Ids without a row are simply skipped, and the loop
            // follows the order the query returns, not the order of the list.
            _Transacciones = _ctrl.GetFuenteDatos().Include("con_terminal.con_producto_terminal").Include("par_moneda").Where(x => idTransaccion.Contains(x.trt_id_idt)).ToList();

            foreach (var trans in _Transacciones)
            {
                _transaccion = trans;

                ValidaPagoRapido();

                // Print type 2 prints one merchant ticket per transaction asynchronously and
                // appends the AC card details to the caller's ticket.
                if (_conf.Garmevia.TipoImpresion == 2)
                {
                    Ticket ticketTipoCBCom = new Ticket();
                    TipoCBComercio(ticketTipoCBCom);
                    AgregaDetallesTarjetaAC(_ticket);
                    ImprimirAsync(ticketTipoCBCom);

                }
                else if (_conf.Garmevia.TipoImpresion == 1)
                {//Consiste en dos Ticket, uno de tipo C y otro de tipo B
                    // Print type 1 builds a merchant ticket and a client ticket per transaction,
                    // and appends the B summary to the caller's ticket.
                    Ticket ticketTipoCBCom = new Ticket();
                    TipoCBComercio(ticketTipoCBCom); //Ticket Tipo C
                    // Runs after TipoCBComercio, whose AgregaPrintTags sets TipoTarjeta for this
                    // transaction.
                    AgregaDetallesTarjetaB(_ticket);
                    Ticket ticketTipoBClie = new Ticket();
                    TipoBCliente(ticketTipoBClie);//Ticket Tipo B
                    // Both copies print synchronously, merchant first and then client, before the
                    // next transaction is handled.
                    Imprimir(ticketTipoCBCom);
                    Imprimir(ticketTipoBClie);

                }
                else if (_conf.Garmevia.TipoImpresion == 0)//epson
                {
                    // Print type 0 prints nothing here: the details, including the signature line,
                    // go only onto the caller's ticket. Any other print type adds nothing for the
                    // transaction.
                    AgregaDetallesTarjetaAC(_ticket);
                }
            }
        }

        /// <summary>
        /// Agrega el Pagare segun los parametros de configuracion
        /// </summary>
        /// <param name="_ticket"></param>
        private void TextoPagare(Ticket _ticket)
        {
            // Up to four footer lines are printed centered, each skipped when it equals the empty
            // string.
            if(_conf.Garmevia.PieVoucher_1 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.PieVoucher_1));
            }
            if (_conf.Garmevia.PieVoucher_2 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.PieVoucher_2));
            }
            if (_conf.Garmevia.PieVoucher_3 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.PieVoucher_3));
            }
            if (_conf.Garmevia.PieVoucher_4 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.PieVoucher_4));
            }
        }

        /// <summary>
        /// Same layout as the merchant copy except for two omissions: no signature line and no
        /// print tags. The bottom margin is read early but applied after the footer.
        /// </summary>
        private void TipoBCliente(Ticket _ticket)
        {
            AgregarEncabezados(_ticket);
            
                _ticket.AgregaLineasEnBlanco(2);
      

            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTerminal, _transaccion.con_terminal.con_producto_terminal.cpt_descripcion_dsc));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumTarjeta, "************" + _transaccion.trt_numero_tarjeta_cod));
            _ticket.AgregaLineaTicket(_ticket.LineaCarateres('-'));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vVenta, _ComprobanteFactura));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vFecha + _transaccion.trt_fecha_hora_creado_tmp.Date.ToShortDateString(),
                                                              StringFormsUtil._vHora + _transaccion.trt_fecha_hora_creado_tmp.ToShortTimeString()));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vRRN + _transaccion.trt_rrn_cod, StringFormsUtil._vAutorizacion + _transaccion.trt_autorizacion_cod));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vFormaPago, _transaccion.par_moneda.mon_nombre_nbr));
            int _margenImprimir = _conf.Garmevia.LineasEnBlancoPie;

            AgregaTotales(_ticket);
            _ticket.AgregaLineasEnBlanco(2);
            //LLAMAR A METODO PARA AGREGAR TEXTO DEL ACERCA DE / EL PAGARE
            TextoPagare(_ticket);

            _ticket.AgregaLineasEnBlanco(_margenImprimir);

            if (_conf.Garmevia.CortaPapel)
            {
                _ticket.AgregaLineaTicket(_ticket.CortaTicket());
            }
        }

        /// <summary>
        /// Up to three centered header lines, each skipped when it equals the empty string. It is
        /// shared by the reprint, merchant and client layouts.
        /// </summary>
        protected void AgregarEncabezados(Ticket _ticket)
        {
            if (_conf.Garmevia.EncabezadoVoucher_1 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.EncabezadoVoucher_1));
            }
            if (_conf.Garmevia.EncabezadoVoucher_2 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.EncabezadoVoucher_2));
            }
            if (_conf.Garmevia.EncabezadoVoucher_3 != string.Empty)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoCentro(_conf.Garmevia.EncabezadoVoucher_3));
            }
        }

        /// <summary>
        /// The signature line appears unless PagoRapido is set. Its AgregaPrintTags call also sets
        /// TipoTarjeta, which AgregaDetallesTarjetaB reads afterwards for the same transaction.
        /// </summary>
        private void TipoCBComercio(Ticket _ticket)
        {
            AgregarEncabezados(_ticket);

            _ticket.AgregaLineasEnBlanco(2);

            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTerminal, _transaccion.con_terminal.con_producto_terminal.cpt_descripcion_dsc));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumTarjeta, "************" + _transaccion.trt_numero_tarjeta_cod));
            _ticket.AgregaLineaTicket(_ticket.LineaCarateres('-'));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vVenta, _ComprobanteFactura));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vFecha + _transaccion.trt_fecha_hora_creado_tmp.Date.ToShortDateString(), 
                                                                StringFormsUtil._vHora + _transaccion.trt_fecha_hora_creado_tmp.ToShortTimeString()));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vRRN + _transaccion.trt_rrn_cod, StringFormsUtil._vAutorizacion + _transaccion.trt_autorizacion_cod));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vFormaPago, _transaccion.par_moneda.mon_nombre_nbr));

            AgregaTotales(_ticket);
            _ticket.AgregaLineasEnBlanco(2);
            //Si no es pago rapido se agrega la linea de firma
            if(!PagoRapido)
            {
                _ticket.AgregaLineaTicket(_ticket.TextoIzquierda(StringFormsUtil._vFirmaCliente));
            }
            AgregaPrintTags(_ticket);
            TextoPagare(_ticket);
            
                int _margenImprimira = _conf.Garmevia.LineasEnBlancoPie;
                _ticket.AgregaLineasEnBlanco(_margenImprimira);

            if (_conf.Garmevia.CortaPapel)
            {
                _ticket.AgregaLineaTicket(_ticket.CortaTicket());
            }
        }
        private void AgregaTotales(Ticket _ticket)
        {

            {
                // For Honduras, four lines are printed: the sale line is amount minus tax, then
                // the tax, then the tax discount shown negative, then the total as amount minus
                // tax discount. A missing tax or discount counts as 0; for example, amount 115,
                // tax 15 and discount 5 print 100, 15, -5 and 110.
                if (PaisSistema.Pais == PaisEjecutando.HONDURAS)
                {
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vVENTA,
                            "L." + MascarasUtil.ToMaskedString(_transaccion.trt_importe_imp - (_transaccion.trt_importe_impuesto_imp.HasValue ? _transaccion.trt_importe_impuesto_imp.Value : 0M))));
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vISV,
                            "L." + MascarasUtil.ToMaskedString(_transaccion.trt_importe_impuesto_imp.HasValue ? _transaccion.trt_importe_impuesto_imp.Value : 0M)));
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vISVDesc,
                            "L.-" + MascarasUtil.ToMaskedString(_transaccion.trt_descuento_impuesto_imp.HasValue ? _transaccion.trt_descuento_impuesto_imp.Value : 0M)));
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTotal,
                            "L." + MascarasUtil.ToMaskedString(_transaccion.trt_importe_imp - (_transaccion.trt_descuento_impuesto_imp.HasValue ? _transaccion.trt_descuento_impuesto_imp.Value : 0M))));
                }
                else
                {
                    // Other countries get a single total line holding the full amount, formatted
                    // with mask "C5".
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTotal, MascarasUtil.ToMaskedString(_transaccion.trt_importe_imp.ToString(), string.Empty, "C5")));
                }
            }
        }

        /// <summary>
        /// TipoTarjeta holds whatever the latest AgregaPrintTags call left, so this method must run
        /// after the print tags of the same transaction have been processed.
        /// </summary>
        private void AgregaDetallesTarjetaB(Ticket _ticket)
        {
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vPagoTarjeta,
                                    MascarasUtil.ToMaskedString(DecimalString.ToStringTicket(_transaccion.trt_importe_imp), string.Empty, "C5")));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumTarjeta, "************" + _transaccion.trt_numero_tarjeta_cod));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTipoTarjeta, TipoTarjeta));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vAutorizacion, _transaccion.trt_autorizacion_cod));
        }

        private void AgregaDetallesTarjetaAC(Ticket _ticket)
        {
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vTerminal, _transaccion.con_terminal.con_producto_terminal.cpt_descripcion_dsc));

            // For Nicaragua a single card payment line replaces the totals block.
            if (PaisSistema.Pais != PaisEjecutando.NICARAGUA)
            {
                AgregaTotales(_ticket);
            }
            else
            {
                _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vPagoTarjeta,
                        MascarasUtil.ToMaskedString(DecimalString.ToStringTicket(_transaccion.trt_importe_imp), string.Empty, "C5")));
            }

            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vNumTarjeta, "************" + _transaccion.trt_numero_tarjeta_cod));
            _ticket.AgregaLineaTicket(_ticket.TextoExtremos(StringFormsUtil._vAutorizacion, _transaccion.trt_autorizacion_cod));
            AgregaPrintTags(_ticket);

            // Only print type 0 adds the signature here; under type 2 the merchant ticket carries
            // it instead.
            if(_conf.Garmevia.TipoImpresion == 0)
            {
                if (!PagoRapido)
                {
                    _ticket.AgregaLineaTicket(_ticket.TextoIzquierda(StringFormsUtil._vFirmaCliente));
                }
            }

            // The cut needs both the configuration switch and the CortarVoucherTarjeta flag.
            if (_conf.Garmevia.CortaPapel && CortarVoucherTarjeta)
            {
                _ticket.AgregaLineaTicket(_ticket.CortaTicket());
            }
        }

  
        private void AgregaPrintTags(Ticket _ticket)
        {
            var _PrintTags = new List<string>();
            // Tipo 0 splits the sale tags directly, while Tipo 1 uses the cancellation tags only
            // when they are non-null and non-empty.
            if (Tipo == 0)
            {
                _PrintTags = _transaccion.trt_print_tags_dsl.Split(',').ToList();
            }
            else
            {
                if (Tipo == 1 && _transaccion.trt_print_tags_anulacion_dsl != null && _transaccion.trt_print_tags_anulacion_dsl.Count() > 0)
                {
                    _PrintTags = _transaccion.trt_print_tags_anulacion_dsl.Split(',').ToList();
                }
            }

            // A tag without a colon is printed centered with a dash line and becomes TipoTarjeta,
            // so the last one wins. A tag with a colon is split, and its first two pieces print as
            // label and value; for example, "AID:123" gives "AID: " on the left and "123" on the
            // right, and anything after a second colon is dropped.
            foreach (var item in _PrintTags)
            {
                if (!item.Contains(":"))
                {
                    TipoTarjeta = item;
                    _ticket.AgregaLineaTicket(_ticket.TextoCentro(item));
                    _ticket.AgregaLineaTicket(_ticket.LineaCarateres('-'));
                }
                if (item.Contains(":"))
                {
                    List<string> _itm = item.Split(':').ToList();
                    _ticket.AgregaLineaTicket(_ticket.TextoExtremos(_itm[0] + ": ", _itm[1]));
                }
                
            }
            // This closing dash line is added even when no tags were printed.
            _ticket.AgregaLineaTicket(_ticket.LineaCarateres('-'));
        }

        #endregion
    }

}
