/*
 * Backs the invoicing form: it binds the selected temporary invoice and its lookup lists to the
 * form's controls, sets captions, tooltips and input masks, and handles the form's events. When
 * the form is shown, it runs three asynchronous configuration steps in sequence.
 * AsignarDetalleFactura prepares each detail line with display, discount-limit and original-tax
 * data before the grid shows it, and RefrescarTotales re-reads the summary from the same invoice.
 * The receipts list box is owner-drawn. Switching receipts refreshes its icons, may discard a
 * pending pre-invoice or layaway after asking, and rolls the selection back when the user
 * declines. Most methods share the _facturaSeleccionada and _config fields, and the selection
 * handler also keeps the previously selected index in the anterior field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Centralizacion;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Common;
using PuntoVentas.FormaPago;
using PuntoVentas.Configuracion;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Métodos de Datos Controles

        /// <summary>
        /// Rebinds the detail grid to the selected invoice's lines in tdf_numero_linea_cte order,
        /// then prepares every line that is not a composition. BeginUpdate and EndUpdate bracket
        /// the work so the grid repaints once, after all lines are set. The binding source is
        /// cleared before the new list is assigned, so it does not keep the previous invoice's
        /// list.
        /// </summary>
        private void AsignarDetalleFactura()
        {
            grdDetalleFacturacion.BeginUpdate();
            bsDetalleArticulo.DataSource = null;
            // ToList materializes the ordered lines, so the grid and the loop below work on the
            // same line objects.
            var detallesOrdenados = _facturaSeleccionada.fac_temporal_factura_detalle.OrderBy(d => d.tdf_numero_linea_cte).ToList();
            bsDetalleArticulo.DataSource = detallesOrdenados;

            foreach (fac_temporal_factura_detalle detalle in detallesOrdenados)
            {
                // Composition lines get none of these settings: no display flag, no discount-limit
                // handler and no original tax.
                if (!detalle.EsComposicion)
                {
                    //Establece la propiedad para mostrar el precio unitario con el impuesto.
                    detalle.MostrarTotalConImpuesto = _config.Facturacion.MostrarTotalLineaConIV;

                    //Evento para controlar cuando excedan el descuento máximo permitido por la localización.
                    detalle.MaximoDescuentoSuperado -= OnMaximoDescuentoSuperado;
                    // The removal just above means repeated calls for the same invoice still leave
                    // exactly one subscription per line, so the handler does not fire several
                    // times for one excess.
                    detalle.MaximoDescuentoSuperado += OnMaximoDescuentoSuperado;
                    // The customer's maximum discount percentage, or 100 when the customer has
                    // none. For example, null gives 100, which lets a line take the full discount,
                    // while 15.5 caps it at 15.5.
                    detalle.MaximoDescCliente = _facturaSeleccionada.cli_cliente.cli_maximo_descuento_prc.HasValue ?
                        Convert.ToDecimal(_facturaSeleccionada.cli_cliente.cli_maximo_descuento_prc) : 100;

                    //Establece el impuesto original del producto. Esto es necesario para saber el precio unitario original antes de impuestos por línea.
                    foreach (fac_temporal_impuesto impuesto in detalle.fac_temporal_impuesto)
                    {
                        // Looks up the article's own rate for the same tax id. FirstOrDefault
                        // yields null when the article does not carry this tax.
                        inv_impuesto_articulo invImpuesto = detalle.inv_articulo.inv_impuesto_articulo.Where(i => i.imp_id_idt == impuesto.imp_id_idt).FirstOrDefault();

                        if (invImpuesto != null)
                        {
                            impuesto.ImpuestoOriginal = invImpuesto.ima_porcentaje_por;
                        }
                        else if (detalle.art_id_idt == ArticuloGenerico.art_id_idt)
                        {
                            // The generic article falls back to the localization's default tax
                            // percentage. Any other article without a matching tax keeps whatever
                            // ImpuestoOriginal it already had.
                            impuesto.ImpuestoOriginal = _config.Localizacion.ImpuestoPorDefecto.Porcentaje;
                        }
                    }

                    // Seeds the typed discount amount with the stored one, so the editable value
                    // starts equal to what the line already holds.
                    detalle.ImporteDescuentoDigitado = detalle.tdf_monto_descuento_imp;
                }
            }

            grdDetalleFacturacion.EndUpdate();
        }

        /// <summary>
        /// Recomputes the average discount shown in the header, then points the summary binding at
        /// the selected invoice. ResetBindings(false) makes bound controls re-read the values
        /// without treating the schema as changed. The detail grid is refreshed last so its line
        /// totals match the summary.
        /// </summary>
        private void RefrescarTotales()
        {
            edtPorcentajeDescuento.Text = PromedioDescuento().ToString();
            bsResumenFactura.DataSource = _facturaSeleccionada;
            bsResumenFactura.ResetBindings(false);
            grdDetalleFacturacion.RefreshData();
        }

        private void CargarPaises()
        {
            bsPaises.DataSource = _listadoPaises;
        }

        private void CargarListasPrecios()
        {
            bsListaPrecios.DataSource = _listadoPrecios;
        }

        /// <summary>
        /// Selects the logged-in user's first warehouse flagged EsBodegaPrincipal. The warehouse
        /// list is bound before EditValue is set, so the combo can show the matching row.
        /// </summary>
        private void CargarBodegas()
        {
            Bodega bodegaPorDefecto = _usuarioLogeado.bodegas.Where(b => b.EsBodegaPrincipal == true).FirstOrDefault();
            bsBodegas.DataSource = _listadoBodegas;
            cbbBodega.EditValue = bodegaPorDefecto.Id;
        }

        private void CargarTipoComprobantes()
        {
            bsComprobantes.DataSource = _listadoTiposComprobantes;

        }

        #endregion

        #region Métodos de Estilos y Forms

        /// <summary>
        /// Sets every label, caption, prompt and tooltip from the shared StringFormsUtil texts. For
        /// the unit-price and total columns, the caption and tooltip depend on
        /// MostrarTotalLineaConIV, the same setting AsignarDetalleFactura copies into each line, so
        /// the headers describe what the cells display.
        /// </summary>
        private void AsignarTextoControles()
        {
            lblBodega.Text = StringFormsUtil._facBodega;
            lblListaPrecio.Text = StringFormsUtil._facListaDePrecio;
            edtCliente.Properties.NullValuePrompt = StringFormsUtil._facClientePrompt;
            edtVendedor.Properties.NullValuePrompt = StringFormsUtil._facVendedorPrompt;
            lblANombreDe.Text = StringFormsUtil._facANombreDe;
            lblTransporte.Text = StringFormsUtil._facTransporte;
            lblCedula.Text = StringFormsUtil._facCedula;
            lblPais.Text = StringFormsUtil._facPais;
            lblOrdenCompra.Text = StringFormsUtil._facOrdenDeCompra;
            btnAnular.Text = StringFormsUtil._facBtnAnular;
            btnModificarSeries.Text = StringFormsUtil._facBtnSeries;
            btnCambiarMoneda.Text = StringFormsUtil._facBtnCambiarMoneda;
            btnCambiarCobro.Text = StringFormsUtil._facBtnCambiarCobro;
            btnNotas.Text = StringFormsUtil._facBtnComentario;
            btnPromocionesExistentes.Text = StringFormsUtil._facbtnPromociones;
            btnRTNhn.ToolTip = StringFormsUtil._facBtnRtnTT;
            LblMonedaFe.Text = StringFormsUtil._facLblTextMonedaFe;
            edtBusquedaProductoArticulo.Properties.NullValuePrompt = StringFormsUtil._facCodigoPrompt;
            lblCantidad.Text = StringFormsUtil._genTextCantidad;
            grdcolCodigo.Caption = StringFormsUtil._facColumnaCodigo;
            grdcolDescripcion.Caption = StringFormsUtil._facColumnaDescripcion;

            // This setting is checked four times in this method, once each for the price and total
            // captions and their tooltips. All four must stay consistent if the wording changes.
            if (_config.Facturacion.MostrarTotalLineaConIV)
            {
                grdcolPrecioUnitario.Caption = StringFormsUtil._facColumnaPrecioUnitarioIV;
            }
            else
            {
                grdcolPrecioUnitario.Caption = StringFormsUtil._facColumnaPrecioUnitario;
            }

            grdcolCantidad.Caption = StringFormsUtil._genTextCantidad;
            grdcolPorcDescuento.Caption = StringFormsUtil._facColumnaPorcDescuento;
            grdcolDescuento.Caption = StringFormsUtil._facColumnaDescuento;

            if (_config.Facturacion.MostrarTotalLineaConIV)
            {
                grdcolTotal.Caption = StringFormsUtil._facColumnaTotalIV;
            }
            else
            {
                grdcolTotal.Caption = StringFormsUtil._facColumnaTotal;
            }

            lblPorcDescuento.Text = StringFormsUtil._facDescuento;
            grdcolSubtotalSDFactura.Caption = StringFormsUtil._facSubtotalSinDesc;
            grdcolDescuentoFactura.Caption = StringFormsUtil._facDescuentoPie;
            grdcolSubtotalCDFactura.Caption = StringFormsUtil._facSubtotalConDesc;
            grdcolImpuestosFactura.Caption = StringFormsUtil._facImpuestoPie;
            grdcolTotalFactura.Caption = StringFormsUtil._facTotalPie;
            btnProcesar.Text = StringFormsUtil._facProcesar;

            cbbTipoComprobante.ToolTip = StringFormsUtil._facTTTipoComprobante;
            cbbBodega.ToolTip = StringFormsUtil._facTTBodega;
            cbbListaPrecio.ToolTip = StringFormsUtil._facTTListaDePrecio;
            btnBuscarCliente.ToolTip = StringFormsUtil._facTTClientePrompt;
            btnBuscarVendedor.ToolTip = StringFormsUtil._facTTVendedorPrompt;
            edtANombreDe.ToolTip = StringFormsUtil._facTTANombreDe;
            edtTransporte.ToolTip = StringFormsUtil._facTTTransporte;
            edtCedula.ToolTip = StringFormsUtil._facTTCedula;
            cbbPais.ToolTip = StringFormsUtil._facTTPais;
            edtOrdenCompra.ToolTip = StringFormsUtil._facTTOrdenDeCompra;
            btBusquedaProductoArticulo.ToolTip = StringFormsUtil.facTTBuscarArticulo;
            edtBusquedaProductoArticulo.ToolTip = StringFormsUtil._facTTCodigoPrompt;
            spnCantidad.ToolTip = StringFormsUtil._facTTCantidad;
            grdcolCodigo.ToolTip = StringFormsUtil._facTTColumnaCodigo;
            grdcolDescripcion.ToolTip = StringFormsUtil._facTTColumnaDescripcion;

            if (_config.Facturacion.MostrarTotalLineaConIV)
            {
                grdcolPrecioUnitario.ToolTip = StringFormsUtil._facTTColumnaPrecioUnitarioIV;
            }
            else
            {
                grdcolPrecioUnitario.ToolTip = StringFormsUtil._facTTColumnaPrecioUnitario;
            }

            grdcolCantidad.ToolTip = StringFormsUtil._facTTColumnaCantidad;
            grdcolPorcDescuento.ToolTip = StringFormsUtil._facTTColumnaPorcDescuento;
            grdcolDescuento.ToolTip = StringFormsUtil._facTTColumnaDescuento;

            if (_config.Facturacion.MostrarTotalLineaConIV)
            {
                grdcolTotal.ToolTip = StringFormsUtil._facTTColumnaTotalIV;
            }
            else
            {
                grdcolTotal.ToolTip = StringFormsUtil._facTTColumnaTotal;
            }

            edtPorcentajeDescuento.ToolTip = StringFormsUtil._facTTDescuento;
            grdcolSubtotalSDFactura.ToolTip = StringFormsUtil._facTTSubtotalSinDesc;
            grdcolDescuentoFactura.ToolTip = StringFormsUtil._facTTDescuentoPie;
            grdcolSubtotalCDFactura.ToolTip = StringFormsUtil._facTTSubtotalConDesc;
            grdcolImpuestosFactura.ToolTip = StringFormsUtil._facTTImpuestoPie;
            grdcolTotalFactura.ToolTip = StringFormsUtil._facTTTotalPie;
            btnProcesar.ToolTip = StringFormsUtil._facTTProcesar;
            imgListBoxComprobantes.ToolTip = StringFormsUtil._facTTListaComprobantes;
            btnAnular.ToolTip = StringFormsUtil._facTTAnularComprobante;
            btnModificarSeries.ToolTip = StringFormsUtil._facTTDetalleSeries;
            btnNotas.ToolTip = StringFormsUtil._facTTComentarios;
            btnCambiarMoneda.ToolTip = StringFormsUtil._facTTCambiarMoneda;
            btnCambiarCobro.ToolTip = StringFormsUtil._facTTCambiaCobro;
            btnPromocionesExistentes.ToolTip = StringFormsUtil._facTTVerPromociones;
            // Texts for the progress panel shown while the configuration loads.
            prgpnlCargando.Caption = StringFormsUtil._conFETextPorFavorEspere;
            prgpnlCargando.Description = StringFormsUtil._conFETextCargandoConfiguracionFE;
        }

        /// <summary>
        /// Sizes the combo columns to their content, stripes the detail grid, and adds a details
        /// button to the taxes header. It also applies masks to the quantity, percentage and amount
        /// editors, and sets the minimum quantity from the configured decimal places.
        /// </summary>
        private void AplicarEstiloControles()
        {
            //Rellenar todo el ancho de los combos..
            ValidacionUtil.MejorTamanoColumna(cbbTipoComprobante);
            ValidacionUtil.MejorTamanoColumna(cbbBodega);
            ValidacionUtil.MejorTamanoColumna(cbbListaPrecio);
            ValidacionUtil.MejorTamanoColumna(cbbPais);
            ValidacionUtil.MejorTamanoColumna(glkMonedaFe);
            ValidacionUtil.PintarLineas(grdDetalleFacturacion);
            // The button sits in the header of the summary grid's taxes column, and clicking it
            // runs MostrarDetalleImpuestos.
            new ColumnHeaderExtender(grdResumenFactura, grdcolImpuestosFactura).AddCustomButton(
                PuntoVentas.Common.Properties.Resources.typical_detail_icon, MostrarDetalleImpuestos);
            //Mascaras de texto
            MascarasUtil.AplicaMascaraPorcentaje(edtPorceDescuentoDetalle);
            // The quantity spinner and the grid's quantity cell editor get the same decimal mask,
            // so both accept the same precision.
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnCantidad);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
            // All amount editors in the detail and summary grids use the same amount mask, with
            // the same false second argument.
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtDescuento, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtDescuentoFactura, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImpuestosFactura, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtPUnitario, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtSubtotalCDFactura, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtSubtotalSDFactura, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtTotal, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtTotalFactura, false);
            DisenoLabels.asignaPropiedadLabel(lblMoneda);
            DisenoLabels.asignaPropiedadLabel(lblTipoCambio);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeDescuento);

            //Pongo minimo configurado
            switch (_config.Personalizar.CantidadDecimalesCantidad)
            {
                // The minimum is the smallest positive step for the configured decimals: 0 gives
                // 1, 2 gives 0.01 and 4 gives 0.0001. Any other setting leaves MinValue unchanged.
                case 0:
                    spnCantidad.Properties.MinValue = 1;
                    break;

                case 2:
                    spnCantidad.Properties.MinValue = 0.01m;
                    break;

                case 4:
                    spnCantidad.Properties.MinValue = 0.0001m;
                    break;
            }
            // The RTN button is hidden on every country except HN.
            if (PaisSistema.Pais != PaisEjecutando.HN)
            {
                btnRTNhn.Visible=false;
            }
        }

        /// <summary>
        /// Creates the tax detail window on first use and reuses it afterwards. Each call
        /// recomputes the invoice's tax summary through AdministradorFacturas, loads it and shows
        /// the window. The window is then moved so its bottom-right corner sits at the mouse
        /// pointer. For example, a pointer at (900, 600) and a 300x200 window give a location of
        /// (600, 400). The location is set after Show, once the window exists.
        /// </summary>
        private void MostrarDetalleImpuestos()
        {
            if (formDetalleImpuesto == null)
            {
                formDetalleImpuesto = new FrmDetalleImpuestos();
            }

            AdministradorFacturas administradorFacturas = new AdministradorFacturas(_conexionDatos, _config);
            List<DetalleImpuestoResumen> impuesto = administradorFacturas.ListaImpuestosFactura(_facturaSeleccionada, true);
            formDetalleImpuesto.CargarMemoImpuestosFacturaTemporal(impuesto);
            formDetalleImpuesto.Show();
            Point posicionMouse = Cursor.Position;
            formDetalleImpuesto.Location = new Point(posicionMouse.X - formDetalleImpuesto.Size.Width, posicionMouse.Y - formDetalleImpuesto.Size.Height);
        }

        #endregion

        #region Métodos PanelDespliegue

        /// <summary>
        /// With only the top and bottom anchors, the panel stretches vertically with the form and
        /// keeps its horizontal centering instead of sticking to one side.
        /// </summary>
        private void CenterPanel()
        {
            pnlPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        }

        #endregion
        #region Métodos Controles Facturación Electrónica

        #region Método Principal

        /// <summary>
        /// Each step is awaited before the next starts, so the configuration is queried only after
        /// the catalogs, and it is processed only after both queries have finished.
        /// </summary>
        private async Task IniciarConfiguracionFE()
        {
            await ConsultarCatalogosFE(false);
            await ConsultarConfiguracionFE(false);
            await ProcesarConfiguracionFE();
        }
        #endregion
        #endregion


        #region Eventos Formulario

        /// <summary>
        /// The panel layout and search-box focus are set before the await, so the form is usable
        /// while the configuration calls are still running.
        /// </summary>
        private async void FrmPrincipalFacturacion_Shown(object sender, EventArgs e)
        {
            CenterPanel();
            edtBusquedaProductoArticulo.Focus();
            await IniciarConfiguracionFE();
        }
        #endregion

        #region Eventos Controles

        #region Búsquedas Generales

        /// <summary>
        /// Passes the invoice's DetalleAsignado flag to the salesperson search.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            _buscadorVendedor.Buscar(_facturaSeleccionada.DetalleAsignado);
        }
        #endregion

        #region Controles para busqueda de Artículos

        /// <summary>
        /// ValidarActivoStock is switched on only for searches started from this button and is
        /// switched off again once the search returns. _BusquedaDesdeBoton is not cleared here.
        /// </summary>
        private void btBusquedaProductoArticulo_Click(object sender, EventArgs e)
        {
            _BusquedaDesdeBoton = true;
            _buscadorArticulo.ValidarActivoStock = true;
            LevantarVentanaBusquedaArticulos();
            _buscadorArticulo.ValidarActivoStock = false;
        }

        /// <summary>
        /// Without a scanner, focus moves to the quantity spinner with its text selected before the
        /// search opens. The search receives the spinner's current value. With a scanner, the
        /// spinner is reset to 1 afterwards, so the next search starts from a quantity of 1.
        /// </summary>
        private void LevantarVentanaBusquedaArticulos()
        {
            if (!_config.Facturacion.UtilizaEscaner)
            {
                spnCantidad.Focus();
                spnCantidad.SelectAll();
            }

            _buscadorArticulo.Buscar(_idBodegaSeleccionada, _facturaSeleccionada.lpv_id_idt, _config.Facturacion.VerificaExistencias,
                spnCantidad.Value, CriterioMultiple);

            if (_config.Facturacion.UtilizaEscaner)
            {
                spnCantidad.Value = 1;
            }
        }
        #endregion

        #region Comprobantes

        /// <summary>
        /// Every receipt cell is a fixed 80 by 80 pixels, which gives room for the 32-pixel icon
        /// and its caption below.
        /// </summary>
        private void imgListBoxComprobantes_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 80;
            e.ItemWidth = 80;
        }

        /// <summary>
        /// Draws each receipt as a centered icon with its description underneath. Handled is set to
        /// true so the list box skips its default drawing. The red background is painted only when
        /// the state is exactly Focus plus Selected; any other combination of flags gets no fill.
        /// The text is black in every case.
        /// </summary>
        private void imgListBoxComprobantes_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Handled = true; //To let us draw our own image and text
            //Brush of the background
            Color color = Color.Black; //default text color
            if ((e.State == (DrawItemState.Focus | DrawItemState.Selected)))
            {
                RectangleF brushRect = new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                Color col = ValidacionUtil.ROJO_PV;
                e.Graphics.FillRectangle(new SolidBrush(col), brushRect);
                color = Color.Black; //text color on selected item
            }

            ImageListBoxItem item = imgListBoxComprobantes.Items[e.Index];

            //New idea here - Nice positioning
            int imageSize = 32;
            // The description is measured with the default font, so the icon and caption can be
            // centered together as one block.
            SizeF stringSize = e.Graphics.MeasureString(item.Description, Control.DefaultFont);
            float totalHeight = imageSize + stringSize.Height + 5;

            // Vertical offset that centers the icon, the 5-pixel gap and the text. For example, an
            // 80-pixel cell with a 13-pixel text height gives a total of 32 + 13 + 5 = 50 and a
            // posY of 15.
            int posY = Convert.ToInt32((e.Bounds.Height - totalHeight) / 2);

            //Draw the image 32x32
            Image img = imgListComprobantes.Images[item.ImageIndex];
            // The icon is horizontally centered: an 80-pixel-wide cell gives X = 40 - 16 = 24.
            Rectangle imgRectangle = new Rectangle((e.Bounds.Width / 2) - (imageSize / 2), e.Bounds.Y + posY, imageSize, imageSize);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            e.Graphics.DrawImage(img, imgRectangle);

            //Draw the text
            string textToDraw = item.Description;
            SolidBrush sb = new SolidBrush(color);

            RectangleF stringRectangleF = new RectangleF();
            // The caption starts 5 pixels below the icon, matching the gap counted in totalHeight.
            stringRectangleF.Y = e.Bounds.Y + posY + imageSize + 5;
            // Centers the caption on the cell's midline using its measured width.
            stringRectangleF.X = Convert.ToInt32(e.Bounds.Width / 2 - (stringSize.Width / 2));
            e.Graphics.DrawString(textToDraw, Control.DefaultFont, sb, stringRectangleF);
            //End of new idea - Nice positioning
        }

        /// <summary>
        /// Refreshes the icons for the new selection, then offers to discard a pending pre-invoice
        /// or layaway before loading the new invoice. If the user declines, the previous invoice is
        /// reloaded and the selection is put back. In both cases, anterior ends up holding the
        /// index that is actually selected.
        /// </summary>
        private void imgListBoxComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            int posicionActiva = ActualizarIconosListaFactura();

            var cambioAceptado = AnularComprobantesTemporales(true);

            if (cambioAceptado == false)
            {
                // Reloads the invoice at the previous index, because the user chose to keep it.
                CargarDatosFactura(anterior);
                // The handler is detached while the selection is restored, so setting
                // SelectedIndex does not re-enter this method and ask again.
                imgListBoxComprobantes.SelectedIndexChanged -= imgListBoxComprobantes_SelectedIndexChanged;
                imgListBoxComprobantes.SelectedIndex = anterior;
                imgListBoxComprobantes.SelectedIndexChanged += imgListBoxComprobantes_SelectedIndexChanged;
                ActualizarIconosListaFactura();
            }
            else
            {
                CargarDatosFactura(posicionActiva);
            }
            anterior = imgListBoxComprobantes.SelectedIndex;
        }

        /// <summary>
        /// Returns false only when the selected receipt type is a pre-invoice or a layaway,
        /// preguntar is true and the user answers anything other than Yes. In that case nothing is
        /// discarded. Other types, or no selected type, return true without discarding. Without
        /// preguntar, a pre-invoice or layaway is discarded silently.
        /// </summary>
        private bool AnularComprobantesTemporales(bool preguntar = false)
        {
            TipoComprobante TipoComprobanteSeleccionado = TraerTipoComprobanteSeleccionado(Guid.Empty);
            if (TipoComprobanteSeleccionado != null)
            {
                // Codigo is compared with the enum member's numeric value written as text, so
                // codes stored in any other form will not match.
                if (TipoComprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.EmitirPrefactura).ToString()) ||
                    TipoComprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.EmitirApartado).ToString()))
                {
                    if (preguntar)
                    {
                        FrmDialogo frmMsg = new FrmDialogo();
                        frmMsg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjPerderDatosPrefacturaApartado,
                            FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
                        if (frmMsg.DialogResult == DialogResult.Yes)
                        {
                            AnularFacturaSeleccionada();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        AnularFacturaSeleccionada();
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Gives the selected item the active icon. Every other item gets the "with data" icon if
        /// its matching _listadoFacturas entry has DetalleAsignado set, and the inactive icon
        /// otherwise. List items and _listadoFacturas are matched by index. The method returns
        /// SelectedIndex; when that is -1, no item counts as active.
        /// </summary>
        private int ActualizarIconosListaFactura()
        {
            for (int i = 0; i < imgListBoxComprobantes.Items.Count; i++)
            {
                int tipoImagen = (int)ImagenesComprobanteListBox.FacturaConDatos;
                if (i == imgListBoxComprobantes.SelectedIndex)
                {
                    tipoImagen = (int)ImagenesComprobanteListBox.FacturaActivaSinDatos;
                }
                else if (_listadoFacturas[i].DetalleAsignado)
                {
                    tipoImagen = (int)ImagenesComprobanteListBox.FacturaConDatos;
                }
                else
                {
                    tipoImagen = (int)ImagenesComprobanteListBox.FacturaInactiva;
                }
                imgListBoxComprobantes.Items[i].ImageIndex = tipoImagen;
            }

            return imgListBoxComprobantes.SelectedIndex;
        }

        /// <summary>
        /// Opens the comment picker seeded with the current comment. Only an OK result writes the
        /// new comment back; any other result keeps the old one.
        /// </summary>
        private void btnNotas_Click(object sender, EventArgs e)
        {
            FrmSeleccionComentario frmComentario = new FrmSeleccionComentario(_conexionDatos, _facturaSeleccionada.tfe_comentario_dsl);
            frmComentario.ShowDialog(this);
            if (frmComentario.DialogResult == DialogResult.OK)
            {
                _facturaSeleccionada.tfe_comentario_dsl = frmComentario.Comentario;
            }
        }

        /// <summary>
        /// Does nothing when multi-currency payment is disabled. The dialog starts on the invoice's
        /// foreign currency, or on the main currency when none is set. On OK, the exchange rate
        /// goes both to the invoice and to the form-wide _valorCambiario. UsaMonedaExtranjera is
        /// true only when the chosen currency differs from the main one. The label and amounts are
        /// then refreshed.
        /// </summary>
        private void btnCambiarMoneda_Click(object sender, EventArgs e)
        {
            if (!_config.Facturacion.PermitePagoMultimonedas)
                return;

            Guid idMonedaPrincipal = _config.Localizacion.MonedaPrincipal.Id;
            FrmCambiarMoneda frm = new FrmCambiarMoneda(_conexionDatos, _facturaSeleccionada.IdMonedaExtranjera != Guid.Empty ? _facturaSeleccionada.IdMonedaExtranjera : idMonedaPrincipal);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                _facturaSeleccionada.CambioMonedaExtranjera = frm.MontoCambiario;
                _valorCambiario = frm.MontoCambiario;
                _facturaSeleccionada.IdMonedaExtranjera = frm.IdMonedaExtranjera;
                _facturaSeleccionada.UsaMonedaExtranjera = frm.IdMonedaExtranjera != idMonedaPrincipal;
                _facturaSeleccionada.NombreMoneda = frm.NombreMoneda;
                CargarNombreMoneda();
                RefrescarImportes();
            }
        }

        /// <summary>
        /// Shows the main currency with a fixed rate of 1.0000 when no foreign currency applies.
        /// Otherwise it shows the invoice's currency name and exchange rate, both formatted with
        /// C5.
        /// </summary>
        private void CargarNombreMoneda()
        {
            //Si la moneda seleccionada es igual a la principal o es vacio, se muestra que no se usa moneda.
            if (_facturaSeleccionada.IdMonedaExtranjera == _config.Localizacion.MonedaPrincipal.Id ||
                _facturaSeleccionada.IdMonedaExtranjera == Guid.Empty)
            {
                lblMoneda.Text = StringFormsUtil._facTextoMoneda + _config.Localizacion.MonedaPrincipal.Nombre;
                lblTipoCambio.Text = StringFormsUtil._facTextoTipoCambio + MascarasUtil.ToMaskedString("1.0000", "", "C5");
            }
            else
            {
                lblMoneda.Text = StringFormsUtil._facTextoMoneda + _facturaSeleccionada.NombreMoneda;
                lblTipoCambio.Text = StringFormsUtil._facTextoTipoCambio + MascarasUtil.ToMaskedString(_facturaSeleccionada.CambioMonedaExtranjera.ToString(), "", "C5");
            }

            // Right-aligns the rate label one pixel inside the detail grid's right edge. For
            // example, a grid at Left 10 with Width 800 and a 120-pixel-wide label gives Left 689.
            // This runs after the text is set, so it uses the label's current width.
            lblTipoCambio.Left = grdControlDetalleFacturacion.Left + grdControlDetalleFacturacion.Width - lblTipoCambio.Width - 1;
        }

        #endregion
        #endregion
    }
}
