/*
 * Handles the billing form's article search box and quantity spinner, along with voiding the
 * current temporary invoice, deleting detail lines and reacting to the warehouse, price list and
 * voucher-type combos. A code typed or scanned into the search box goes from the key-up handlers
 * to BuscaPorCodigo and then BuscarArticulo. BuscarArticulo first tries the product barcode
 * lookup, then the finder's text search, then the scale label search, and lastly the
 * generic-article dialog. Everything works on shared form state: _facturaSeleccionada, the
 * _conexionDatos context, the _buscadorArticulo finder, spnCantidad and the _flujoBusqueda flag.
 * Voucher-type changes can void the temporary invoice and load a proforma, prefactura or layaway
 * into it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Common.Util;

using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Clientes;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using PuntoVentas.FormaPago;
using DevExpress.Printing;
using System.Drawing.Printing;
using PuntoVentas.Common;
using PuntoVentas.Inventario.UI;
using DevExpress.XtraPrinting;
using AutorizacionAnularFactura = PuntoVentas.Common.UI.FrmLogin;
using DevExpress.Data.Filtering;
using FastReport.Design;
using FastReport;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region "Metodos"

        /// <summary>
        /// Looks up the par_moneda row whose id matches and returns its symbol; First throws when
        /// no currency has that id.
        /// </summary>
        string ObtenerSimboloMoneda(Guid IdMoneda)
        {
            ControladorGenerico<par_moneda> controlador = new ControladorGenerico<par_moneda>(true, true);

            var moneda = controlador.GetFuenteDatos().Where(c => c.mon_id_idt == IdMoneda).First();

            return moneda.mon_simbolo_chr;
        }

       

        #endregion

        /// <summary>
        /// Realiza la anulacion de la factura a seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so when _permisoLimpiar is true no authorization dialog
            // appears. Otherwise a login dialog runs for the FACTURACION module with the ELIMINAR
            // permission, and only an OK result lets the cancellation go on.
            if (_permisoLimpiar || 
                new AutorizacionAnularFactura(GestorUsuarios.UsuarioLogeado, 
                    Seguridad.Modelos.Modulo.FACTURACION, (int)Seguridad.Modelos.TiposPermiso.ELIMINAR).ShowDialog() == DialogResult.OK)
            {
                string mensaje = string.Empty;
                // The Honduras billing module asks with a different confirmation text than the
                // other modules.
                if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
                {
                    mensaje = StringFormsUtil._fadMsjAnularFacturaMovimiento;
                }
                else
                {
                    mensaje = StringFormsUtil._fadMsjAnularFactura;
                }
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.YesNo) == DialogResult.Yes)
                {
                    // In the Honduras module the form is closed with cerradoAutomatico set, but
                    // execution still goes on after Close returns, so the invoice is voided after
                    // the close request.
                    if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
                    {
                        cerradoAutomatico = true;
                        this.Close();
                    }
                    AnularFacturaSeleccionada();
                    ((Control)this.edtBusquedaProductoArticulo).Focus();
                }
            }
        }

        /// <summary>
        /// Resets the quantity to 1 and calls SeleccionarCompronanteFactura. It then voids the
        /// temporary invoice, passing the default seller's id and the cash client. SaveChanges
        /// comes after the void so that whatever the void changed in _conexionDatos is written, and
        /// CargarDatosFactura(true) then reloads the form.
        /// </summary>
        private void AnularFacturaSeleccionada()
        {
            spnCantidad.Value = 1;
            SeleccionarCompronanteFactura();
            AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos, true);
            prefacturaSeleccionada = null;
            _conexionDatos.SaveChanges();
            CargarDatosFactura(true);
        }

        /// <summary>
        /// Realiza la eliminación de el detalle seleecionado
        /// </summary>
        /// <param name="currentDetail"></param>
        private void EliminarDetalleFactura(fac_temporal_factura_detalle currentDetail)
        {
            // Gathers the chosen line plus every line whose tfd_compuesto_idt points at it. For
            // example, deleting a composite parent with two component lines removes three rows.
            List<fac_temporal_factura_detalle> detallePadreHijos = _facturaSeleccionada.fac_temporal_factura_detalle.
                Where(f => f.tfd_compuesto_idt == currentDetail.tfd_id_idt || f.tfd_id_idt == currentDetail.tfd_id_idt).ToList();

            // Each collected line's tax rows are removed as well, so no tax row of those lines is
            // left in the context.
            foreach (fac_temporal_factura_detalle detalle in detallePadreHijos)
            {
                _conexionDatos.fac_temporal_impuesto.RemoveRange(detalle.fac_temporal_impuesto);
            }

            // RemoveRange only marks the rows as deleted in the context; this method never calls
            // SaveChanges. The grid binding and the totals are then rebuilt from what remains.
            _conexionDatos.fac_temporal_factura_detalle.RemoveRange(detallePadreHijos);
            AsignarDetalleFactura();
            RefrescarImportes();
        }

        #region "Busqueda x Codigo"

        /// <summary>
        /// Return or Tab starts a search with the spinner's current quantity; an empty search box
        /// is ignored.
        /// </summary>
        private void edtBusquedaProductoArticulo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                string codigoArticulo = edtBusquedaProductoArticulo.Text;
                Decimal cantidadArticulo = spnCantidad.Value;
                if (codigoArticulo.Length > 0)
                {
                    // Without a scanner, a code that EtiquetaBalanza rejects moves focus to the
                    // quantity spinner and stops. The text stays in the search box, so pressing
                    // Enter in spnCantidad_KeyUp searches it with the quantity typed there.
                    if (!_config.Facturacion.UtilizaEscaner)
                    {
                        //CUANDO EL DATO ES PARA PESO NO BUSCA EN LA LISTA DE ARTICULOS SI NO QUE SE HAGE LA OPERACION DE 
                        //OBTENER CANTIDAD O PRECIO SEGUN COMO PARAMETRO TRAIGA EL CODIGO ENTREGADO.
                        if (!_buscadorArticulo.EtiquetaBalanza(codigoArticulo,ventaPeso))
                        {
                            spnCantidad.Focus();//Se mantiene en el la cantidad para o utilizar
                            e.Handled = true;
                            return;
                        }
                    }

                    // Runs BuscaPorCodigo and then sets the spinner back to 1. It also sets
                    // _flujoBusqueda to true, and the flag stays true until the next
                    // BuscaPorCodigo call.
                    BuscaPorCodigo(codigoArticulo, cantidadArticulo);
                    spnCantidad.Value = 1;
                    _flujoBusqueda = true;
                    e.Handled = true;
                    
                }

            }
        }

        /// <summary>
        /// Enter in the spinner searches the code already in the search box with the spinner's
        /// quantity. Before searching, it sets the finder's ValidarActivoStock to false, and the
        /// value is not set back here. With an empty box, only the focus moves back.
        /// </summary>
        private void spnCantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string codigoArticulo = edtBusquedaProductoArticulo.Text;
                Decimal cantidadArticulo = spnCantidad.Value;
                if (codigoArticulo.Length > 0)
                {
                    _buscadorArticulo.ValidarActivoStock = false;
                    BuscaPorCodigo(codigoArticulo, cantidadArticulo);
                    spnCantidad.Value = 1;
                    edtBusquedaProductoArticulo.Focus();
                }
                else
                {
                    edtBusquedaProductoArticulo.Focus();
                }
            }

            // Runs on every key release in the spinner, not only Enter: when lines are not added
            // at the start, the detail grid is moved to its last row.
            if (!_AgregarDetalleAlInicio)
            {
                this.grdDetalleFacturacion.MoveLast();
            }
        }

        /// <summary>
        /// The search box is always cleared after the search. The spinner reset and refocus happen
        /// only when _flujoBusqueda is false, and the flag is then cleared. Example: after a search
        /// from the search box set the flag, the next call skips the reset once.
        /// </summary>
        private void BuscaPorCodigo(string codigoArticulo, Decimal cantidadArticulo)
        {
            BuscarArticulo(codigoArticulo, cantidadArticulo);

            edtBusquedaProductoArticulo.ResetText();
            if (!_flujoBusqueda)
            {
                spnCantidad.Value = 1;
                edtBusquedaProductoArticulo.Focus();
            }
            _flujoBusqueda = false;
        }

        /// <summary>
        /// Loads the finder with the selected warehouse, the invoice's price list, the stock-check
        /// setting and the requested quantity before any lookup. The voucher type is read once and
        /// reused in the catch block.
        /// </summary>
        private void BuscarArticulo(string codigoArticulo, Decimal cantidadArticulo)
        {
            
            _buscadorArticulo.codigoBodega = this._idBodegaSeleccionada;
            _buscadorArticulo.listaPrecio = _facturaSeleccionada.lpv_id_idt;
            _buscadorArticulo._validaStock = _config.Facturacion.VerificaExistencias; //No busca en el stock si no verifica existencias
            _buscadorArticulo.CantidadSolictada = cantidadArticulo;
            TipoComprobante tipoComprobante = TraerTipoComprobanteSeleccionado(Guid.Empty);

            // Lookup order: product barcode or second code, then the finder's text search, then
            // the scale label, then the generic article. Each later step runs only when the
            // earlier ones found nothing.
            try
            {
                //Busca por articulo
                if (!CargarPorCodigoProducto(codigoArticulo))
                {
                    //Busca por nombre del producto
                    List<BuscadorArticulos.Articulo> articulos = _buscadorArticulo.BusquedaRequerida(codigoArticulo).ToList();

                    // Exact matching compares codes ignoring case. With results AB1 and AB10 for
                    // "ab1", AB1 is taken directly; with AB10 and AB11, the multi-result search
                    // window opens.
                    if (articulos.Count > 0)//Busqueda exitosa
                    {
                        //Se realiza un filtro en caso de que encuentre una coincidencia exacta en los resultados
                        BuscadorArticulos.Articulo articulosExacto = articulos.Where(x => x.Codigo.Equals(codigoArticulo, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                        // A single result is used even when its code differs from what was typed.
                        // The finder's requested quantity is copied back into the spinner before
                        // DatoSeleccionado. precioArt and servicioArt keep the chosen item's
                        // tax-inclusive price and service flag.
                        if (articulos.Count == 1)
                        {
                            BuscadorArticulos.Articulo articuloMostrar = articulos.SingleOrDefault();
                            spnCantidad.Value = _buscadorArticulo.CantidadSolictada;
                            _buscadorArticulo.DatoSeleccionado(articuloMostrar);
                            precioArt = articuloMostrar.PrecioConIV;
                            servicioArt = articuloMostrar.Servicio;
                        }
                        else
                        {
                            if (articulos.Count > 1 && articulosExacto == null)
                            {
                                // CriterioMultiple holds the typed code only while the search
                                // window is open and is emptied right after it closes.
                                CriterioMultiple = codigoArticulo;
                                LevantarVentanaBusquedaArticulos();                                
                                CriterioMultiple = string.Empty;
                            }
                            else if (articulosExacto != null)
                            {
                                spnCantidad.Value = _buscadorArticulo.CantidadSolictada;
                                _buscadorArticulo.DatoSeleccionado(articulosExacto);
                                precioArt = articulosExacto.PrecioConIV;
                                servicioArt = articulosExacto.Servicio;
                            }
                        }                      
                    }
                    else
                    {
                        //Busca por balanza
                        BuscadorArticulos.Articulo articuloMostrar = _buscadorArticulo.BusquedaPorEtiquetaBalanza(codigoArticulo, ventaPeso); 
                        // The scale label search gets the same treatment as a single text-search
                        // hit.
                        if (articuloMostrar != null)
                        {
                            spnCantidad.Value = _buscadorArticulo.CantidadSolictada;
                            _buscadorArticulo.DatoSeleccionado(articuloMostrar);
                            precioArt = articuloMostrar.PrecioConIV;
                            servicioArt = articuloMostrar.Servicio;
                        }
                        else
                        {
                            //CR - Se carga el articulo generico si es que no se encuentra ningun dato en el buscador
                            if (!tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirProforma).ToString()) && !tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirApartado).ToString()) && !tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirPrefactura).ToString()))
                            {
                                // The generic article is offered only when the voucher is not a
                                // proforma, layaway or prefactura. For those three types an
                                // unknown code adds nothing.
                                CargaArticuloGenerico(codigoArticulo, cantidadArticulo);
                            }
                        }
                    }
                }
            }
            catch
            {                
                // Any exception in the search chain leads, for the same voucher types, to a retry
                // of the product code lookup and then the generic article.
                if (!tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirProforma).ToString()) && !tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirApartado).ToString()) && !tipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirPrefactura).ToString()))
                {
                    if (!CargarPorCodigoProducto(codigoArticulo))
                        CargaArticuloGenerico(codigoArticulo, cantidadArticulo);
                }
            }
                          
        }

        /// <summary>
        /// Returns true whenever it handled the code, including when the user cancels a selection
        /// dialog, so the caller stops searching. It returns false only when SKU mode is off or no
        /// product has that barcode or second code. When two or more products share the code, the
        /// search window opens instead.
        /// </summary>
        private bool CargarPorCodigoProducto(string codigoArticulo)
        {
            //Valido todos los casos de productos similares
            if (this._conexionDatos.inv_producto.Include(p => p.inv_articulo).
                Where(p => p.prd_codigo_barras_cod == codigoArticulo || p.prd_codigo_2_cod == codigoArticulo).ToList().Count > 1)
            {
                CriterioMultiple = codigoArticulo;
                LevantarVentanaBusquedaArticulos();
                CriterioMultiple = string.Empty;
                return true;
            }
            else
            {
                // The single-product path is used only when inventory works with SKUs; otherwise
                // control falls to the return false at the end.
                if (_config.Inventario.UtilizaSku)
                {
                    inv_producto productoEncontrado = this._conexionDatos.inv_producto.Include(p => p.inv_articulo).
                        Where(p => p.prd_codigo_barras_cod == codigoArticulo || p.prd_codigo_2_cod == codigoArticulo).FirstOrDefault();

                    if (productoEncontrado != null)
                    {
                        inv_articulo artSelecinado = new inv_articulo();
                        FrmSeleccionTallaColor selectTallaColor = new FrmSeleccionTallaColor(productoEncontrado);
                        //Devuelve el stock
                        inv_stock_articulo_bodega stockbodega;
                        inv_precio_venta prcVentaArt;

                        //Esto para el caso de que haya una sola opcion en el listado de articulos
                        if (productoEncontrado.inv_articulo.Count == 1)
                        {                            
                            // Three cases: one article under the product is used directly; a
                            // product with a size or color family opens the size/color picker; any
                            // other product opens the SKU picker. Cancelling either picker returns
                            // true with nothing loaded.
                            artSelecinado = productoEncontrado.inv_articulo.FirstOrDefault();
                            _buscadorArticulo.CantidadSolictada = spnCantidad.Value;
                        }
                        else if (productoEncontrado.fmc_id_idt != null || productoEncontrado.fmt_id_idt != null)
                        {
                            if (selectTallaColor.ShowDialog() == DialogResult.OK)
                            {
                                artSelecinado = selectTallaColor.ArticuloSeleccinado;
                                // The chained assignment gives both the spinner and the finder the
                                // quantity chosen in the picker.
                                _buscadorArticulo.CantidadSolictada = spnCantidad.Value = selectTallaColor.Cantidad;
                            }
                            else
                            {

                                return true;
                            }
                        }
                        else
                        {
                            // The SKU picker gets the selected warehouse, and Owner ties the
                            // dialog to this form.
                            FrmSeleccionSKU selectSKU = new FrmSeleccionSKU(productoEncontrado, this._idBodegaSeleccionada);
                            selectSKU.Owner = this;
                            if (selectSKU.ShowDialog() == DialogResult.OK)
                            {
                                artSelecinado = selectSKU.ArticuloSeleccinado;
                            }
                            else
                            {
                                return true;
                            }
                            _buscadorArticulo.CantidadSolictada = spnCantidad.Value;
                        }

                        // Stock comes from the selected warehouse, and the search box text is
                        // replaced with the chosen article's SKU code.
                        stockbodega = ConsultaStock(artSelecinado.art_id_idt, _idBodegaSeleccionada);
                        edtBusquedaProductoArticulo.Text = artSelecinado.art_sku_cod;                        

                        //consultar precio del articulo
                        Guid IDListaPrecio = TraerListaPrecioSeleccionado().Id;
                        // The price is read from the price list chosen in the form. When the
                        // article has no price on that list, the built item gets Guid.Empty as its
                        // list and zero for every price, margin and fixed-sum field.
                        prcVentaArt = this._conexionDatos.inv_precio_venta.Where(x => x.lpv_id_idt == IDListaPrecio && x.art_id_idt == artSelecinado.art_id_idt).FirstOrDefault();
                        // The finder's item is built by hand from the article, its price row and
                        // its stock row; the service flag comes from the parent product.
                        _buscadorArticulo.ArticuloSeleccionado = new BuscadorArticulos.Articulo()
                        {
                            Activo = artSelecinado.art_estado_boo,
                            Codigo = artSelecinado.art_sku_cod,
                            Id = artSelecinado.art_id_idt,
                            ListaPrecio = prcVentaArt != null ? prcVentaArt.lpv_id_idt : Guid.Empty,
                            Nombre = artSelecinado.art_nombre_nbr,
                            PrecioSinIV = prcVentaArt != null ? prcVentaArt.prv_precio_base_imp : 0.0M,
                            PrecioConIV = prcVentaArt != null ? prcVentaArt.prv_precio_final_imp : 0.0M,
                            Servicio = productoEncontrado.prd_servicio_boo,
                            Stock = stockbodega != null ? stockbodega.sab_cantidad_stock_ctd : 0.0M,
                            prv_redondeo_cte = prcVentaArt != null ? prcVentaArt.prv_redondeo_cte : 0,
                            prv_porcentaje_ganancia_a_prc = (prcVentaArt != null ? prcVentaArt.prv_porcentaje_ganancia_a_prc : 0.0M),
                            prv_porcentaje_ganancia_b_prc = (prcVentaArt != null ? prcVentaArt.prv_porcentaje_ganancia_b_prc : 0.0M),
                            prv_suma_fija_imp = prcVentaArt == null ? 0.0M : Convert.ToDecimal(prcVentaArt.prv_suma_fija_imp)
                        };
                        // The built item goes through DatoSeleccionado, the same call the text and
                        // scale searches use.
                        _buscadorArticulo.DatoSeleccionado(_buscadorArticulo.ArticuloSeleccionado);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// When the configuration allows unknown articles, a dialog asks for the name, price, taxed
        /// flag, seller and comments. Otherwise a warning names the code.
        /// </summary>
        private void CargaArticuloGenerico(string codigoArticulo, decimal cantidadArticulo)
        {
            //Debe accesar a Articulo Generico
            if (_config.PrecioArticulo.SolicitaPrecioArticuloInexistente)
            {                   
                // The dialog receives the finder's seller results and the invoice's current
                // seller.
                FrmArticuloGenerico agen = new FrmArticuloGenerico(_buscadorVendedor.BusquedaRequerida(""), _facturaSeleccionada.vnd_id_idt);

                if (agen.ShowDialog(this) == DialogResult.OK)
                {
                    BuscadorArticulos.Articulo infoArticulo;

                    // A blank name in the dialog falls back to the generic article's name, and the
                    // entered price is used both with and without tax.
                    infoArticulo = new BuscadorArticulos.Articulo()
                    {
                        Id = ArticuloGenerico.art_id_idt,
                        Activo = 1,
                        Codigo = ArticuloGenerico.art_sku_cod,
                        Nombre = agen.NombreArticulo == null ? ArticuloGenerico.art_nombre_nbr : agen.NombreArticulo,
                        PrecioConIV = agen.PrecioArticulo,
                        PrecioSinIV = agen.PrecioArticulo,
                        Servicio = 0,
                        Stock = 99999999999999.9999M,
                        prv_redondeo_cte = 2
                    };

                    // The line is added with the dialog's taxed flag, seller and comments, using
                    // the quantity passed in rather than the spinner's current value.
                    CargarDetalleFactura(infoArticulo, Guid.Empty, cantidadArticulo, agen.Gravado, agen.IdVendedor, agen.Comentarios);
                }
            }
            else
            {
                new FrmDialogo().Show("Atención", "No existe un articulo con el codigo : " + codigoArticulo, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }            
        }

        #endregion


 
        #region "Selecciones de Combobox"
        /// <summary>
        /// The stored warehouse id is what BuscarArticulo and the SKU picker search against.
        /// </summary>
        private void cbbBodega_EditValueChanged(object sender, EventArgs e)
        {
            this._idBodegaSeleccionada = (Guid)cbbBodega.EditValue;
        }

        /// <summary>
        /// Ignored while no invoice is selected; otherwise the invoice takes the new price list,
        /// which later searches pass to the finder.
        /// </summary>
        private void cbbListaPrecio_EditValueChanged(object sender, EventArgs e)
        {
            if (_facturaSeleccionada == null)
                return;

            _facturaSeleccionada.lpv_id_idt = (Guid)cbbListaPrecio.EditValue;
        }

        /// <summary>
        /// Passes the new voucher type to the finder and stamps it on the invoice. It then sets the
        /// process button text and whether the finder shows services: on for Factura and Proforma,
        /// off for Apartado, unchanged for the rest. Some types then run a follow-up action.
        /// </summary>
        private void cbbTipoComprobante_EditValueChanged(object sender, EventArgs e)
        {
            TipoComprobante comprobanteSeleccionado = TraerTipoComprobanteSeleccionado(Guid.Empty);
            _buscadorArticulo._tipoComprobante = comprobanteSeleccionado;

            if (comprobanteSeleccionado != null)
            {
                // Leaving a layaway payment or a prefactura billing voids the temporary invoice
                // and reloads it before the new type is stored, so lines loaded by those flows are
                // not carried over.
                if (_facturaSeleccionada.tco_id_idt != comprobanteSeleccionado.ID)
                {
                    TipoComprobante comprobanteActual = _listadoTiposComprobantes.Where(c => c.ID == _facturaSeleccionada.tco_id_idt).FirstOrDefault();
                    if (comprobanteActual.Codigo.Equals(((int)TiposComprobante.AbonoApartado).ToString()) || comprobanteActual.Codigo.Equals(((int)TiposComprobante.FacturarPrefactura).ToString()))
                    {

                        AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos, true);
                        _facturaSeleccionada.tco_id_idt = comprobanteSeleccionado.ID;
                        CargarDatosFactura(true);
                    }
                }

                _facturaSeleccionada.tco_id_idt = comprobanteSeleccionado.ID;
                string tipoComprobante = "";
                
                if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.Factura).ToString()))
                {
                    tipoComprobante = StringFormsUtil._facTipoComprobanteFactura;                    
                    _buscadorArticulo.MuestraServicios = true;
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.EmitirProforma).ToString()))
                {
                    tipoComprobante = StringFormsUtil._facTipoComprobanteProformas;
                    _buscadorArticulo.MuestraServicios = true;
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.AbonoApartado).ToString()))//Abono Apartado 6
                {
                    tipoComprobante = StringFormsUtil._facTipoComprobanteAbonoApartado;
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.EmitirApartado).ToString()))
                {
                    tipoComprobante = StringFormsUtil._facTipoComprobanteApartado;
                    this._buscadorArticulo.MuestraServicios = false;
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.EmitirPrefactura).ToString()))
                {
                    tipoComprobante = StringFormsUtil._facTipoComprobantePrefacturas;
                }

                this.btnProcesar.Text = string.Format(StringFormsUtil._facProcesar, tipoComprobante);
                this.HabilitacionControles(comprobanteSeleccionado);
                // Only one follow-up runs, picked in this order: bill a proforma, rebill, bill a
                // prefactura, or load a layaway payment.
                if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.FacturarProforma).ToString()))//7
                {
                    FacturarProforma();
  
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.Refacturar).ToString()))//23
                {
                    Refacturar(); 
                    // The handler stays attached while the combo is set back to the default type,
                    // so this assignment can run the handler again with that type.
                    cbbTipoComprobante.EditValue = comprobanteDefault.ID;
                    
                }
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.FacturarPrefactura).ToString()) || (AccesoMetodosExpuestos.idPrefactura != Guid.Empty))
                {
                    // CR- Se realiza la validación para determinar si se hace el llamado desde una prefactura de Restaurante o forma regular desde Facturación
                    if (AccesoMetodosExpuestos.idPrefactura == Guid.Empty && !this.CerradoPorPrefacturaExterna)
                    {
                        // The prefactura branch is also taken when an external prefactura id is
                        // set, whatever type was picked. The selection dialog opens only when
                        // there is no external id and the form was not closed for an external
                        // prefactura.
                        FacturarPrefactura();
                    }
                    else
                    {
                        facturarprefacturaExterna();
                        TipoComprobante comprobanteFactPrefact = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.FacturarPrefactura); 
                        if (!CerradoPorPrefacturaExterna)
                            this.HabilitacionControles(comprobanteFactPrefact);
                    }
                    // This replaces the button text set earlier for the prefactura case.
                    this.btnProcesar.Text = StringFormsUtil._facTipoComprobanteFacturarPrefacturas;
                }
                //CR - Facturación - Apartados - no se permite agregar datos adicionales como opcion en la catidad por pagar.
                else if (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.AbonoApartado).ToString()))//6
                {
                    CargarDetalleApartado();
                }
            }

            // Cleared at the end of every call, including when no voucher type was resolved.
            this.CerradoPorPrefacturaExterna = false;
            edtBusquedaProductoArticulo.Focus();
        }

        /// <summary>
        /// The prefactura picker is filtered by client only when the invoice's client is not the
        /// cash client.
        /// </summary>
        private void FacturarPrefactura()
        {
            Guid? idClienteSeleccionado = null;
            if (_facturaSeleccionada.cli_id_idt != clienteContado.cli_id_idt)
                idClienteSeleccionado = _facturaSeleccionada.cli_id_idt;

            FrmSeleccionPrefactura frmSeleccionPrefactura = new FrmSeleccionPrefactura(idClienteSeleccionado);
            DialogResult borrarDialog = DialogResult.Yes;
            // Without detail lines the confirmation is skipped and counts as Yes. With lines,
            // answering No keeps them and reverts the voucher type.
            if (this._facturaSeleccionada.DetalleAsignado)
            {
                borrarDialog = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facEmiPreMsjFacturaConDetalle, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.YesNo);
            }

            if (borrarDialog == DialogResult.Yes && frmSeleccionPrefactura.ShowDialog() == DialogResult.OK)//Acepta
            {
                // The current temporary invoice is voided before the prefactura's lines are loaded
                // into it with the selected price list.
                AdministradorFacturas.AnularFacturaTemporal(_facturaSeleccionada, TraerVendedorPorDefecto().vnd_id_idt, clienteContado, _conexionDatos, true);
                this.prefacturaSeleccionada = AdministradorFacturas.CargarPrefactura(frmSeleccionPrefactura.prefactura.pre_id_idt, _facturaSeleccionada, TraerListaPrecioSeleccionado().Id, _conexionDatos);
                // True when any prefactura line has a discount above zero. For example, lines with
                // 0% and 5% give true, and all 0% gives false.
                this.inicioPrefacturaCargadaDescuento = prefacturaSeleccionada != null && prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0.0M).Count() > 0 ? true : false;
                // Counts lines whose discount exceeds the article's discount limit; when there are
                // none the count is zero.
                this.cantDetallesPrectauraDescuento = prefacturaSeleccionada != null && prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0.0M && pd.pfd_porcentaje_descuento_prc > pd.inv_articulo.art_descuento_limite_por).Count() > 0 ? prefacturaSeleccionada.fac_prefactura_detalle.Where(pd => pd.pfd_porcentaje_descuento_prc > 0.0M && pd.pfd_porcentaje_descuento_prc > pd.inv_articulo.art_descuento_limite_por).Count() : 0;
                // The form reloads from the invoice now holding the prefactura, and stock
                // information is loaded for its lines.
                CargarDatosFactura(true);
                CargaInfoExistencias(this._facturaSeleccionada, false);
            }
            else
            {
                // Detaching the handler keeps the reset to the default type from running this
                // voucher-type logic again while the combo and controls are restored.
                cbbTipoComprobante.EditValueChanged -= cbbTipoComprobante_EditValueChanged;
                cbbTipoComprobante.EditValue = comprobanteDefault.ID;
                this.HabilitacionControles(comprobanteDefault);
                cbbTipoComprobante.EditValueChanged += cbbTipoComprobante_EditValueChanged;
            }
        }
        #endregion

    }

}
