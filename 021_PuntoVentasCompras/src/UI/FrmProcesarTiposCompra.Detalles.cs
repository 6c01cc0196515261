/*
 * Handles the detail-entry side of a purchase form: choosing a supplier or article through generic
 * search dialogs, checking the typed price and quantity, and turning the chosen article into a
 * temporary purchase line with its discount, per-tax amounts and line total. The methods share
 * form state: articuloSeleccionado holds the current article, compraActual holds the purchase
 * being built, and controladorCompra.ConexionDB is the shared data context. Entry runs from
 * article lookup to price check to quantity check, and then to agregarDetalleCompra. That method
 * creates the purchase the first time it is needed, then adds or merges the line, recalculates
 * totals over every line and calls procesarNuevaCompra before the line reaches the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Transactions;
using System.Windows.Forms;
using PuntoVentas.Bitacora;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.Impresion;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Configuracion.UI;
using System.Data.Entity;
using System.Data.Entity.Core;


namespace PuntoVentas.Compras.UI
{
    public partial class FrmProcesarTiposCompra : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Sets every tooltip, label text and grid column caption on the form from StringFormsUtil
        /// string fields, so all visible wording comes from one shared source.
        /// </summary>
        private void AsignarTextosAControles()
        {
            // The shared label styling runs over the form's control collection before any text is
            // set.
            Common.UI.DisenoLabels.CambiaPropiedadesLabel(Controls);
            edtProveedor.ToolTip = StringFormsUtil._comToolTipEdtProveedor;
            edtComprobante.ToolTip = StringFormsUtil._comToolTipEdtComprobante;
            dtpFechaCompra.ToolTip = StringFormsUtil._comToolTipDtpFecha;
            cmbBodega.ToolTip = StringFormsUtil._comToolTipCmbBodegas;
            edtCodigoArticulo.ToolTip = StringFormsUtil._comToolTipEdtCodigoArticulo;
            edtPrecioUnitario.ToolTip = StringFormsUtil._comToolTipEdtPrecioUnitario;
            edtCantidad.ToolTip = StringFormsUtil._comToolTipEdtCantidad;
            btnElegirProveedor.ToolTip = StringFormsUtil._comToolTipEdtProveedor;
            btnElegirArticulo.ToolTip = StringFormsUtil._comToolTipEdtCodigoArticulo;
            clmCodigoArticulo.ToolTip = StringFormsUtil._comToolTipClmDetalleCodigoArticulo;
            clmDescripcionArticulo.ToolTip = StringFormsUtil._comToolTipClmDetalleNombreArticulo;
            clmPrecioVentaArticulo.ToolTip = StringFormsUtil._comToolTipClmPrecioVentaArticulo;
            clmPrecioUnitarioArticulo.ToolTip = StringFormsUtil._comToolTipClmPrecioUnitarioArticulo;
            clmCantidadArticulo.ToolTip = StringFormsUtil._comToolTipClmCantidadArticulo;
            clmPorcentajeDescuentoArticulo.ToolTip = StringFormsUtil._comToolTipClmPorcentajeDescuentoArticulo;
            clmImporteDescuentoArticulo.ToolTip = StringFormsUtil._comToolTipClmImporteDescuetoArticulo;
            clmSubTotalArticulo.ToolTip = StringFormsUtil._comToolTipClmSubTotalArticulo;
            colSuma.ToolTip = StringFormsUtil._comToolTipClmSuma;
            colDescuento.ToolTip = StringFormsUtil._comToolTipClmDescuento;
            colSubtotal.ToolTip = StringFormsUtil._comToolTipClmSubTotal;
            colImpuesto.ToolTip = StringFormsUtil._comToolTipClmImpuesto;
            colTotal.ToolTip = StringFormsUtil._comToolTipClmTotal;
            edtPorcentajeDescuento.ToolTip = StringFormsUtil._comToolTipEdtPorcentajeDescuento;
            btnProcesar.ToolTip = StringFormsUtil._comToolTipBtnProcesar;
            btnAgregarArticulo.ToolTip = StringFormsUtil._invTooltipBtnAgregArtInvArt;
            lblProveedor.Text = StringFormsUtil._prolblCuentaPagarProv;
            lblnroComp.Text = StringFormsUtil._problNroComprobante;
            btnExcel.ToolTip = StringFormsUtil._comTooltipBtnExcel;
            btnAnular.ToolTip = StringFormsUtil._comTooltipAnularCompra;
            
            lblBodega.Text = StringFormsUtil._comTextLblBodega;
            lblCodigo.Text = StringFormsUtil._comTextClmDetalleNombreArticulo;
            lblPrecioUnitario.Text = StringFormsUtil._comTextLblPrecioUnitario;
            lblCantidad.Text = StringFormsUtil._genTextCantidad;
            lblFecha.Text = StringFormsUtil._genLblFecha;
            clmDescripcionArticulo.Caption = StringFormsUtil._comTextClmDetalleNombreArticulo;
            clmCodigoArticulo.Caption = StringFormsUtil._comTextClmDetalleCodigoArticulo;
            clmPrecioVentaArticulo.Caption = StringFormsUtil._comTextClmPrecioVenta;
            clmPrecioUnitarioArticulo.Caption = StringFormsUtil._comTextLblPrecioUnitario;
            clmPorcentajeDescuentoArticulo.Caption = StringFormsUtil._comTextClmPorcentajeDescuento;
            clmImporteDescuentoArticulo.Caption = StringFormsUtil._comTextClmImporteDescuento;
            clmSubTotalArticulo.Caption = StringFormsUtil._comTextClmSubTotal;
            lblDescuento.Text = StringFormsUtil._comTextClmImporteDescuento;
            colSuma.Caption = StringFormsUtil._comTextClmSuma;
            colDescuento.Caption = StringFormsUtil._comTextClmImporteDescuento;
            colSubtotal.Caption = StringFormsUtil._comTextClmSubTotal;
            colImpuesto.Caption = StringFormsUtil._comTextClmImpusto;
            colTotal.Caption = StringFormsUtil._comTextClmTotal;
            btnProcesar.Text = StringFormsUtil._comTextBtnProcesar;
            clmCantidadArticulo.Caption = StringFormsUtil._genTextCantidad;
            // NullValuePrompt is the grey placeholder the DevExpress editor shows while the
            // article code box is empty.
            edtCodigoArticulo.Properties.NullValuePrompt = Common.Util.StringFormsUtil._comToolTipEdtCodigoArticulo;
            clmNombreBodega.Caption = Common.Util.StringFormsUtil._comTextLblBodega;
            // The cancel button's caption ends with the F10 key name.
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular + " [F10]";
            btnExcel.Text = StringFormsUtil._genTextoBotonImportar;
            btnSeries.Text = StringFormsUtil._facBtnSeries;
        }

        /// <summary>
        /// Opens the supplier search as a modal dialog. The first list is built by running the
        /// supplier search with an empty criterion, and later searches typed in the dialog go back
        /// through EventoBusquedaProveedor.
        /// </summary>
        private void elegirProveedor()
        {
            var frm = new FormularioBusquedaGenerico<BusquedaProveedor>(EventoBusquedaProveedor(string.Empty));

            frm.OnBusquedaRequerida += EventoBusquedaProveedor;
            frm.OnDatoSeleccionado += DatoSeleccionadoProveedor;
            frm.Text = StringFormsUtil._invFormNameBuscProvInvArt;
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Shows the article search dialog, preloaded with the given list or, when the list is
        /// null, with the result of an empty-criterion search. It returns true only when an active
        /// article was picked; focus then moves to the unit-price box.
        /// </summary>
        private bool elegirArticuloBusqueda(List<BusquedaArticulo> lista, string criterio)
        {
            if (lista == null)
            {
                lista = EventoBusquedaArticulo(string.Empty);

            }
            var frm = new FormularioBusquedaGenerico<BusquedaArticulo>(lista, false, criterio);
            frm.OnBusquedaRequerida += EventoBusquedaArticulo;
            frm.OnDatoSeleccionado += DatoSeleccionadoArticulo;
            frm.Text = StringFormsUtil._genTextBuscarArticulo;
            // articuloSeleccionado is cleared before the modal dialog opens, so a non-null value
            // after ShowDialog returns can only have been set while the dialog was open.
            articuloSeleccionado = null;
            frm.ShowDialog();
         

            if (articuloSeleccionado != null)
            {
                // An inactive article is refused: the user is told, and the code and price boxes
                // are emptied so a new code can be typed. The method then returns false.
                if (ValidaArticulosProductosInactivos(articuloSeleccionado.art_id_idt))
                {
                    var Dialogo = new FrmDialogo();
                    Dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._facMsjPrdArtInac,
                        FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);

                    edtCodigoArticulo.Text = string.Empty;
                    edtPrecioUnitario.Text = string.Empty;
                    edtCodigoArticulo.Focus();
                }
                else
                {
                    edtPrecioUnitario.Focus();
                    edtPrecioUnitario.SelectAll();
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Resolves a typed SKU to an inv_articulo and stores it in articuloSeleccionado. A single
        /// search hit, or an exact code match while CargandoExcel is set, is loaded straight from
        /// the context. Several hits with no exact match open the picker dialog, and no hit returns
        /// false.
        /// </summary>
        private bool elegirArticuloBusqueda(string skuArticulo, bool verificaExistenciaInv)
        {
            articuloSeleccionado = null;
            // Lazy loading is switched off on the shared context before the lookups, so articles
            // read here come back without their navigation properties being loaded on access.
            controladorCompra.ConexionDB.Configuration.LazyLoadingEnabled = false;
            CYLERIXEntities _context = controladorCompra.ConexionDB;
            var busqArticulos = EventoBusquedaArticulo(skuArticulo);
            BusquedaArticulo articuloExcel = null;
            if (CargandoExcel)
            {
                // While importing, an exact Codigo match is chosen out of the search results, so a
                // SKU that also matches other articles does not open the picker dialog.
                articuloExcel = busqArticulos.Where(x=>x.Codigo.Equals(skuArticulo)).FirstOrDefault();
                
            }
            // For example, a SKU that returns three results outside an import shows those three
            // results in the dialog, with the SKU as the criterion.
            if (busqArticulos.Count > 1 && articuloExcel==null)
            {
                return elegirArticuloBusqueda(busqArticulos,skuArticulo);
            }

            inv_articulo articulo;
            if (articuloExcel != null){
                articulo=_context.inv_articulo.Where(x => x.art_id_idt == articuloExcel.Id).FirstOrDefault();

            }
            else if (busqArticulos.Count == 1)
            {
                Guid idArticulo = busqArticulos.First().Id;
                articulo=_context.inv_articulo.Where(x => x.art_id_idt == idArticulo).FirstOrDefault();
                
            }
            else
            {
                articulo = null;
            }

                if (articulo != null)
                {
                    articuloSeleccionado = articulo;

                    return true;
                }
                // When the search found nothing but an article with exactly this SKU exists in
                // inv_articulo, the SKU is recorded in ArticulosNoCumplenFiltro, which keeps SKUs
                // that exist but were left out by the search. The method still returns false.
                if (verificaExistenciaInv)
                {
                    if (_context.inv_articulo.Where(x => x.art_sku_cod == skuArticulo).FirstOrDefault() != null)
                    {
                        ArticulosNoCumplenFiltro.Add(skuArticulo);
                        return false;
                    }
                }
                return false;                            
        }

        /// <summary>
        /// Reads the unit price from its text box. Text that does not parse leaves the value at 0,
        /// so empty or non-numeric input is refused just like zero or a negative price. On success,
        /// focus moves to the quantity box for the next entry step.
        /// </summary>
        private bool verificarPrecioUnitario()
        {
            var precioUnitario = default(decimal);
            decimal.TryParse(edtPrecioUnitario.Text, out precioUnitario);

            if (precioUnitario <= 0)
            {
                var dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjPrecioMenorUno,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                
                edtPrecioUnitario.SelectAll();
                return false;
            }

            edtCantidad.Focus();
            edtCantidad.SelectAll();
            return true;
        }

        /// <summary>
        /// Applies the same rule to the quantity: anything that is not a number above zero shows a
        /// message and selects the text. A valid quantity does not move focus.
        /// </summary>
        private bool verificarCantidadArticulos()
        {
            var cantidad = default(decimal);
            decimal.TryParse(edtCantidad.Text, out cantidad);
            if (cantidad <= 0)
            {
                var dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjPCantidadMenorUno,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                edtCantidad.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes sure an article is chosen before a line is added. If none is stored yet, the typed
        /// code is resolved through the SKU lookup without the inventory-existence check. If the
        /// lookup fails, the user is told the field is required and focus returns to the code box.
        /// </summary>
        private bool verificaArticloSeleccionado()
        {
            if (articuloSeleccionado == null)
            {
                if (!elegirArticuloBusqueda(edtCodigoArticulo.Text, false))
                {
                    var dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._comMsjPArticuloNoSeleccionado + StringFormsUtil._comCampoRequerido,
                        FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);

                    edtCodigoArticulo.Focus();
                    edtCodigoArticulo.SelectAll();
                    return false;
                }
            }
            return true;
        }

        

        /// <summary>
        /// Adds a line for one article entered by hand. The purchase header is created the first
        /// time a line is added, and the price-includes-tax flag is copied from chkPrecioIVIS only
        /// at that moment. New lines always start with a 0% discount.
        /// </summary>
        private void agregarDetalleCompra(inv_articulo articulo, decimal precioUnitario, decimal cantidad)
        {
            if (compraActual == null)
            {
                crearCompra();
                compraActual.tce_precio_con_impuesto_boo = Convert.ToByte((chkPrecioIVIS.Checked ? 1 : 0));
            }
            com_temporal_compra_detalle detalle;
            // When the AcumulaReglones setting is on and the article already has a line, that line
            // is updated in place rather than duplicated. The new price replaces the old one and
            // the quantity is added to it, for example 2 units plus 3 units gives 5.
            bool acumulaRenglones = Configuracion.Core.Configuracion.Instancia().Compras.AcumulaReglones;
            if (articuloEstaEnLista(articulo, out detalle) && (acumulaRenglones))
            {
                detalle.tdc_precio_imp = precioUnitario;
                detalle.tdc_cantidad_ctd += cantidad;                
                controladorCompra.DesAdjuntarEntidad(articulo);
                // Only the stored price and quantity change on the merged line. Its subtotal, tax
                // rows and total fields are not recomputed here before the purchase-wide
                // recalculation runs. The grid is refreshed whether processing succeeds or not.
                CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
                if (procesarNuevaCompra())
                {
                    limpiarDatosDetalle();                    
                }
                grdDetalleCompra.RefreshDataSource();
                return;
            }
            detalle = controladorCompra.ConexionDB.com_temporal_compra_detalle.Create();
            detalle.art_id_idt = articulo.art_id_idt;
            detalle.inv_articulo = articulo;
            controladorCompra.DesAdjuntarEntidad(articulo);
            controladorCompra.DesAdjuntarEntidad(articuloSeleccionado);
            controladorCompra.DesAdjuntarEntidad(compraActual.inv_bodega);            
            controladorCompra.DesAdjuntarEntidad(compraActual.com_proveedor);
            detalle.tdc_precio_imp = precioUnitario;
            detalle.tdc_cantidad_ctd = cantidad;
            detalle.tdc_importe_subtotal_imp = precioUnitario*cantidad;
            detalle.com_temporal_detalle_impuesto = listaImpuestos(articulo, detalle);
            detalle.tdc_importe_precio_venta_imp = obtnerPrecioVenta(detalle, precioUnitario, cantidad);
            // The line number is taken before the new line is added to the purchase, so it follows
            // the current highest number.
            detalle.tdc_numero_linea_cte = obtenerNumeroLinea();
            decimal porcentajeImpuesto = detalle.com_temporal_detalle_impuesto.Sum(x => x.tdi_porcentaje_prc);
            // The tax rate is the sum of every tax percentage on the line, turned into a fraction;
            // for example, taxes of 13% and 2% give 0.15. With no taxes the sum is 0 and the total
            // equals the subtotal.
            porcentajeImpuesto = porcentajeImpuesto/100;            
            detalle.tdc_porcentaje_descuento_prc = 0;            
            detalle.tdc_monto_descuento_imp = CalcularImporteDescuentoDetalle(detalle.tdc_porcentaje_descuento_prc,
                                                                    precioUnitario,
                                                                    cantidad);
            // For example, price 100, quantity 2, no discount and 13% tax give a subtotal of 200
            // and a total of 200 + 200 × 0.13 = 226.
            detalle.tdc_importe_total_imp = detalle.tdc_importe_subtotal_imp +
                                           ((precioUnitario*cantidad - (detalle.tdc_monto_descuento_imp.HasValue
                                                                           ? Convert.ToDecimal(detalle.tdc_monto_descuento_imp)
                                                                           : 0))*porcentajeImpuesto);
            compraActual.com_temporal_compra_detalle.Add(detalle);
            CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
            // The line joins the grid's binding source only when processing succeeds. Otherwise it
            // is removed from the context's com_temporal_compra_detalle set.
            if (procesarNuevaCompra())
            {
                comtemporalcompradetalleBindingSource.Add(detalle);
                limpiarDatosDetalle();              

            }
            else
            {
                controladorCompra.ConexionDB.com_temporal_compra_detalle.Remove(detalle);
            }

           
        }
        private short obtenerNumeroLinea()
        {
            return compraActual.com_temporal_compra_detalle.Count == 0 ? (short)1 : Convert.ToInt16(compraActual.com_temporal_compra_detalle.Max(x => x.tdc_numero_linea_cte) + 1);
        }

        /// <summary>
        /// Adds a line from supplied values: a discount percentage, a sale price and the SKU of the
        /// last row in a batch. Unlike the other overload, it takes the sale price as given and
        /// does not assign a line number.
        /// </summary>
        private void agregarDetalleCompra(inv_articulo articulo, decimal precioUnitario, decimal cantidad, decimal descuento, decimal precioVenta, string SkuUltimo)
        {
            if (compraActual == null)
            {
                crearCompra();
                compraActual.tce_precio_con_impuesto_boo = Convert.ToByte((chkPrecioIVIS.Checked ? 1 : 0));
            }
            com_temporal_compra_detalle detalle;
            bool acumulaRenglones = Configuracion.Core.Configuracion.Instancia().Compras.AcumulaReglones;
            if (articuloEstaEnLista(articulo, out detalle) && (acumulaRenglones))
            {
                detalle.tdc_precio_imp = precioUnitario;
                detalle.tdc_cantidad_ctd += cantidad;
                controladorCompra.DesAdjuntarEntidad(articulo);
                // Totals are recalculated from the full line list before processing.
                CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
                if (procesarNuevaCompra())
                {
                    limpiarDatosDetalle();                    
                }
                grdDetalleCompra.RefreshDataSource();
                return;
            }
            detalle = controladorCompra.ConexionDB.com_temporal_compra_detalle.Create();
            detalle.art_id_idt = articulo.art_id_idt;
            detalle.inv_articulo = articulo;
            controladorCompra.DesAdjuntarEntidad(articulo);  
            controladorCompra.DesAdjuntarEntidad(compraActual.inv_bodega);            
            controladorCompra.DesAdjuntarEntidad(compraActual.com_proveedor);                       
            detalle.tdc_precio_imp = precioUnitario;
            detalle.tdc_cantidad_ctd = cantidad;
            detalle.tdc_importe_subtotal_imp = precioUnitario * cantidad;
            // A value typed in the discount box overrides the discount passed in for every row.
            // Text that is not a number leaves the discount passed in.
            decimal descuentoTexto;
            detalle.tdc_porcentaje_descuento_prc = decimal.TryParse(edtPorcentajeDescuento.Text, out descuentoTexto) ? descuentoTexto : descuento;
            // The taxes are built after the discount percentage is assigned.
            detalle.com_temporal_detalle_impuesto = listaImpuestos(articulo, detalle);
            detalle.tdc_importe_precio_venta_imp = precioVenta;
            decimal porcentajeImpuesto = detalle.com_temporal_detalle_impuesto.Sum(x => x.tdi_porcentaje_prc);
            porcentajeImpuesto = porcentajeImpuesto / 100;
            detalle.tdc_monto_descuento_imp = CalcularImporteDescuentoDetalle(detalle.tdc_porcentaje_descuento_prc,
                                                                    precioUnitario,
                                                                    cantidad);
            detalle.tdc_importe_total_imp = detalle.tdc_importe_subtotal_imp +
                                           ((precioUnitario * cantidad - (detalle.tdc_monto_descuento_imp.HasValue
                                                                           ? Convert.ToDecimal(detalle.tdc_monto_descuento_imp)
                                                                           : 0)) * porcentajeImpuesto);
            compraActual.com_temporal_compra_detalle.Add(detalle);
            // Totals and processing run only when this article's SKU equals SkuUltimo. Lines for
            // earlier SKUs stay in compraActual's collection without being processed or added to
            // the binding source, until the call for the last SKU processes the whole set. Only
            // that last line is then added to the binding source.
            if (SkuUltimo==articulo.art_sku_cod)
            {
                CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
                if (procesarNuevaCompra())
                {
                    comtemporalcompradetalleBindingSource.Add(detalle);
                    limpiarDatosDetalle();
                    

                }
                else
                {
                    controladorCompra.ConexionDB.com_temporal_compra_detalle.Remove(detalle);
                }
            }
        }

        /// <summary>
        /// Metodo para obtener el listado de Impuestos por articulo
        /// </summary>
        /// <param name="articulo">Articulo del cual se obtiene los impuestos</param>
        /// <param name="detalle">Detalle Compra</param>
        /// <returns>Lista de Impuestos Articulo</returns>
        private List<com_temporal_detalle_impuesto> listaImpuestos(inv_articulo articulo, com_temporal_compra_detalle detalle)
        {
            // A new ControladorGenerico is created on each call to read the article's tax
            // assignments. Only rows flagged ima_aplica_compra_boo == 1 produce a tax row.
            ControladorGenerico<inv_impuesto_articulo> impuestoArticulo = new ControladorGenerico<inv_impuesto_articulo>(true, true);
            var ListaImpuestos = impuestoArticulo.GetFuenteDatos().Where(x => x.art_id_idt == articulo.art_id_idt && x.ima_aplica_compra_boo == 1).ToList();
            List<com_temporal_detalle_impuesto> listItems = new List<com_temporal_detalle_impuesto>();
            foreach (var impuesto in ListaImpuestos)
            {
                // The taxable amount is quantity × price minus the line's discount percentage of
                // that product, so the detail's price, quantity and discount must already be set.
                // For example, 2 × 100 with a 10% discount gives 200 − 20 = 180.
                decimal MtoGrabado = (detalle.tdc_cantidad_ctd * detalle.tdc_precio_imp) - ((detalle.tdc_cantidad_ctd * detalle.tdc_precio_imp) * (detalle.tdc_porcentaje_descuento_prc / 100));
                var item = new com_temporal_detalle_impuesto()
                {
                    tdi_porcentaje_prc = impuesto.ima_porcentaje_por,
                    imp_id_idt = impuesto.imp_id_idt                    
                };
                // Each tax is applied on its own to the same taxable amount, with no tax charged
                // on another tax. At 13%, the 180 above gives 23.4.
                item.tdi_importe_total_imp = (MtoGrabado) * (item.tdi_porcentaje_prc / 100);
                listItems.Add(item);
            }
            return listItems;
        }
        /// <summary>
        /// Actualiza los Montos Gravados de los impuestos
        /// </summary>
        /// <param name="Listadetalle">Lista con los datos con los que se actualizan los impuestos</param>
        private void listaImpuestosActualiza(List<com_temporal_compra_detalle> Listadetalle)
        {
            foreach (var detalle in Listadetalle)
            {
                foreach (var impuesto in detalle.com_temporal_detalle_impuesto)
                {
                    decimal MtoGrabado = (detalle.tdc_cantidad_ctd * detalle.tdc_precio_imp) - ((detalle.tdc_cantidad_ctd * detalle.tdc_precio_imp) * (detalle.tdc_porcentaje_descuento_prc / 100));
                    impuesto.tdi_importe_total_imp = MtoGrabado * (impuesto.tdi_porcentaje_prc / 100);
                }
            }
        }

        /// <summary>
        /// The discount amount is price × quantity × percentage / 100; for example, 100 × 2 at 10%
        /// gives 20. The result is declared nullable, but this calculation always produces a value.
        /// </summary>
        private decimal? CalcularImporteDescuentoDetalle(decimal descuento, decimal precio, decimal cantidad)
        {
            return precio * cantidad * (descuento / 100);
        }
        /// <summary>
        /// Scans the rows currently bound in comcompradetalleBindingSource, in order. It returns
        /// the first row whose art_id_idr equals the article's art_id_idt, or null with false when
        /// no row matches.
        /// </summary>
        private bool articuloEstaEnLista(inv_articulo articulo, out com_compra_detalle detalle)
        {
            var lista = comcompradetalleBindingSource.List.Cast<com_compra_detalle>().ToList();
            if (lista != null)
            {
                foreach (var iDetalle in lista)
                {
                    if (iDetalle.art_id_idr == articulo.art_id_idt)
                    {
                        detalle = iDetalle;
                        return true;
                    }
                }
            }
            detalle = null;
            return false;
        }
    }
}
