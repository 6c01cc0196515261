/*
 * Builds one purchase order for a chosen supplier and warehouse. The user picks a supplier and
 * articles through generic search dialogs, then presses Enter in the quantity box to add a detail
 * line or to increase the quantity of an existing one. The order entity is created on the first
 * added line through _ctrlPedido, and the same controller's connection serves price lookups and
 * the final commit. Each detail lives both in the order's collection and in
 * compedidodetalleBindingSource, which feeds the grid, and a stock column is computed per row from
 * the selected warehouse. Saving through btnProcesar or Guardar revalidates the header, rejects a
 * voucher already used with that supplier, recomputes line and order totals, and commits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PuntoVentas.Compras.UI
{
    public class FrmNuevoPedido : FormularioUsuarioAutenticado
    {
        #region Atributos

        /// <summary>
        /// A single controller serves the whole form session: the order, its details, the purchase
        /// price lookup and the commit all go through it, and the constructor adds its connection
        /// to contextos.
        /// </summary>
        private Common.Core.ControladorGenerico<com_pedido> _ctrlPedido = new Common.Core.ControladorGenerico<com_pedido>(false, true);
        /// <summary>
        /// Null until the first detail is added; crearPedido then fills it from the current header
        /// fields.
        /// </summary>
        public com_pedido pedido { get; set; }
        /// <summary>
        /// Set only by DatoSeleccionadoArticulo, as a new entity carrying just the id, SKU and
        /// name; elegirArticuloBusqueda clears it each time the dialog opens.
        /// </summary>
        private inv_articulo articuloSeleccionado;
        /// <summary>
        /// Holds the last supplier picked. crearPedido copies its id into the order, and
        /// comprobanteDuplicado uses it in its query.
        /// </summary>
        private com_proveedor proveedorSeleccionado;
        /// <summary>
        /// This object is never replaced; glkBodega_EditValueChanged only overwrites its id, so
        /// crearPedido reads whichever warehouse is currently selected in the lookup.
        /// </summary>
        inv_bodega bodegaSeleccionada = new inv_bodega();

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: InitializeComponent creates and wires every control the later steps
        /// touch. cargarDataSources runs last, and when it sets glkBodega.EditValue the wired
        /// EditValueChanged handler fills bodegaSeleccionada.
        /// </summary>
        public FrmNuevoPedido()
        {

            InitializeComponent();
            AsignarCantidadCaracteres();
            AsignarTextosAControles();
            cargaControles();
            ControlesRequeridos();
            cargarDataSources();


            // Registers this controller's connection in the inherited contextos collection.
            contextos.Add(_ctrlPedido.ConexionDB);

        }

        #endregion //constructor

        #region Metodos y Funciones

        /// <summary>
        /// Applies the MascarasUtil numeric masks to the grid quantity and price editors and to the
        /// quantity box, then sets maximum text lengths for the voucher, description and quantity.
        /// </summary>
        private void AsignarCantidadCaracteres()
        {
            MascarasUtil.AplicaMascaraCantidadesDecimales(rpdCantidad);
            MascarasUtil.AplicaMascaraImporte(repositoryItemtxtImporte, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(txtCantidad);
            txtComprobante.Properties.MaxLength = 12;
            txtDescripcion.Properties.MaxLength = 300;
            txtCantidad.Properties.MaxLength = 17;
        }

        /// <summary>
        /// Offers only the warehouses assigned to the logged-in user whose bod_estado_boo is 1,
        /// sorted by description, and preselects the assignment flagged as principal.
        /// </summary>
        private void cargarDataSources()
        {
            var ctrlBodega = new ControladorGenerico<inv_bodega>(true, true);
            Guid idUsuario = GestorUsuarios.UsuarioLogeado.Id;
            // Include loads inv_bodega with each assignment, so the projection below has the
            // entity available after ToList.
            var bodegasUsuario = ctrlBodega.ConexionDB.seg_bodega_usuario.Include("inv_bodega").Where(x => x.usr_id_idt == idUsuario && x.inv_bodega.bod_estado_boo == 1).ToList();
            var bodegaPrincipal = bodegasUsuario.Where(x => x.bus_principal_boo == 1).FirstOrDefault();
            invbodegaBindingSource.DataSource = bodegasUsuario.Select(x => x.inv_bodega).OrderBy(x => x.bod_descripcion_dsc).ToList();
            // If no assignment is flagged principal, the lookup stays empty and RevisaFormulario
            // reports it as a missing field.
            if (bodegaPrincipal != null)
                glkBodega.EditValue = bodegaPrincipal.bod_id_idt;
        }

        private void cargaControles()
        {
            ValidacionUtil.PintarLineas(gridViewBodegas);
            ValidacionUtil.PintarLineas(gridViewPedido);
            ValidacionUtil.MejorTamanoColumna(glkBodega);
            // The order date defaults to the current date and time.
            dtpFechaDesde.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Funcion que se encarga de buscar y seleccionar el articulo en la ventana emergente
        /// </summary>
        private void elegirArticuloBusqueda()
        {
            // The dialog opens with the full unfiltered list. Each later search calls
            // EventoBusquedaArticulo with the typed text, and a pick calls
            // DatoSeleccionadoArticulo.
            var consulta = EventoBusquedaArticulo(string.Empty);
            FormularioBusquedaGenerico<BusquedaArticulo> busquedaDialogo = new FormularioBusquedaGenerico<BusquedaArticulo>(consulta);
            busquedaDialogo.OnBusquedaRequerida += EventoBusquedaArticulo;
            busquedaDialogo.OnDatoSeleccionado += DatoSeleccionadoArticulo;
            busquedaDialogo.Text = StringFormsUtil._genTextBuscarArticulo;
            // Clearing both values before ShowDialog lets the null check below tell whether this
            // dialog produced a pick. Closing without a pick leaves txtCodigo empty, so
            // RevisaFormulario(false) blocks adding a line.
            articuloSeleccionado = null;
            txtCodigo.Text = "";
            busquedaDialogo.ShowDialog();
            if (articuloSeleccionado != null)
            {
                // Moves focus to the quantity box so the user can type a quantity and press Enter
                // right away.
                txtCantidad.Focus();
                txtCantidad.SelectAll();
            }
        }
        /// <summary>
        /// Builds a new inv_articulo from the search row instead of loading the stored entity, then
        /// shows its SKU. Returns true only for a non-null row, and a null row leaves the previous
        /// state unchanged.
        /// </summary>
        private bool DatoSeleccionadoArticulo(BusquedaArticulo seleccionado)
        {
            if (seleccionado != null)
            {
                articuloSeleccionado = new inv_articulo();
                articuloSeleccionado.art_id_idt = seleccionado.Id;
                articuloSeleccionado.art_sku_cod = seleccionado.Codigo;
                articuloSeleccionado.art_nombre_nbr = seleccionado.Nombre;
                txtCodigo.Text = articuloSeleccionado.art_sku_cod;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns active, non-service articles as search rows sorted by name, always excluding the
        /// article whose SKU is "0".
        /// </summary>
        private List<BusquedaArticulo> EventoBusquedaArticulo(string criterioBusqueda)
        {
            var ctrlArticulo = new ControladorGenerico<inv_articulo>(true, true);
            Guid idGenerico = ctrlArticulo.ConexionDB.inv_articulo.Include("inv_producto").Where(x => x.art_sku_cod == "0").FirstOrDefault().art_id_idt;
            // The match is a case-insensitive substring test on the trimmed SKU or name. For
            // example, "tor" becomes "TOR" and matches a name "Tornillo " once it is trimmed and
            // upper-cased.
            if (criterioBusqueda != string.Empty)
            {
                return ctrlArticulo.GetFuenteDatos().Where(p => (p.art_sku_cod.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()) ||
                                                       p.art_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()))
                                                       && p.art_estado_boo == 1 && p.art_id_idt != idGenerico && p.inv_producto.prd_servicio_boo == 0)
                                                                              .Select(p => new BusquedaArticulo
                                                                              {
                                                                                  Id = p.art_id_idt,
                                                                                  Nombre = p.art_nombre_nbr,
                                                                                  Codigo = p.art_sku_cod
                                                                              }).OrderBy(x => x.Nombre).ToList();

            }
            else
            {
                return ctrlArticulo.GetFuenteDatos().Where(x => x.art_estado_boo == 1 && x.art_id_idt != idGenerico && x.inv_producto.prd_servicio_boo == 0).Select(p => new BusquedaArticulo
                {
                    Id = p.art_id_idt,
                    Nombre = p.art_nombre_nbr,
                    Codigo = p.art_sku_cod
                }).OrderBy(x => x.Nombre).ToList();
            }
        }

        private void elegirProveedor()
        {
            // Follows the same dialog pattern as articles, but proveedorSeleccionado is not
            // cleared first, so closing without a pick keeps the previous supplier and its text.
            var consulta = EventoBusquedaProveedor(string.Empty);
            FormularioBusquedaGenerico<BusquedaProveedor> dialogo = new FormularioBusquedaGenerico<BusquedaProveedor>(consulta);
            dialogo.OnBusquedaRequerida += EventoBusquedaProveedor;
            dialogo.OnDatoSeleccionado += DatoSeleccionadoProveedor;
            dialogo.Text = StringFormsUtil._invFormNameBuscProvInvArt;
            dialogo.ShowDialog();
            if (proveedorSeleccionado != null)
            {
                txtProveedor.Text = proveedorSeleccionado.pro_nombre_nbr;
            }
        }
        /// <summary>
        /// Copies only the id, code and name into a new com_proveedor. Returns true only for a
        /// non-null row.
        /// </summary>
        private bool DatoSeleccionadoProveedor(BusquedaProveedor seleccionado)
        {
            if (seleccionado != null)
            {
                proveedorSeleccionado = new com_proveedor();
                proveedorSeleccionado.pro_id_idt = seleccionado.Id;
                proveedorSeleccionado.pro_codigo_cod = seleccionado.Codigo;
                proveedorSeleccionado.pro_nombre_nbr = seleccionado.Nombre;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns active suppliers only. With a criterion, it matches the trimmed code or name
        /// case-insensitively and sorts by name; with an empty criterion, it returns the rows in
        /// query order.
        /// </summary>
        private List<BusquedaProveedor> EventoBusquedaProveedor(string criterioBusqueda)
        {

            if (criterioBusqueda != string.Empty)
            {
                return new ControladorGenerico<com_proveedor>(true, true).GetFuenteDatos().Where(p => (p.pro_codigo_cod.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())
                                                    || p.pro_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper())) && p.pro_estado_boo == 1).Select(p => new BusquedaProveedor
                                                    {
                                                        Id = p.pro_id_idt,
                                                        Nombre = p.pro_nombre_nbr,
                                                        Codigo = p.pro_codigo_cod
                                                    })
                                                    .OrderBy(x => x.Nombre).ToList();
            }
            else
            {
                return new ControladorGenerico<com_proveedor>(true, true).GetFuenteDatos().Where(x => x.pro_estado_boo == 1).Select(p => new BusquedaProveedor
                {
                    Id = p.pro_id_idt,
                    Nombre = p.pro_nombre_nbr,
                    Codigo = p.pro_codigo_cod
                }).ToList();
            }
        }

        private void btnBuscarProv_Click(object sender, EventArgs e)
        {
            elegirProveedor();
        }

        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            elegirArticuloBusqueda();
        }

        /// <summary>
        /// Reads the stock quantity for one warehouse and article pair. If there is no stock row,
        /// FirstOrDefault on the projected number yields zero.
        /// </summary>
        private decimal cantidadActual(Guid idBodega, Guid idArt)
        {
            var stock = new ControladorGenerico<inv_stock_articulo_bodega>(true, true).GetFuenteDatos().Where(p => p.bod_id_idt == idBodega
                                                                                                       && p.art_id_idt == idArt)
                                                                                                       .Select(p => p.sab_cantidad_stock_ctd).FirstOrDefault();

            return stock;
        }

        /// <summary>
        /// colCantActual is unbound, so the grid asks for its value here for each row. The article
        /// id comes from the hidden colIdArt column and the warehouse from glkBodega, and each
        /// requested cell runs its own query.
        /// </summary>
        private void gridViewPedido_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == colCantActual)
            {
                Guid idArt = (Guid)(sender as DevExpress.XtraGrid.Views.Grid.GridView).GetListSourceRowCellValue(e.ListSourceRowIndex, colIdArt);
                // The cast needs a selected warehouse. RevisaFormulario requires one before any
                // line exists and then disables the lookup, so the value cannot change under
                // existing rows.
                Guid idBodega = (Guid)glkBodega.EditValue;
                e.Value = cantidadActual(idBodega, idArt);
            }
        }

        /// <summary>
        /// Makes sure the order exists, or otherwise refreshes its header fields from the form.
        /// Then it either adds cantidad to the line already holding this article or appends a new
        /// line. For example, adding 3 and then 2 of one article leaves a single line with 5.
        /// </summary>
        private void AgregaDetallePedido(inv_articulo articulo, decimal cantidad)
        {

            if (pedido == null)
            {
                crearPedido();
            }
            else
            {
                pedido.pdd_descripcion_dsl = txtDescripcion.Text;
                pedido.pdd_fecha_fch = Convert.ToDateTime(dtpFechaDesde.EditValue);
                pedido.pdd_comprobante_cpb = txtComprobante.Text;
            }
            com_pedido_detalle detalle;

            if (articuloEstaEnLista(articulo, out detalle))
            {
                detalle.ped_cantidad_ctd += cantidad;
                grdPedido.RefreshDataSource();

            }
            else
            {
                // A new line takes the article's stored purchase price from the order controller's
                // connection. ActualizaTotales later multiplies this ultimoPrecioCompra by the
                // quantity.
                var precioCompra = _ctrlPedido.ConexionDB.inv_articulo.Where(x => x.art_id_idt == articulo.art_id_idt).FirstOrDefault().art_precio_compra_imp;
                detalle = new com_pedido_detalle();
                detalle.art_id_idt = articulo.art_id_idt;
                detalle.articuloCodigo = articulo.art_sku_cod;
                detalle.articuloNombre = articulo.art_nombre_nbr;
                // The line is linked to the order through com_pedido and through the order's
                // collection. It is also added to the binding source, which both the grid and
                // articuloEstaEnLista read.
                detalle.com_pedido = pedido;
                // The call uses articuloSeleccionado, which is the same object
                // txtCantidad_KeyPress passes in as articulo.
                _ctrlPedido.DesAdjuntarEntidad(articuloSeleccionado);
                detalle.ped_cantidad_ctd = cantidad;
                detalle.ultimoPrecioCompra = precioCompra;
                pedido.com_pedido_detalle.Add(detalle);
                compedidodetalleBindingSource.Add(detalle);
                grdPedido.RefreshDataSource();
            }
        }

        /// <summary>
        /// Replaces the designer captions and tooltips with texts from StringFormsUtil; btnProcesar
        /// uses one string for both its text and its tooltip.
        /// </summary>
        private void AsignarTextosAControles()
        {
            colPrecioCompra.Caption = StringFormsUtil._comNPcolPrecioCompra;
            txtProveedor.ToolTip = StringFormsUtil._comNPlblProveedorText;
            txtComprobante.ToolTip = StringFormsUtil._comNPToolTipEdtComprobante;
            dtpFechaDesde.ToolTip = StringFormsUtil._comNPToolTipDtpFecha;
            txtDescripcion.ToolTip = StringFormsUtil._comNPToolTipEdtDescripcion;
            txtCodigo.ToolTip = StringFormsUtil._comNPToolTipEdtCodigo;
            txtCantidad.ToolTip = StringFormsUtil._comNPToolTipEdtCantidad;
            glkBodega.ToolTip = StringFormsUtil._comNPToolTipcmbBodega;
            btnCancelar.Text = btnCancelar.ToolTip = StringFormsUtil._genTextBtnCancelar;
            btnProcesar.ToolTip = StringFormsUtil._comNPToolTipbtnProcesar;
            btnProcesar.Text = StringFormsUtil._comNPToolTipbtnProcesar;
            lbProveedor.Text = StringFormsUtil._comNPlblProveedorText;
            lblBodega.Text = StringFormsUtil._comNPlblBdega;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblFecha.Text = StringFormsUtil._genLblFecha;
            lblDescripcion.Text = StringFormsUtil._comNPlblDecripcionText;
            lblCodigo.Text = StringFormsUtil._comNPlblCodigoText;
            lblCantidad.Text = StringFormsUtil._genTextCantidad;
            colCantActual.Caption = StringFormsUtil._comNPcolCantActualText;
            colped_importe_total_imp.Caption = StringFormsUtil._comNPcolPrecioText;
            colped_cantidad_ctd.Caption = StringFormsUtil._comNPcolCantidadText;
            colArticulo.Caption = StringFormsUtil._comNPlblArticuloText;
            colCodigo.Caption = StringFormsUtil._comNPlblCodigoText;
            btnBuscarArticulo.ToolTip = StringFormsUtil._comNPToolTipEdtArticulo;
            btnBuscarProv.ToolTip = StringFormsUtil._comNPToolTipEdtProveedor;
        }

        /// <summary>
        /// Creates the order through the controller and copies the user, supplier, warehouse, date,
        /// description and voucher into it. proveedorSeleccionado is non-null here because
        /// txtProveedor is read-only and is filled only from that field, and RevisaFormulario
        /// rejects an empty txtProveedor.
        /// </summary>
        private void crearPedido()
        {
            string msj;
            pedido = _ctrlPedido.CrearEntrada(out msj);
            pedido.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            pedido.pro_id_idt = proveedorSeleccionado.pro_id_idt;
            _ctrlPedido.DesAdjuntarEntidad(proveedorSeleccionado);
            // bodegaSeleccionada carries only the id written by glkBodega_EditValueChanged.
            pedido.bod_id_idt = bodegaSeleccionada.bod_id_idt;
            _ctrlPedido.DesAdjuntarEntidad(bodegaSeleccionada);
            pedido.pdd_fecha_fch = dtpFechaDesde.DateTime;
            pedido.pdd_descripcion_dsl = txtDescripcion.Text;
            pedido.pdd_comprobante_cpb = txtComprobante.Text;
        }
        /// <summary>
        /// Matches on art_id_idt rather than by reference, so a fresh inv_articulo from the search
        /// still finds the existing line. The out value is null whenever the result is false.
        /// </summary>
        private bool articuloEstaEnLista(inv_articulo articulo, out com_pedido_detalle detalle)
        {
            var lista = compedidodetalleBindingSource.List.Cast<com_pedido_detalle>().ToList();
            if (lista != null)
            {
                foreach (var item in lista)
                {
                    if (item.art_id_idt == articulo.art_id_idt)
                    {
                        detalle = item;
                        return true;
                    }
                }
            }
            detalle = null;
            return false;
        }

        /// <summary>
        /// In the shown code, pressing Enter here is the only way to add lines. It validates the
        /// header and article (Guardando false), requires a positive quantity, creates the order if
        /// needed, adds the line, clears the inputs and enables btnProcesar.
        /// </summary>
        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (!RevisaFormulario(false))
                    return;
                if (!verificarCantidadArticulos())
                    return;

                if (pedido == null)
                    crearPedido();
                // verificarCantidadArticulos has already confirmed that this text parses to a
                // value above zero under the same culture rules.
                AgregaDetallePedido(articuloSeleccionado, Convert.ToDecimal(txtCantidad.Text));
                // Only the code and quantity boxes are cleared. articuloSeleccionado keeps its
                // value, but the empty txtCodigo makes the next Enter fail validation until a new
                // article is picked.
                limpiarDatosDetalle();
                btnProcesar.Enabled = true;
            }
        }

        private void limpiarDatosDetalle()
        {
            txtCantidad.Text = "";
            txtCodigo.Text = "";
        }

        private void txtCantidad_Enter(object sender, EventArgs e)
        {
            // When the quantity box gains focus empty, it is filled with 0; senders that are not a
            // TextEdit are ignored.
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                if (txt.Text == string.Empty)
                    txt.Text = Convert.ToString(0);

            }
        }

        /// <summary>
        /// A TryParse failure leaves cantidad at 0, so blank or unparsable text is rejected just
        /// like zero or negative values. For example, "0.0000" shows the message and "1.5" passes.
        /// </summary>
        private bool verificarCantidadArticulos()
        {
            decimal cantidad;
            cantidad = 0;
            decimal.TryParse(txtCantidad.Text, out cantidad);
            if (cantidad <= 0)
            {
                var fd = new FrmDialogo();
                fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjPCantidadMenorUno, FrmDialogo.ImagenDialogo.INFORMACION, FrmDialogo.BotonDialogo.ACEPTAR);
                txtCantidad.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches saved orders for the same voucher, compared upper-cased, from the same
        /// supplier. For example, "a-12" collides with "A-12" for that supplier but not for
        /// another. The local variable shadows the pedido property, and only the query result is
        /// tested.
        /// </summary>
        private bool comprobanteDuplicado()
        {
            var pedido = _ctrlPedido.GetFuenteDatos().Where(c => c.pdd_comprobante_cpb.ToUpper() == txtComprobante.Text.ToUpper() && c.pro_id_idt == proveedorSeleccionado.pro_id_idt).FirstOrDefault();
            return pedido != null ? true : false;
        }

        private void rpbtnEliminar_Click(object sender, EventArgs e)
        {
            // Removal needs a Yes answer. The focused line is removed from the binding source and
            // the grid only when the controller reports success.
            var fd = new FrmDialogo();
            if (fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjConfirmaeliminaDetalle, FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.SI_NO) != System.Windows.Forms.DialogResult.Yes)
                return;

            com_pedido_detalle detalleSeleccionado = gridViewPedido.GetFocusedRow() as com_pedido_detalle;
            if (_ctrlPedido.EliminarEntradaListaDetalle(detalleSeleccionado))
            {
                compedidodetalleBindingSource.Remove(detalleSeleccionado);
                grdPedido.RefreshDataSource();
                fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjexitoEliminaDetalle);
            }
            // Once no lines remain, saving is disabled again, matching the designer's initial
            // state.
            if (compedidodetalleBindingSource.List.Count == 0)
            {
                btnProcesar.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the six input controls as required; RevisaFormulario applies this marking again to
        /// each control that passes its check.
        /// </summary>
        public void ControlesRequeridos()
        {
            ValidacionUtil.ControlRequerido(glkBodega);
            ValidacionUtil.ControlRequerido(txtComprobante);
            ValidacionUtil.ControlRequerido(txtProveedor);
            ValidacionUtil.ControlRequerido(txtCodigo);
            ValidacionUtil.ControlRequerido(dtpFechaDesde);
            ValidacionUtil.ControlRequerido(txtCantidad);
        }

        /// <summary>
        /// Highlights each empty required field, counts the failures, and shows one message if any
        /// field fails. Passing fields are handled independently, so a valid warehouse or supplier
        /// is locked even when another field fails, and neither can be changed while the form is
        /// open.
        /// </summary>
        private bool RevisaFormulario(bool Guardando)
        {
            int Revisa = 0;
            if (glkBodega.EditValue == null)
            {
                ValidacionUtil.ResaltaControl(glkBodega);
                Revisa++;
            }
            else
            {

                glkBodega.Enabled = false;
                ValidacionUtil.ControlRequerido(glkBodega);
            };
            if (txtProveedor.Text == string.Empty)
            {
                ValidacionUtil.ResaltaControl(txtProveedor);
                Revisa++;
            }
            else
            {
                txtProveedor.Enabled = false;
                btnBuscarProv.Enabled = false;
                ValidacionUtil.ControlRequerido(txtProveedor);
            };
            if (dtpFechaDesde.EditValue == null)
            {
                ValidacionUtil.ResaltaControl(dtpFechaDesde);
                Revisa++;
            }
            else
            {
                ValidacionUtil.ControlRequerido(dtpFechaDesde);
            };
            if (txtComprobante.Text == string.Empty)
            {
                ValidacionUtil.ResaltaControl(txtComprobante);
                Revisa++;
            }
            else
            {
                ValidacionUtil.ControlRequerido(txtComprobante);
            };
            // When saving, the article box is skipped, because saving needs only the header and
            // txtCodigo is cleared after each added line.
            if (!Guardando)
            {
                if (txtCodigo.Text == string.Empty)
                {
                    ValidacionUtil.ResaltaControl(txtCodigo);
                    Revisa++;
                }
                else
                {
                    ValidacionUtil.ControlRequerido(txtCodigo);
                };
            };
            if (Revisa == 0)
            {
                return true;
            }
            else
            {
                var fd = new FrmDialogo();
                fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.INFORMACION, FrmDialogo.BotonDialogo.ACEPTAR);
                return false;
            }
        }

        /// <summary>
        /// Sets each line total to quantity times ultimoPrecioCompra, using 0 when the price is
        /// null. For example, 5 × 2.40 gives 12.00. pedido must already exist.
        /// </summary>
        private void ActualizaTotales()
        {
            foreach (var item in pedido.com_pedido_detalle)
            {
                item.ped_importe_total_imp = item.ped_cantidad_ctd * (item.ultimoPrecioCompra.HasValue ? Convert.ToDecimal(item.ultimoPrecioCompra) : 0);
            }
        }

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            //no paso la validacion
            if (!RevisaFormulario(true))
                return;
            //Hay detalles?
            if (compedidodetalleBindingSource.List.Count > 0)
            {
                // The save path runs only when the header is valid and at least one line exists,
                // so with no lines the click does nothing. After that, the voucher must be unused
                // for the supplier and the user must confirm.
                if (!comprobanteDuplicado())
                {
                    var fd = new FrmDialogo();
                    if (fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comNPConfirmaPedidos, FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.SI_NO) != System.Windows.Forms.DialogResult.Yes)
                        return;
                    string msj = "";
                    // Header fields are copied again because the user may have edited them after
                    // the last line was added.
                    pedido.pdd_descripcion_dsl = txtDescripcion.Text;
                    pedido.pdd_fecha_fch = Convert.ToDateTime(dtpFechaDesde.EditValue);
                    pedido.pdd_comprobante_cpb = txtComprobante.Text;
                    ActualizaTotales();
                    // DefaultIfEmpty(0) keeps Sum defined for an empty collection. With lines of
                    // 12.00 and 3.50, the order total is 15.50.
                    pedido.pdd_importe_total_imp = pedido.com_pedido_detalle.Select(x => x.ped_importe_total_imp).DefaultIfEmpty(0).Sum();
                    // The order is committed, then refreshed, and the controller's message in msj
                    // is shown to the user.
                    _ctrlPedido.AceptarCambios(out msj);
                    _ctrlPedido.RefrescarEntidad(pedido);

                    fd.Show(StringFormsUtil._genTitMsjCYLERIX, msj);
                    // DialogResult OK tells the caller that the order was saved.
                    DialogResult = DialogResult.OK;
                    Dispose();
                    Close();
                }
                else {
                    var fd = new FrmDialogo();
                    fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comNPCompDuplicado, FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.ACEPTAR);
                    txtComprobante.Focus();
                }
                
            }
        }
        /// <summary>
        /// Guarda el pedido y los detalles para tenerlos guardados en la base de datos
        /// </summary>
        public override bool Guardar()
        {
            // Follows the same save path as btnProcesar_Click, but with no line-count check and no
            // confirmation, and returns true on success. Any exception during the save returns
            // false with no message, and a duplicate voucher shows the duplicate message and
            // returns false.
            if (!RevisaFormulario(true))
                return false;
            if (comprobanteDuplicado() == false)
            {
                try
                {
                    string msj = "";
                    pedido.pdd_descripcion_dsl = txtDescripcion.Text;
                    pedido.pdd_fecha_fch = Convert.ToDateTime(dtpFechaDesde.EditValue);
                    pedido.pdd_comprobante_cpb = txtComprobante.Text;
                    ActualizaTotales();
                    pedido.pdd_importe_total_imp = pedido.com_pedido_detalle.Select(x => x.ped_importe_total_imp).DefaultIfEmpty(0).Sum();
                    _ctrlPedido.AceptarCambios(out msj);
                    _ctrlPedido.RefrescarEntidad(pedido);

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.ACEPTAR);

                    DialogResult = DialogResult.OK;
                    Close();
                    Dispose();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            // This point is reached only when comprobanteDuplicado returned true.
            var fd = new FrmDialogo();
            fd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comNPCompDuplicado, FrmDialogo.ImagenDialogo.PREGUNTA, FrmDialogo.BotonDialogo.ACEPTAR);
            txtComprobante.Focus();
            return false;
        }

        #endregion //Metodos y Funciones

        #region Manejo de Eventos

        private void glkBodega_EditValueChanged(object sender, EventArgs e)
        {
            // Writes into the shared bodegaSeleccionada instead of replacing it; clearing the
            // lookup stores Guid.Empty.
            bodegaSeleccionada.bod_id_idt = glkBodega.EditValue != null ? (Guid)glkBodega.EditValue : Guid.Empty;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmNuevoPedido_Resize(object sender, EventArgs e)
        {
            // Keeps panelPrincipal centered whenever the form is resized.
            Alineado.CentrarPanel(panelPrincipal);
        }

        #endregion //Manejo de Eventos

        #region Diseñador

        /// <summary>
        /// Designer container; Dispose releases it before disposing the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraEditors.TextEdit txtProveedor;
        private DevExpress.XtraEditors.TextEdit txtComprobante;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaDesde;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProv;
        private DevExpress.XtraGrid.GridControl grdPedido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPedido;
        private DevExpress.XtraEditors.TextEdit txtCantidad;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.LabelControl lbProveedor;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.TextEdit txtDescripcion;
        private DevExpress.XtraEditors.GridLookUpEdit glkBodega;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBodegas;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        /// <summary>
        /// Grid rows; these com_pedido_detalle objects are the same ones added to
        /// pedido.com_pedido_detalle.
        /// </summary>
        private System.Windows.Forms.BindingSource compedidodetalleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colped_cantidad_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colped_importe_total_imp;
        /// <summary>
        /// Unbound decimal column whose values come from gridViewPedido_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCantActual;
        private DevExpress.XtraGrid.Columns.GridColumn bodDescripcion;
        /// <summary>
        /// Bound to art_id_idt and never shown; the stock lookup reads it for each row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIdArt;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCompra;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemtxtImporte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the designer layout, btnProcesar starts disabled, and txtProveedor and txtCodigo are
        /// read-only so they change only through the search dialogs. btnCancelar is the form's
        /// CancelButton and returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoPedido));
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.txtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.txtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtpFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.glkBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bodDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProv = new DevExpress.XtraEditors.SimpleButton();
            this.grdPedido = new DevExpress.XtraGrid.GridControl();
            this.compedidodetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewPedido = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colped_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colped_importe_total_imp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemtxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtCantidad = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.lbProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compedidodetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(299, 63);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(36, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Articulo";
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(40, 63);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(36, 13);
            this.lblBodega.TabIndex = 1;
            this.lblBodega.Text = "Bodega";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(685, 9);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(29, 13);
            this.lblFecha.TabIndex = 2;
            this.lblFecha.Text = "Fecha";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(629, 63);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(43, 13);
            this.lblCantidad.TabIndex = 3;
            this.lblCantidad.Text = "Cantidad";
            // 
            // txtProveedor
            // 
            this.txtProveedor.Location = new System.Drawing.Point(91, 6);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Properties.ReadOnly = true;
            this.txtProveedor.Size = new System.Drawing.Size(217, 20);
            this.txtProveedor.TabIndex = 4;
            // 
            // txtComprobante
            // 
            this.txtComprobante.Location = new System.Drawing.Point(428, 6);
            this.txtComprobante.Name = "txtComprobante";
            this.txtComprobante.Size = new System.Drawing.Size(142, 20);
            this.txtComprobante.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancelar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(832, 69);
            this.panelControl1.TabIndex = 45;
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.EditValue = null;
            this.dtpFechaDesde.Location = new System.Drawing.Point(720, 6);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaDesde.TabIndex = 46;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelPrincipal.Controls.Add(this.btnProcesar);
            this.panelPrincipal.Controls.Add(this.glkBodega);
            this.panelPrincipal.Controls.Add(this.btnBuscarArticulo);
            this.panelPrincipal.Controls.Add(this.btnBuscarProv);
            this.panelPrincipal.Controls.Add(this.grdPedido);
            this.panelPrincipal.Controls.Add(this.txtCantidad);
            this.panelPrincipal.Controls.Add(this.txtCodigo);
            this.panelPrincipal.Controls.Add(this.lblDescripcion);
            this.panelPrincipal.Controls.Add(this.lbProveedor);
            this.panelPrincipal.Controls.Add(this.lblComprobante);
            this.panelPrincipal.Controls.Add(this.txtDescripcion);
            this.panelPrincipal.Controls.Add(this.dtpFechaDesde);
            this.panelPrincipal.Controls.Add(this.txtComprobante);
            this.panelPrincipal.Controls.Add(this.txtProveedor);
            this.panelPrincipal.Controls.Add(this.lblCantidad);
            this.panelPrincipal.Controls.Add(this.lblFecha);
            this.panelPrincipal.Controls.Add(this.lblBodega);
            this.panelPrincipal.Controls.Add(this.lblCodigo);
            this.panelPrincipal.Location = new System.Drawing.Point(4, 85);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(828, 361);
            this.panelPrincipal.TabIndex = 47;
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcesar.Enabled = false;
            this.btnProcesar.Location = new System.Drawing.Point(716, 329);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(105, 27);
            this.btnProcesar.TabIndex = 58;
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // glkBodega
            // 
            this.glkBodega.Location = new System.Drawing.Point(91, 57);
            this.glkBodega.Name = "glkBodega";
            this.glkBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkBodega.Properties.DataSource = this.invbodegaBindingSource;
            this.glkBodega.Properties.DisplayMember = "bod_descripcion_dsc";
            this.glkBodega.Properties.NullText = "";
            this.glkBodega.Properties.ValueMember = "bod_id_idt";
            this.glkBodega.Properties.View = this.gridViewBodegas;
            this.glkBodega.Size = new System.Drawing.Size(100, 20);
            this.glkBodega.TabIndex = 57;
            this.glkBodega.EditValueChanged += new System.EventHandler(this.glkBodega_EditValueChanged);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // gridViewBodegas
            // 
            this.gridViewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bodDescripcion});
            this.gridViewBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewBodegas.Name = "gridViewBodegas";
            this.gridViewBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBodegas.OptionsView.ShowGroupPanel = false;
            // 
            // bodDescripcion
            // 
            this.bodDescripcion.Caption = "Bodega";
            this.bodDescripcion.FieldName = "bod_descripcion_dsc";
            this.bodDescripcion.Name = "bodDescripcion";
            this.bodDescripcion.Visible = true;
            this.bodDescripcion.VisibleIndex = 0;
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Compras.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(564, 57);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(26, 19);
            this.btnBuscarArticulo.TabIndex = 56;
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // btnBuscarProv
            // 
            this.btnBuscarProv.Image = global::PuntoVentas.Compras.Properties.Resources._13_Busqueda;
            this.btnBuscarProv.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBuscarProv.Location = new System.Drawing.Point(314, 6);
            this.btnBuscarProv.Name = "btnBuscarProv";
            this.btnBuscarProv.Size = new System.Drawing.Size(26, 19);
            this.btnBuscarProv.TabIndex = 55;
            this.btnBuscarProv.Click += new System.EventHandler(this.btnBuscarProv_Click);
            // 
            // grdPedido
            // 
            this.grdPedido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPedido.DataSource = this.compedidodetalleBindingSource;
            this.grdPedido.Location = new System.Drawing.Point(22, 83);
            this.grdPedido.MainView = this.gridViewPedido;
            this.grdPedido.Name = "grdPedido";
            this.grdPedido.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtnEliminar,
            this.rpdCantidad,
            this.repositoryItemtxtImporte});
            this.grdPedido.Size = new System.Drawing.Size(799, 240);
            this.grdPedido.TabIndex = 54;
            this.grdPedido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedido});
            // 
            // compedidodetalleBindingSource
            // 
            this.compedidodetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_pedido_detalle);
            // 
            // gridViewPedido
            // 
            this.gridViewPedido.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colped_cantidad_ctd,
            this.colArticulo,
            this.colCodigo,
            this.colped_importe_total_imp,
            this.colCantActual,
            this.colIdArt,
            this.colEliminar,
            this.colPrecioCompra});
            this.gridViewPedido.GridControl = this.grdPedido;
            this.gridViewPedido.Name = "gridViewPedido";
            this.gridViewPedido.OptionsView.ShowGroupPanel = false;
            this.gridViewPedido.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPedido_CustomUnboundColumnData);
            // 
            // colped_cantidad_ctd
            // 
            this.colped_cantidad_ctd.ColumnEdit = this.rpdCantidad;
            this.colped_cantidad_ctd.FieldName = "ped_cantidad_ctd";
            this.colped_cantidad_ctd.Name = "colped_cantidad_ctd";
            this.colped_cantidad_ctd.Visible = true;
            this.colped_cantidad_ctd.VisibleIndex = 2;
            this.colped_cantidad_ctd.Width = 106;
            // 
            // rpdCantidad
            // 
            this.rpdCantidad.AutoHeight = false;
            this.rpdCantidad.Mask.EditMask = "###########0.0000;";
            this.rpdCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpdCantidad.Name = "rpdCantidad";
            // 
            // colArticulo
            // 
            this.colArticulo.Caption = "nom";
            this.colArticulo.FieldName = "articuloNombre";
            this.colArticulo.Name = "colArticulo";
            this.colArticulo.OptionsColumn.ReadOnly = true;
            this.colArticulo.Visible = true;
            this.colArticulo.VisibleIndex = 1;
            this.colArticulo.Width = 186;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "cod";
            this.colCodigo.FieldName = "articuloCodigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.ReadOnly = true;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 152;
            // 
            // colped_importe_total_imp
            // 
            this.colped_importe_total_imp.FieldName = "ped_importe_total_imp";
            this.colped_importe_total_imp.Name = "colped_importe_total_imp";
            this.colped_importe_total_imp.OptionsColumn.ReadOnly = true;
            this.colped_importe_total_imp.Width = 146;
            // 
            // colCantActual
            // 
            this.colCantActual.Caption = "cantActual";
            this.colCantActual.ColumnEdit = this.rpdCantidad;
            this.colCantActual.FieldName = "colCantActual";
            this.colCantActual.Name = "colCantActual";
            this.colCantActual.OptionsColumn.ReadOnly = true;
            this.colCantActual.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCantActual.Visible = true;
            this.colCantActual.VisibleIndex = 4;
            this.colCantActual.Width = 115;
            // 
            // colIdArt
            // 
            this.colIdArt.Caption = "gridColumn1";
            this.colIdArt.FieldName = "art_id_idt";
            this.colIdArt.Name = "colIdArt";
            // 
            // colEliminar
            // 
            this.colEliminar.ColumnEdit = this.rpbtnEliminar;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 5;
            this.colEliminar.Width = 38;
            // 
            // rpbtnEliminar
            // 
            this.rpbtnEliminar.AutoHeight = false;
            this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Compras.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rpbtnEliminar.Name = "rpbtnEliminar";
            this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
            // 
            // colPrecioCompra
            // 
            this.colPrecioCompra.Caption = "Precio compra";
            this.colPrecioCompra.ColumnEdit = this.repositoryItemtxtImporte;
            this.colPrecioCompra.FieldName = "ultimoPrecioCompra";
            this.colPrecioCompra.Name = "colPrecioCompra";
            this.colPrecioCompra.Visible = true;
            this.colPrecioCompra.VisibleIndex = 3;
            this.colPrecioCompra.Width = 99;
            // 
            // repositoryItemtxtImporte
            // 
            this.repositoryItemtxtImporte.AutoHeight = false;
            this.repositoryItemtxtImporte.Name = "repositoryItemtxtImporte";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(678, 57);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Properties.Mask.EditMask = "###########0.0000;";
            this.txtCantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidad.Size = new System.Drawing.Size(142, 20);
            this.txtCantidad.TabIndex = 52;
            this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(341, 57);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(217, 20);
            this.txtCodigo.TabIndex = 51;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(22, 34);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(54, 13);
            this.lblDescripcion.TabIndex = 50;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // lbProveedor
            // 
            this.lbProveedor.Location = new System.Drawing.Point(26, 9);
            this.lbProveedor.Name = "lbProveedor";
            this.lbProveedor.Size = new System.Drawing.Size(50, 13);
            this.lbProveedor.TabIndex = 49;
            this.lbProveedor.Text = "Proveedor";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(359, 9);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(65, 13);
            this.lblComprobante.TabIndex = 48;
            this.lblComprobante.Text = "Comprobante";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(91, 31);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(730, 20);
            this.txtDescripcion.TabIndex = 47;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(766, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(54, 54);
            this.btnCancelar.TabIndex = 51;
            // 
            // FrmNuevoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(832, 469);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNuevoPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuevo Pedido";
            this.Resize += new System.EventHandler(this.FrmNuevoPedido_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compedidodetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
