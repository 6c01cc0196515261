/*
 * Holds the data of one sale and turns it into a `Ticket` for the receipt printer. `Imprimir` and
 * `ImprimirAsync` call `ArmarTicket`, which builds a new `Ticket` by appending sections in a fixed
 * order: header, item lines, totals, payment methods, amount in words, comment, card voucher,
 * footers, then blank lines and the paper cut. The finished ticket goes to an `Impresora` created
 * from the configured printer location. What appears depends on `Configuracion` flags and on
 * `PaisSistema.Pais`, with separate Honduras and Nicaragua branches. Most amount rows use a
 * `{0,23}{1,17}` layout, and `TextFormateado` clips each part so it fits its column. Building a
 * ticket also changes instance state: it can set `ImprimeCopiaVoucher`, and the Honduras totals
 * sort `DetalleImpuestos` in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoreLinq;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Impresion.Modelos
{
    using Configuracion = PuntoVentas.Configuracion.Core.Configuracion;

    /// <summary>
    /// The constructor only ensures that the three lists exist. Callers must fill the rest before
    /// printing, including a non-null `DetalleCompuesto` on every item, since the body builder
    /// enumerates it without a check.
    /// </summary>
    public class TicketFactura
    {
        #region [ATRIBUTOS]
        /// <summary>
        /// Three columns: quantity left-aligned in 10, product text left-aligned in 15, amount
        /// right-aligned in 15, giving a 40-character row when each part fits. The column header
        /// row in `ArmarEncabezadoImpresion` uses the same format, so it lines up with the item
        /// rows.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}";
        /// <summary>
        /// Becomes true in `ArmarVoucher` when some payment carries a transaction id and
        /// `Garmevia.TipoImpresion` is 0. Nothing in this class sets it back to false, so once set
        /// it stays true for later builds on the same instance.
        /// </summary>
        public bool ImprimeCopiaVoucher = false;
        /// <summary>
        /// Only the parameterless `ImprimirAsync` assigns this. After `Imprimir` it still holds the
        /// empty `Ticket` created here, or whatever an earlier async call stored.
        /// </summary>
        public Ticket TicketArmado = new Ticket();
        /// <summary>
        /// Read once when the object is created. Several methods use this field, while others call
        /// `Configuracion.Instancia()` again at the point of use.
        /// </summary>
        private Configuracion _conf = Configuracion.Instancia();
        /// <summary>
        /// Returns true only for the unaccented ASCII letters A–Z and a–z. Accented letters, digits
        /// and symbol characters give false. `ArmarTotalesImpresion` uses this to decide whether
        /// the currency symbol is printed beside amounts.
        /// </summary>
        private bool IsEnglishLetter(char c)
        {
            // http://stackoverflow.com/questions/935246/how-to-check-given-char-is-english-alphabet-in-c-sharp-code
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
        }
        /// <summary>
        /// `AgregaPieFE` prints these two texts centred, `Normativa` first and then `Version`, only
        /// when electronic invoicing is enabled.
        /// </summary>
        public const string Version = "Versión del documento 4.2";
        public const string Normativa = "Autorizada mediante resolución Nº DGT-R-48-2016 del 7 de octubre de 2016";
        //Encabezado Factura
        public int NumeroCaja { get; set; }
        /// <summary>
        /// Printed in the header as the seller row. `NombreUsuario` is printed only when
        /// `ImprimeNombreUsuarioLogeado` is on.
        /// </summary>
        public string NombreVendedor { get; set; }
        public string NombreUsuario { get; set; }
        public string Comprobante { get; set; }
        public string ClaveNumerica { get; set; }
        public string OrdenCompra { get; set; }
        public string NombreCliente { get; set; }
        public string CedulaCliente { get; set; }
        public string TelefonoCliente { get; set; }
        public string DireccionCliente { get; set; }
        /// <summary>
        /// When electronic invoicing is enabled, this flag chooses between the electronic invoice
        /// label and the electronic ticket label placed before the key fragment in the header.
        /// </summary>
        public bool ClienteFE { get; set; }
        public string RTN { get; set; }
        /// <summary>
        /// Used only in the Honduras header. When it is null, or its exemption flag is not 1, the
        /// four exemption rows still print, with empty values.
        /// </summary>
        public cli_cliente_dato_financiero DatoFinanciero { get; set; }
        //DATOS FACTURA
        public Guid IdFactura { get; set; }
        public DateTime Fecha { get; set; }
        //DETALLE LINEAS
        public List<DetalleArticulosFactura> Detalle { get; set; }
        //TOTALES
        public decimal SubTotalGravado { get; set; }
        public decimal SubTotalNoGravado { get; set; }
        public decimal Descuento { get; set; }
        public decimal TotalGravado { get; set; }
        public decimal TotalNoGravado { get; set; }
        /// <summary>
        /// Printed only in the detailed Honduras totals, and with the currency symbol when one was
        /// chosen.
        /// </summary>
        public decimal ImporteExonerado { get; set; }
        public List<DetalleImpuesto> DetalleImpuestos { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Computed on each read by comparing the rounded `Total` with `TotalNoRedondeado`. For
        /// example, an unrounded 1,234.56 rounded up to 1,235.00 gives "+" followed by the masked
        /// 0.44, and rounding down gives a "-" prefix. If `TotalNoRedondeado` is null, both lifted
        /// comparisons are false and the masked zero is returned.
        /// </summary>
        public string Redondeo
        {
            get
            {
                string strRedondeo = string.Empty;

                // Any exception from the masking is swallowed. `strRedondeo` is assigned only
                // after a call succeeds, so a failure returns the empty string.
                try
                {
                    if(Total > TotalNoRedondeado)
                        strRedondeo = "+"+ MascarasUtil.ToMaskedString((Total - TotalNoRedondeado).ToString(), "", "C5");
                    else if(TotalNoRedondeado > Total)
                        strRedondeo = "-"+ MascarasUtil.ToMaskedString((TotalNoRedondeado - Total).ToString(), "", "C5");
                    else
                        strRedondeo = MascarasUtil.ToMaskedString("0", "", "C5");
                }
                catch
                {
                }
                return strRedondeo;
            }
        }
        /// <summary>
        /// On a reprint the header starts with the copy marker, and cash payments omit the
        /// paid-with and change rows.
        /// </summary>
        public bool Reimpresion { get; set; }
        public List<DetalleFormaPago> DetalleFormaPago { get; set; }
        public bool RegimenSimplificado { get; set; }
        public decimal TipoCambio { get; set; }
        /// <summary>
        /// The printed total line and the resumed discount use this value rather than `Total`. When
        /// it is null, `ToString()` yields an empty string, so what prints then depends on
        /// `MascarasUtil`.
        /// </summary>
        public decimal? TotalNoRedondeado { get; set; }
        public string Comentario { get; set; }
        public Guid? IdCAI { get; set; }
        /// <summary>
        /// True as soon as any payment has the credit payment code. `ArmarFormasPagoTicket` then
        /// adds the customer and seller signature lines. An empty or null list gives false.
        /// </summary>
        public bool VentaCredito
        {
            get
            {
                if (DetalleFormaPago != null && DetalleFormaPago.Count > 0)
                    return DetalleFormaPago.Where(d => d.CodTipoPago == (int)Aplicacion.TipoPago.TipoPagoEnum.Credito).FirstOrDefault() != null;
                return false;
            }
        }
        #endregion
        
        #region [PROPIEDADES]
        /// <summary>
        /// Adds both subtotals and every tax `Monto`, for example 100 + 50 + 13 = 163. It is used
        /// only in the resumed totals, and it needs `DetalleImpuestos` to be non-null.
        /// </summary>
        public decimal SubtotalSinDescuento
        {
            get { return SubTotalGravado + SubTotalNoGravado + DetalleImpuestos.Sum(i => i.Monto); }
        }
        /// <summary>
        /// When this is non-null in Honduras, the header prints its name, document type and
        /// document number instead of `CedulaCliente`. This requires `cli_tipo_identificacion` to
        /// be set.
        /// </summary>
        public fac_rtn_cliente_hn facrtn { get; set; }
        public string CorreoEmpresa { get; set; }
        public string TelefonoEmpresa { get; set; }
        public string DireccionEmpresa { get; set; }
        public string TipoVenta { get; set; }
        public bool PagoCredito { get; set; }
        /// <summary>
        /// Only read in Honduras: the currency symbol is kept for the totals only when this equals
        /// exactly 1.
        /// </summary>
        public decimal ValorCambiario { get; set; }
        #endregion
        #region [CONSTRUCTOR]
        /// <summary>
        /// Starting with empty lists lets the section builders loop over details, taxes and
        /// payments without null checks on a freshly created object.
        /// </summary>
        public TicketFactura()
        {
            this.Detalle = new List<DetalleArticulosFactura>();
            this.DetalleImpuestos = new List<DetalleImpuesto>();
            this.DetalleFormaPago = new List<DetalleFormaPago>();
        }
        #endregion


        #region [METODOS]
        /// <summary>
        /// Builds a new ticket on every call and prints it synchronously through a new `Impresora`.
        /// `TicketArmado` is not updated, and the printer's result is returned unchanged.
        /// </summary>
        public bool Imprimir()
        {
            Ticket ticket = ArmarTicket();
            PuntoVentas.Impresion.Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return impresora.Imprimir(ticket);
        }

        /// <summary>
        /// Same build as `Imprimir`, but the ticket is stored in `TicketArmado` before sending, so
        /// the same content can later be passed to the overload without rebuilding. The returned
        /// task is the printer's own.
        /// </summary>
        public virtual System.Threading.Tasks.Task<Boolean> ImprimirAsync()
        {
            Ticket ticket = ArmarTicket();
            TicketArmado = ticket;
            PuntoVentas.Impresion.Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return impresora.ImprimirAsync(ticket);
        }

        /// <summary>
        /// Sends an already built ticket without calling `ArmarTicket`, so instance state such as
        /// `ImprimeCopiaVoucher` is not touched.
        /// </summary>
        public virtual System.Threading.Tasks.Task<Boolean> ImprimirAsync(Ticket ticket)
        {
            PuntoVentas.Impresion.Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return impresora.ImprimirAsync(ticket);
        }

        /// <summary>
        /// Sections are appended to the ticket in sequence, so the order of these calls is the
        /// printed order. Reordering them moves blocks on the paper.
        /// </summary>
        protected virtual Ticket ArmarTicket()
        {
            string tipoComprobante = string.Empty;

            // Without electronic invoicing the plain invoice-number label is used. With it,
            // `ClienteFE` picks the electronic invoice label or the electronic ticket label. The
            // header only uses the label when a `ClaveNumerica` is present.
            if (!_conf.FacturaElectronica.UtilizaFacturaElectronica)
            {
                tipoComprobante = StringFormsUtil._impFacNumeroFactura;
            }
            else
            {
                if (ClienteFE)
                    tipoComprobante = StringFormsUtil._impFacFacturaElectronica;
                else
                    tipoComprobante = StringFormsUtil._impFacTiqueteElectronico;
            }
            

            Ticket ticket = new Ticket();
            ArmarEncabezadoImpresion(tipoComprobante, ticket);
            ArmarCuerpoImpresion(ticket);
            ArmarTotalesImpresion(ticket);
            ArmarFormasPagoTicket(ticket);
            ArmarMontoEnLetras(ticket);
            ArmarComentarioGenral(ticket);
            ArmarVoucher(ticket);
            // The exempt-items legend appears only when the non-taxed total is positive. A zero or
            // negative value omits it.
            if(this.TotalNoGravado > 0)
                ticket.AgregarLeyendaExentos();
            ticket.AgregaPieTicket();

            // The Honduras footer follows the generic footer, and the electronic-invoice footer
            // comes after both.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
                ticket.AgregaPieHondurasTicket(TiposComprobante.Factura);

            if (_conf.FacturaElectronica.UtilizaFacturaElectronica)
                AgregaPieFE(ticket);

            // Kept last so the blank feed and the optional cut come after all printed content.
            ArmarLineasEnBlancoImpresion(ticket);
            return ticket;
        }

        private void AgregaPieFE(Ticket ticket)
        {
            ticket.AgregaLineaTicket(ticket.TextoCentro(Normativa));
            ticket.AgregaLineaTicket(ticket.TextoCentro(Version));
        }

        /// <summary>
        /// Only null skips this section. An empty string still adds a blank line, an empty text row
        /// and the separator.
        /// </summary>
        private void ArmarComentarioGenral(Ticket ticket)
        {
            if (this.Comentario == null)
                return;
            
            ticket.AgregaLineasEnBlanco(1);
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(this.Comentario));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
        }

        /// <summary>
        /// Static, so it reads the configuration singleton directly rather than `_conf`. A setting
        /// of "3", for example, adds three blank lines, while null or 0 adds none. Values outside
        /// the `Int16` range, or values `Convert` cannot parse, throw.
        /// </summary>
        protected static void ArmarLineasEnBlancoImpresion(Ticket ticket)
        {
            if (Configuracion.Instancia().Impresion.LinesEnBlancoTicket != null)
            {
                if (Convert.ToInt32(Configuracion.Instancia().Impresion.LinesEnBlancoTicket) > 0)
                    ticket.AgregaLineasEnBlanco(Convert.ToInt16(Configuracion.Instancia().Impresion.LinesEnBlancoTicket));
            }
            //para cortar el papel
            if (Configuracion.Instancia().Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());
        }

        /// <summary>
        /// Uses the rounded `Total`, not `TotalNoRedondeado`, together with the main currency name
        /// in upper case.
        /// </summary>
        protected void ArmarMontoEnLetras(Ticket ticket)
        {
            if (_conf.Impresion.ImprimeMontoLetras)
            {
                ticket.AgregaMontoEnLetras(MascarasUtil.ToMaskedString(Total), _conf.Localizacion.MonedaPrincipal.Nombre.ToUpper());
            }
        }

        /// <summary>
        /// Each payment gets an amount row, then extra rows that depend on its type. `ArmarTicket`
        /// calls this without the leading separator, because `ArmarTotalesImpresion` already ends
        /// with one.
        /// </summary>
        protected void ArmarFormasPagoTicket(Ticket ticket, bool conLineaCaracteres = false)
        {
            if(conLineaCaracteres)
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            foreach (DetalleFormaPago detFormaPago in this.DetalleFormaPago)
            {
                // The name plus currency is clipped to 23 characters and right-aligned in 23. The
                // amount is clipped to 16 and right-aligned in 17. For example, "Efectivo Colones"
                // (16 characters) gets 7 leading spaces.
                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, detFormaPago.NombrePago + " " + detFormaPago.MonedaNombre), TextFormateado(16, MascarasUtil.ToMaskedString(detFormaPago.Monto.ToString(), "", "C5"))));
                // Payment codes that match none of these cases, such as credit, print only the
                // amount row above.
                switch (detFormaPago.CodTipoPago)
                {
                    case ((int)Aplicacion.TipoPago.TipoPagoEnum.Efectivo):
                        if(!this.Reimpresion)
                        {
                            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacPagaCon + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(detFormaPago.PagaCon.ToString(), "", "C5"))));
                            ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacCambio + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(detFormaPago.Cambio.ToString(), "", "C5"))));
                        }
                        break;
                    case ((int)Aplicacion.TipoPago.TipoPagoEnum.Tarjeta):
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacNumerotarjeta + ":"), TextFormateado(16, detFormaPago.Documento)));
                        break;
                    case ((int)Aplicacion.TipoPago.TipoPagoEnum.Cheque):
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacCheque + ":"), TextFormateado(16, detFormaPago.Documento)));
                        break;
                    case ((int)Aplicacion.TipoPago.TipoPagoEnum.Transferencia):
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacTransferencia + ":"), TextFormateado(16, detFormaPago.Documento)));
                        break;
                }

                // Adds an exchange-rate row for payments in a currency other than the main one,
                // and only when `ImprimeTipoCambioTicket` is on.
                if (Configuracion.Instancia().Localizacion.MonedaPrincipal.Id != detFormaPago.idMoneda && (Configuracion.Instancia().Impresion.ImprimeTipoCambioTicket))
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacTipoCambio + detFormaPago.MonedaNombre + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(detFormaPago.TipoCambio.ToString(), "", "C5"))));
            }

            // Two blank lines before each centred signature label leave room to sign by hand.
            if (VentaCredito)
            {
                ticket.AgregaLineasEnBlanco(2);
                ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impFirmaCliente));
                ticket.AgregaLineasEnBlanco(2);
                ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impFirmaVendedor));
            }

        }

        /// <summary>
        /// Returns an empty string for null. Text longer than `cantDigitos` is cut to its first
        /// `cantDigitos` characters; for example, `TextFormateado(4, "123456")` gives "1234".
        /// Shorter text is returned as is, and padding comes from the caller's format string.
        /// </summary>
        protected string TextFormateado(int cantDigitos, string texto)
        {
            string textoCortado = string.Empty;
            if (texto != null)
            {
                textoCortado = texto;
                if (texto.Length > cantDigitos)
                    textoCortado = texto.Substring(0, cantDigitos);
            }
            return textoCortado;
        }

        /// <summary>
        /// Chooses an optional currency symbol, prints either the detailed or the resumed
        /// breakdown, then the total and the optional rounding rows, and closes with a separator.
        /// </summary>
        protected virtual void ArmarTotalesImpresion(Ticket ticket)
        {
            string strSimboloMoneda = string.Empty;
            try
            {
                // The symbol is kept only when it converts to one letter. A symbol character such
                // as "$" leaves it empty. If the conversion throws, the empty catch also leaves it
                // empty, and printing continues.
                if (IsEnglishLetter(Convert.ToChar(Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda)))
                {
                    if (PaisSistema.Pais == PaisEjecutando.Honduras)
                        strSimboloMoneda = this.ValorCambiario == 1 ? Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda : strSimboloMoneda;
                    else
                        strSimboloMoneda = Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;
                }
            }
            catch { }
            // In detailed mode, countries other than Nicaragua and Honduras print nothing in this
            // block and go straight to the total line.
            if (!Configuracion.Instancia().Impresion.ImprimeTotalesResumidos)
            {
                if(PaisSistema.Pais == PaisEjecutando.Nicaragua)
                {
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacSubGravado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.SubTotalGravado.ToString(), "", "C5"))));
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacSubNoGravado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.SubTotalNoGravado.ToString(), "", "C5"))));
                }
                else if(PaisSistema.Pais == PaisEjecutando.Honduras)
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacSubTotalHnUnico + ":"), TextFormateado(16, MascarasUtil.ToMaskedString((this.SubTotalGravado + this.SubTotalNoGravado).ToString(), strSimboloMoneda, "C5"))));

                // Nicaragua prints its discount row only for a positive discount. Honduras prints
                // its discount row below every time, even when it is zero.
                if(this.Descuento > 0 && PaisSistema.Pais == PaisEjecutando.Nicaragua)
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacSubDescuento + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.Descuento.ToString(), "", "C5"))));
                
                if(PaisSistema.Pais == PaisEjecutando.Honduras)
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacHondurasDescuento + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.Descuento.ToString(), strSimboloMoneda, "C5"))));

                if(PaisSistema.Pais == PaisEjecutando.Nicaragua)
                {
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacTotalGravado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.TotalGravado.ToString(), "", "C5"))));
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacTotalNoGravado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.TotalNoGravado.ToString(), "", "C5"))));
                }
                else if(PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacHNTotalNoGravado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.TotalNoGravado.ToString(), strSimboloMoneda, "C5"))));
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacHNImporteExonerado + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.ImporteExonerado.ToString(), strSimboloMoneda, "C5"))));

                }

                // Nicaragua prints one row per tax, labelled with its abbreviation and percentage
                // and showing the tax amount.
                if(PaisSistema.Pais == PaisEjecutando.Nicaragua)
                {
                    foreach(DetalleImpuesto item in this.DetalleImpuestos)
                    {
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, item.Abreviatura + " (" + DecimalString.ToStringTicket(item.Porcentaje) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(item.Monto.ToString(), strSimboloMoneda, "C5"))));
                    }
                }
                else if(PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                    // Honduras always shows rows for the 15 and 18 percentages. A rate with no
                    // entry is filled with a zero row built from `impuestoUnoHonduras`.
                    decimal impuestoUnoHonduras = 0.00m;
                    decimal impuestoDosHonduras = 15.00m;
                    decimal impuestoTresHonduras = 18.00m;
                    if (this.DetalleImpuestos != null && this.DetalleImpuestos.Count > 0) {
                        // Sorting by percentage replaces the property's list itself, so the
                        // instance keeps the sorted order after printing.
                        this.DetalleImpuestos = this.DetalleImpuestos.OrderBy(d => d.Porcentaje).ToList();
                        // With exactly two entries, the code prints the taxable amount of each in
                        // ascending rate order, then the tax of each.
                        if (this.DetalleImpuestos.Count == 2) {
                            foreach (DetalleImpuesto item in this.DetalleImpuestos) {
                                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(item.Porcentaje) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(item.ImporteGravado.ToString(), strSimboloMoneda, "C5"))));
                            }
                            foreach (DetalleImpuesto item in this.DetalleImpuestos) {
                                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, item.Abreviatura + " (" + DecimalString.ToStringTicket(item.Porcentaje) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(item.Monto.ToString(), strSimboloMoneda, "C5"))));
                            }
                        } else {
                            // For any other count, each entry at 15 prints its own row followed by
                            // a zero 18% row. Any other entry prints a zero 15% row before its own
                            // row. For example, a single 18% entry with `ImporteGravado` 500 gives
                            // "Importe 15%: 0" then "Importe 18%: 500".
                            foreach (DetalleImpuesto item in this.DetalleImpuestos) {
                                if (item.Porcentaje == 15) {
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(item.Porcentaje) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(item.ImporteGravado.ToString(), strSimboloMoneda, "C5"))));
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(impuestoTresHonduras) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                                } else {
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(impuestoDosHonduras) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(item.Porcentaje) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(item.ImporteGravado.ToString(), strSimboloMoneda, "C5"))));
                                }
                            }
                            // The tax rows follow the same pairing as the taxable amounts above,
                            // but show `Monto` under the abbreviation, or the "ISV" label on zero
                            // rows.
                            foreach (DetalleImpuesto item in this.DetalleImpuestos) {
                                if (item.Porcentaje == 15) {
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, item.Abreviatura + " (" + DecimalString.ToStringTicket(item.Porcentaje) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(item.Monto.ToString(), strSimboloMoneda, "C5"))));
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "ISV  (" + DecimalString.ToStringTicket(impuestoTresHonduras) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                                } else {
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "ISV  (" + DecimalString.ToStringTicket(impuestoDosHonduras) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, item.Abreviatura + " (" + DecimalString.ToStringTicket(item.Porcentaje) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(item.Monto.ToString(), strSimboloMoneda, "C5"))));
                                }
                            }
                        }
                    } else {
                        // With no tax entries, all four rows print with zero: both taxable amounts
                        // and both taxes.
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(impuestoDosHonduras) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "Importe " + DecimalString.ToStringTicket(impuestoTresHonduras) + "%:"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "ISV  (" + DecimalString.ToStringTicket(impuestoDosHonduras) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, "ISV  (" + DecimalString.ToStringTicket(impuestoTresHonduras) + "%):"), TextFormateado(16, MascarasUtil.ToMaskedString(impuestoUnoHonduras.ToString(), strSimboloMoneda, "C5"))));
                    }
                }
    
            }
            else
            {
                // In resumed mode a positive discount shows `SubtotalSinDescuento`. Nicaragua then
                // shows the discount as that subtotal minus `TotalNoRedondeado`; for example, 163
                // − 150 = 13.
                if(this.Descuento > 0)
                {
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impRecCuentaClienteSubTotal + ":"), TextFormateado(16, MascarasUtil.ToMaskedString(this.SubtotalSinDescuento.ToString(), "", "C5"))));

                    if (PaisSistema.Pais == PaisEjecutando.Nicaragua)
                        ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacSubDescuento + ":"), TextFormateado(16, MascarasUtil.ToMaskedString((this.SubtotalSinDescuento - this.TotalNoRedondeado).ToString(), "", "C5"))));
                }

                // Honduras prints this discount row whatever the value of `Descuento`. A null
                // `TotalNoRedondeado` makes the difference null, which becomes an empty string.
                if (PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                    ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", TextFormateado(23, StringFormsUtil._impFacHondurasDescuento + ":"), TextFormateado(16, MascarasUtil.ToMaskedString((this.SubtotalSinDescuento - this.TotalNoRedondeado).ToString(), strSimboloMoneda, "C5"))));
                }
            }

            // Double-size total row: the label is left-aligned in 11 and the unrounded total
            // right-aligned in 22. Honduras uses a different label string.
            if(PaisSistema.Pais != PaisEjecutando.Honduras)
                ticket.AgregaLineaTicket(ticket.TextoDobleTamano(ticket.TextoIzquierda(string.Format("{0,-11}{1,22}", StringFormsUtil._impFacTotal  + ":", MascarasUtil.ToMaskedString(this.TotalNoRedondeado.ToString(), strSimboloMoneda, "C5")))));
            else
                ticket.AgregaLineaTicket(ticket.TextoDobleTamano(ticket.TextoIzquierda(string.Format("{0,-11}{1,22}", StringFormsUtil._impFacTotal2  + ":", MascarasUtil.ToMaskedString(this.TotalNoRedondeado.ToString(), strSimboloMoneda, "C5")))));

            // When `MuestraRedondeoTicket` is on, the rounding difference and the rounded `Total`
            // follow the unrounded total.
            if (Configuracion.Instancia().Facturacion.MuestraRedondeoTicket)
            {
                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", (StringFormsUtil._impRedondeo + ":"), TextFormateado(16, this.Redondeo)));
                ticket.AgregaLineaTicket(string.Format("{0,23}{1,17}", StringFormsUtil._impFacTotalRedondeado + ":", TextFormateado(16, MascarasUtil.ToMaskedString(this.Total.ToString(), strSimboloMoneda, "C5"))));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
        }

        /// <summary>
        /// Items print in `NumeroLinea` order. Each is followed by its component lines, also sorted
        /// by their own `NumeroLinea` and formatted the same way. The section closes with a
        /// separator.
        /// </summary>
        protected void ArmarCuerpoImpresion(Ticket ticket)
        {
            foreach (DetalleArticulosFactura linea in this.Detalle.OrderBy(d => d.NumeroLinea))
            {
                AgregaDetalleLinea(linea, ticket);

                linea.DetalleCompuesto.OrderBy(d => d.NumeroLinea).ToList().ForEach(d => AgregaDetalleLinea(d, ticket));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // Under `RegimenSimplificado` a bold note is added below the items.
            if (this.RegimenSimplificado)
            {
                ticket.AgregaLineaTicket(ticket.TextoNegrita(StringFormsUtil._impPrecioConImpuesto));
            }
        }

        /// <summary>
        /// Builds the rows for one item: the main row, then optional wrap rows, comment, location,
        /// discount percentage and serial numbers, each controlled by its own configuration flag.
        /// </summary>
        private void AgregaDetalleLinea(DetalleArticulosFactura linea, Ticket ticket)
        {
            string codigo = string.Empty;
            string descripcion = string.Empty;
            string esGravado = string.Empty;

            // When `ImprimeCaracterExentos` is on, non-taxed items get a "**" prefix.
            if (Configuracion.Instancia().Impresion.ImprimeCaracterExentos)
                esGravado = linea.Gravado ? "" : "**";

            if (Configuracion.Instancia().Impresion.ImprimeCodigoArtTicket)
                codigo = linea.CodigoArticulo + " ";
            // Full-name mode: the first row shows the first 13 characters of prefix, code and
            // name. Anything after index 13 is handed to `StringUtil.splitByLength` with 30, and
            // each returned piece prints on its own row under the product column, indented 10
            // spaces.
            if (Configuracion.Instancia().Impresion.ImprimeNombreArtCompleto)
            {
                descripcion = linea.NombreArticulo;
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, TextFormateado(9, MascarasUtil.ToMaskedCantString(linea.Cantidad.ToString(), "")), TextFormateado(13, esGravado + codigo + descripcion), TextFormateado(15, MascarasUtil.ToMaskedString(linea.Total.ToString(), "", "C5"))));

                var textoProducto = esGravado + codigo + descripcion;
                // True when the text is longer than 13 characters. For example, "Cafe molido
                // premium 500g" (24 characters) shows "Cafe molido p" on the main row and passes
                // "remium 500g" on.
                if(textoProducto.Length + 1 > 14)
                {
                    var list = StringUtil.splitByLength(textoProducto.Substring(13, textoProducto.Length-13), 30);
                    for (int i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                        ticket.AgregaLineaTicket(string.Format("{0,-10}{1,-30}", string.Empty, item));
                    }
                }

            }
            else
            {
                // Short mode: the name is first cut to 25 characters, but the whole prefix, code
                // and name string is then clipped to 14, so at most 14 characters appear.
                // `NombreArticulo` must be non-null here because `.Length` is read.
                descripcion = linea.NombreArticulo.Length > 25 ? linea.NombreArticulo.Substring(0, 25) : linea.NombreArticulo;

                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, TextFormateado(9, MascarasUtil.ToMaskedCantString(linea.Cantidad.ToString(), "")), TextFormateado(14, esGravado + codigo + descripcion), TextFormateado(15, MascarasUtil.ToMaskedString(linea.Total.ToString(), "", "C5"))));

            }
            // A non-empty item comment gets its own left-aligned row below the item.
            if (linea.Comentario != null && linea.Comentario.Length > 0)
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(linea.Comentario));

            // The location prints only when the flag is on and the item has a non-empty location,
            // clipped to 19 characters.
            if (Configuracion.Instancia().Impresion.ImprimeUbicacionArtTicket && !string.IsNullOrEmpty(linea.Ubicacion))
                ticket.AgregaLineaTicket(StringFormsUtil._impFacUbicacion + ": " + TextFormateado(19, linea.Ubicacion));
            // The discount percentage prints only for a positive percentage, clipped to 13
            // characters.
            if (Configuracion.Instancia().Impresion.ImprimeLineaDescuento && linea.PorcentajeDescuento > 0)
                ticket.AgregaLineaTicket(StringFormsUtil._impFacPorcDescuento + ": " + TextFormateado(13, DecimalString.ToStringTicket(linea.PorcentajeDescuento)));

            // When this flag is on, `DetalleSeries` must be non-null. Each serial number gets its
            // own row.
            if (Configuracion.Instancia().Impresion.ImprimeSeriesEnFactura)
                foreach (DetalleSeries item in linea.DetalleSeries)
                {
                    ticket.AgregaLineaTicket(StringFormsUtil._impFacSerie + item.NumeroSerie);
                }
        }

        /// <summary>
        /// Collects the transaction ids of all payments that have one. If any exist, it creates a
        /// `VoucherTarjeta` with those ids, this ticket and the voucher number. The instance is not
        /// kept, so any output comes from its constructor.
        /// </summary>
        protected void ArmarVoucher(Ticket ticket)
        {
            List<Guid?> guidTrans = new List<Guid?>();
            foreach (var item in this.DetalleFormaPago)
            {
                if (item.IdTransaccion.HasValue)
                    guidTrans.Add(item.IdTransaccion);
            }
            if(guidTrans.Count > 0)
            {
                var voucher = new Modelos.VoucherTarjeta(guidTrans, ticket, this.Comprobante, false);
                // The copy flag is only ever set to true here, never to false.
                if (_conf.Garmevia.TipoImpresion == 0)
                    ImprimeCopiaVoucher = true;
            }
        }

        /// <summary>
        /// Builds the header: optional copy marker, Honduras header, generic header, sale and
        /// customer rows, Honduras exemption rows, date, then the item column titles between
        /// separators.
        /// </summary>
        protected void ArmarEncabezadoImpresion(string tipoComprobante, Ticket ticket)
        {
            if (Reimpresion)
                ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impFacCopia));

            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                ticket.AgregaEncabezadoHondurasTicket(TiposComprobante.Factura, IdCAI);
            }
            ticket.AgregaEncabezadoTicket();
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacCondicionVenta + ": " + this.TipoVenta));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacCajaNro + ": " + this.NumeroCaja.ToString()));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacVendedor + ": " + this.NombreVendedor));
            if (Configuracion.Instancia().Impresion.ImprimeNombreUsuarioLogeado) {
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacUsuario + ": " + this.NombreUsuario));
            }
            ticket.AgregaLineaTicket(ticket.TextoIzquierda("Comprobante PV:" + Comprobante));
            if (!string.IsNullOrWhiteSpace(this.ClaveNumerica))
            {
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impClaveNumerica + ": " + this.ClaveNumerica));
                // Appends 20 characters of the key starting at index 21 to the chosen label. A key
                // shorter than 41 characters makes `Substring` throw.
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(tipoComprobante + this.ClaveNumerica.Substring(21, 20)));
            }

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacOrdenCompra + ": " + this.OrdenCompra));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacCliente + ": " + this.NombreCliente));
            // In Honduras, a `facrtn` record replaces the identification row with three rows of
            // its own.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                if(facrtn != null)
                {
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacDatosClienteHonduras + facrtn.frc_nombre_dsc));
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacTipoDocHonduras + facrtn.cli_tipo_identificacion.tdt_descripcion_nbr));
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacIdentificacionHonduras + facrtn.frc_documento_cod));
                }
                else
                {
                    // The comparison is with `string.Empty` only, so a null `CedulaCliente` still
                    // prints the label with nothing after it.
                    if (this.CedulaCliente != string.Empty)
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacIdentificacion + ": " + this.CedulaCliente));
                }
                
            }
            else
            {
                if (this.CedulaCliente != string.Empty)
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacIdentificacion + ": " + CedulaCliente));
            }
            // This label is concatenated directly, with no ": " added, unlike the other customer
            // rows.
            if (this.TelefonoCliente != string.Empty)
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacTelefonoCliente + TelefonoCliente));
            if (Configuracion.Instancia().Impresion.ImprimeDireccionCliente)
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacDireccionCLiente + ": " + this.DireccionCliente));

            // Honduras always prints the four exemption rows. They carry values only when the
            // financial data exists and its exemption flag equals 1.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                if(DatoFinanciero != null)
                {
                    if(DatoFinanciero.dfc_cliente_exento_boo == 1)
                    {
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroSAGHonduras, DatoFinanciero.dfc_institucion_exencion_dsc)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroExoneradoHonduras, DatoFinanciero.dfc_oficio_nbr)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impOrdenCompraExentraHonduras, DatoFinanciero.dfc_orden_compra_exenta_nbr)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impCarnetExoneradoHonduras, DatoFinanciero.dfc_carnet_exonerado_hn_nbr)));
                    }
                    else
                    {
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroSAGHonduras, string.Empty)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroExoneradoHonduras, string.Empty)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impOrdenCompraExentraHonduras, string.Empty)));
                        ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impCarnetExoneradoHonduras, string.Empty)));
                    }
                }
                else
                {
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroSAGHonduras, string.Empty)));
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impRegistroExoneradoHonduras, string.Empty)));
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impOrdenCompraExentraHonduras, string.Empty)));
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(string.Format(StringFormsUtil._impCarnetExoneradoHonduras, string.Empty)));
                }
            }
            // "HH" is a 24-hour clock, so morning and afternoon times print differently.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(this.Fecha.ToString("dd/MM/yyyy HH:mm:ss")));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // Under `RegimenSimplificado` the amount column title gets the IVI suffix, matching
            // the note printed under the items.
            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil._impFacCant, StringFormsUtil._impFacProducto, StringFormsUtil._impPrecioTotalDetalle + " " + (this.RegimenSimplificado ? StringFormsUtil._impFacIVI : "")));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
        }
        #endregion
    }
}
