/*
 * Loads and sets up the article sheet for one product. The code reads the logged-in user's
 * permissions into flags and queries every article of `producto` together with its related data.
 * It binds that list, fills the combos and product fields, and starts a background load of the
 * articles that can be used in compositions. Last, it configures validation, masks, grids and
 * button states. Both `controladorArticulo` (created by `iniciaControlador`) and `producto` must
 * exist before `cargaValoresGenerales` runs. The permission flags should be loaded before
 * `cargarControles` reads them. Service mode hides the product characteristics that only apply to
 * physical goods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Seguridad.Core;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Caches the current user's rights into the `_permiso` fields, which `cargarControles`
        /// later uses to enable buttons and the product panel. Product modification reuses the same
        /// user check as article modification.
        /// </summary>
        private void cargarPermisos()
        {
            // Adding articles needs two things: centralization must not restrict it, and the user
            // must hold the right. If `RestringeAgregarArticulos` is true, the flag is false even
            // for a user who may add articles.
            _permisoAgregarArticulo = (!Configuracion.Core.Configuracion.Instancia().Centralizacion.RestringeAgregarArticulos && GestorUsuarios.UsuarioLogeado.AgregarArticulos());
            _permisoModificarArticulo = GestorUsuarios.UsuarioLogeado.ModificarArticulos();
            _permisoEliminarArticulo = GestorUsuarios.UsuarioLogeado.EliminarArticulos();
            _permisoModificarProducto = GestorUsuarios.UsuarioLogeado.ModificarArticulos();
            _permisoAgregarPrecio = GestorUsuarios.UsuarioLogeado.AgregarPrecios();
            _permisoModificarPrecio = GestorUsuarios.UsuarioLogeado.ModificarPrecios();
            _permisoEliminarPrecio = GestorUsuarios.UsuarioLogeado.EliminarPrecios();
            _permisoAgregarSerie = GestorUsuarios.UsuarioLogeado.AgregarSeries();
            _permisoModificarSerie = GestorUsuarios.UsuarioLogeado.ModificarSerie();
            _permisoEliminarSerie = GestorUsuarios.UsuarioLogeado.EliminarSerie();
        }

        /// <summary>
        /// Steps run in a fixed order. Query and bind the articles, fill the combos, copy product
        /// values into the editors, start the background composition load, then configure the
        /// controls once the data and combos exist.
        /// </summary>
        private void cargaValoresGenerales()
        {
            // Only articles whose product id matches `producto` are loaded. The `Include` calls
            // eager-load the child collections and nested references in the same query, so grids
            // bound to those children already have their data. `ToList` materializes the result
            // before binding.
            articulos = controladorArticulo.GetFuenteDatos()
                .Where(a => a.prd_id_idt == producto.prd_id_idt)
                .Include(a => a.inv_stock_articulo_bodega)
                .Include(a => a.inv_compuesto_detalle.Select(c => c.inv_articulo1))
                .Include(a => a.inv_precio_venta)
                .Include(a => a.inv_serie_articulo.Select(s => s.inv_movimiento_articulo.inv_tipo_moviento_articulo))
                .Include(a => a.inv_proveedor_articulo.Select(p => p.com_proveedor))
                .Include(a => a.inv_impuesto_articulo)
                .Include(a => a.inv_articulo_imagen)
                .Include(a => a.inv_lote_vencimiento)
                .ToList();
            // The article binding source drives the child binding sources used by the grids, such
            // as prices, stock and series.
            invarticuloBindingSource.DataSource = articulos;
            LlenaCombos();
            AsignaValorProducto();
            #pragma warning disable CS4014
            //cargar en segundo plano los articulos que se pueden usar en la composición de productos
            Task.Run(() =>
            {
                // This runs on a thread-pool thread, so `articulosComposicion` stays unassigned
                // until the query finishes. It keeps only active articles (state 1) whose SKU is
                // not "0". Afterwards the composition controller is disposed and set to null, so
                // it cannot be used again after this load.
                articulosComposicion = controladorArticuloComposicion.GetFuenteDatos()
                .Where(a => a.art_estado_boo == 1 && !a.art_sku_cod.Equals("0"))
                .ToList();
                controladorArticuloComposicion.Dispose();
                controladorArticuloComposicion = null;
            });
            #pragma warning restore CS4014
            // Runs after binding and combo filling so that masks, column sizing and grid handlers
            // apply to controls that already hold data.
            cargarControles();
        }

        /// <summary>
        /// Applies required-field marks, row painting, numeric masks and combo column sizing. It
        /// enables buttons from the cached permissions and registers inline row adding for grids.
        /// It also adds the article connection to `contextos` and sets `GuardaValores` as the
        /// function to run beforehand.
        /// </summary>
        private void cargarControles()
        {
            ValidacionUtil.ControlRequerido(edtNombreProducto);
            ValidacionUtil.ControlRequerido(edtCodigoBarras);
            ValidacionUtil.ControlRequerido(edtNombreArticulo);
            ValidacionUtil.ControlRequerido(edtSKU);
            ValidacionUtil.PintarLineas(viewListaPrecios);
            ValidacionUtil.PintarLineas(viewCompuestos);
            ValidacionUtil.PintarLineas(viewStockBodega);
            ListaEstilo.EstiloLinea(lstArticuloComposicion);
            ListaEstilo.EstiloLinea(lstArticulos);
            ListaEstilo.EstiloLinea(lstListaArtPresentacion);
            ValidacionUtil.PintarLineas(viewDepartamentos);
            ValidacionUtil.PintarLineas(viewFamiliaColores);
            ValidacionUtil.PintarLineas(viewFamiliaTallas);
            ValidacionUtil.PintarLineas(viewTallas);
            ValidacionUtil.PintarLineas(viewUnidadMedida);
            ValidacionUtil.PintarLineas(viewUbicacion);
            ValidacionUtil.PintarLineas(viewBodega);
            ValidacionUtil.PintarLineas(viewPrecios);
            ValidacionUtil.PintarLineas(viewCalculo);
            ValidacionUtil.PintarLineas(viewNumSeries);
            ValidacionUtil.PintarLineas(viewBodegaNumSerie);
            ValidacionUtil.PintarLineas(viewProveedores);
            ValidacionUtil.PintarLineas(viewImpuestos);
            ValidacionUtil.PintarLineas(viewListaImpuesto);
            ValidacionUtil.PintarLineas(viewOrdenamiento);
            ValidacionUtil.PintarLineas(viewVistasSeries);
            // The add, delete and duplicate buttons set here are assigned again at the end of this
            // method together with `UtilizaSKU`.
            btnAgregar.Enabled = _permisoAgregarArticulo;
            btnEliminar.Enabled = _permisoEliminarArticulo;
            btnDuplicar.Enabled = _permisoAgregarArticulo;
            // The whole product panel becomes read-only when the user lacks the modify permission.
            ValidacionUtil.CambiaPropiedadControles(pnlProducto, "ReadOnly", !_permisoModificarProducto);
            btnAgregarPrecio.Enabled = _permisoAgregarPrecio;
            MascarasUtil.AplicaMascaraImporte(edtPrecioCompraArticulo);
            MascarasUtil.AplicaMascaraImporte(edtCostoPromedio);
            MascarasUtil.AplicaMascaraPorcentaje(edMaximoDescuento);
            MascarasUtil.AplicaMascaraPorcentaje(edtCoeficientes);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcImpuesto);
            MascarasUtil.AplicaMascaraImporte(edtImportes, false);
            MascarasUtil.AplicaMascaraImporte(edtPrecioUnitarioCom, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidadCompuesto);
            ValidacionUtil.MejorTamanoColumna(cmbFamilia);
            ValidacionUtil.MejorTamanoColumna(cmbFamilaTallas);
            ValidacionUtil.MejorTamanoColumna(cmbFamiliaColores);
            ValidacionUtil.MejorTamanoColumna(cmbTallaArticulo);
            ValidacionUtil.MejorTamanoColumna(cmbUnidadMedida);
            ValidacionUtil.MejorTamanoColumna(cmbBodega);
            ValidacionUtil.MejorTamanoColumna(cmbUbicacion);
            ValidacionUtil.MejorTamanoColumna(cmbImpuestos);
            ValidacionUtil.MejorTamanoColumna(cmbLibroPrecio);
            ValidacionUtil.MejorTamanoColumna(cmbBaseCalculo);
            ValidacionUtil.MejorTamanoColumna(cmbOrdenaSeries);
            ValidacionUtil.MejorTamanoColumna(cmbVerSeries);
            ValidacionUtil.MejorTamanoColumna(cmbNumSerieBodega);
            ValidacionUtil.MejorTamanoColumna(clpColorArticulo);
            ValidacionUtil.MejorTamanoColumna(cmbBodegasLotes);
            ValidacionUtil.PintarLineas(viewMovimeintoSerie);
            lblCodigoArtPresentacion.AutoSizeMode = LabelAutoSizeMode.None;
            lblNombreArtPresentacion.AutoSizeMode = LabelAutoSizeMode.None;
            ValidacionUtil.PintarLineas(viewLotesVencimiento);
            ValidacionUtil.MejorTamanoColumna(cmbVerVencimiento);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidadLoteVencimiento);
            ValidacionUtil.PintarLineas(viewTipoVistaLote);
            chkActualizaExistencia.Visible = Configuracion.Core.Configuracion.Instancia().Facturacion.ActualizaExistencias;
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidadReponer);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtPedidoMinimo);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidadPresentacion);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantApartados);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantPrefactura);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtStock);
            HabilitaVentaPeso();
            // The stock and price grids get inline row adding only when the licensed version is
            // not `PuntoVentaN2Full`. The serial-number grid always gets it.
            if (VersionPV7.VersionLic != Versiones.PuntoVentaN2Full) {
                // Each `AgregadoLineaGrid` receives an add callback, a predicate that tells
                // whether the current row is still a blank new row, a delete callback and the
                // article connection.
                new AgregadoLineaGrid(grdStockBodega, agregaStockBodega, EsNuevoStock, borrarStockBodega, controladorArticulo.ConexionDB);
                new AgregadoLineaGrid(grdPrecios, agregarListaPrecio, EsNuevoPrecio, borrarListaPrecio, controladorArticulo.ConexionDB);
            }
            new AgregadoLineaGrid(grdNumeroSerie, agregarNumeroSerie, EsNuevaSerie, borrarNumeroSerie, controladorArticulo.ConexionDB);
            // The article context is registered in `contextos` along with the other contexts the
            // form tracks.
            contextos.Add(controladorArticulo.ConexionDB);
            EjecutaFuncionPrevia = GuardaValores;
            // This combines SKU use with the permission-based Enabled values set earlier in this
            // method. When UtilizaSKU is false, article delete, duplicate, name and SKU are
            // disabled whatever the user's permissions are.
            edtNombreArticulo.Enabled = edtSKU.Enabled = UtilizaSKU;
            btnEliminar.Enabled = UtilizaSKU && _permisoEliminarArticulo;
            btnDuplicar.Enabled = UtilizaSKU && _permisoAgregarArticulo;
            btnAgregar.Enabled = UtilizaSKU && _permisoAgregarArticulo;
        }

        /// <summary>
        /// The weight-sale checkbox shows only when `VendePeso` is true and the form is not in
        /// service mode. For example, with `VendePeso` true and service mode on, it is hidden and
        /// disabled.
        /// </summary>
        void HabilitaVentaPeso() {
            chkVentaAlPeso.Enabled = chkVentaAlPeso.Visible = VendePeso && !_ModoServicio;
        }

        /// <summary>
        /// A serial row counts as new when a current item exists, its id is still `Guid.Empty` and
        /// no serial number has been typed yet.
        /// </summary>
        private bool EsNuevaSerie() {
            inv_serie_articulo serieArticulo = invseriearticuloBindingSource.Current as inv_serie_articulo;
            return (serieArticulo != null && serieArticulo.ser_id_idt == Guid.Empty && (string.IsNullOrEmpty(serieArticulo.ser_numero_serie_nbr) || serieArticulo.ser_numero_serie_nbr == string.Empty));
        }

        /// <summary>
        /// A price row counts as new while it has no id and either the price list or the
        /// calculation type is unset. For example, with a list chosen but `tcp_id_idt` empty, the
        /// row is still treated as new.
        /// </summary>
        private bool EsNuevoPrecio()
        {
            inv_precio_venta precioVenta = invprecioventaBindingSource.Current as inv_precio_venta;
            return (precioVenta != null && precioVenta.prv_id_idt == Guid.Empty && (precioVenta.lpv_id_idt == Guid.Empty || precioVenta.tcp_id_idt == Guid.Empty));
        }

        /// <summary>
        /// A tax row counts as new only when neither its own id nor the tax id has been set.
        /// </summary>
        private bool EsNuevoImpuesto()
        {
            inv_impuesto_articulo impuestoArticulo = invimpuestoarticuloBindingSource.Current as inv_impuesto_articulo;
            return (impuestoArticulo != null && impuestoArticulo.ima_id_idt == Guid.Empty && impuestoArticulo.imp_id_idt == Guid.Empty);
        }

        /// <summary>
        /// A stock row counts as new while it has no id and no warehouse has been chosen.
        /// </summary>
        private bool EsNuevoStock()
        {
            inv_stock_articulo_bodega stockArticulo = invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega;
            return (stockArticulo != null && stockArticulo.sab_id_idt == Guid.Empty && stockArticulo.bod_id_idt == Guid.Empty);
        }

        #region FormularioGeneral

        /// <summary>
        /// Stores the mode in `_ModoServicio`, which `HabilitaVentaPeso` reads. It hides color,
        /// size, unit, characteristics, serial, lot, presentation, weight-sale and reorder controls
        /// when `servicio` is true.
        /// </summary>
        private void formularioModoServicio(bool servicio) {
            _ModoServicio = servicio;
            lblProdColor.Visible = !servicio;
            lblProdTalla.Visible = !servicio;
            lblArtUniMed.Visible = !servicio;
            cmbUnidadMedida.Visible = !servicio;
            cmbFamilaTallas.Visible = !servicio;
            cmbFamiliaColores.Visible = !servicio;
            tabCaracteristicas.PageVisible = !servicio;
            chkUtilizaNumeroSerie.Visible = !servicio;
            chkVentaAlPeso.Visible = !servicio;
            chkControlLotes.Visible = !servicio;
            chkArticuloPresentacion.Visible = !servicio;
            chkReservaStockCompuesto.Visible = !servicio;
            // In service mode the color picker moves to 12 pixels right of the family combo, on
            // the same row. Nothing moves it back when `servicio` is false.
            if (servicio)
                clpColor.Location = new System.Drawing.Point(cmbFamilia.Location.X + cmbFamilia.Width + 12, cmbFamilia.Location.Y);
            edtCantidadReponer.Visible = lblCantidadReponer.Visible = !servicio;
            edtPedidoMinimo.Visible = lblPedidoMinimo.Visible = !servicio;
        }

        #endregion

        #region metodos

        private void iniciaControlador()
        {
            controladorArticulo = new ControladorGenerico<inv_articulo>(true, true);
        }
        #endregion

        #region productos

        /// <summary>
        /// Copies the loaded product into the editors. The product color is stored as a hex string
        /// and converted to a `Color`. The state checkbox is checked only when `prd_estado_boo`
        /// equals 1.
        /// </summary>
        private void AsignaValorProducto()
        {
            edtNombreProducto.Text = producto.prd_nombre_dsc;
            edtCodigoBarras.Text = producto.prd_codigo_barras_cod;
            edtCodigo2.Text = producto.prd_codigo_2_cod;
            dtpFechaIngresoProducto.DateTime = producto.prd_fecha_ingreso_tmp;
            memDescripcion.Text = producto.prd_descripcion_dsc;
            clpColor.Color = ColorUtil.StringAColorHex(producto.prd_color_clr);
            cmbFamilaTallas.EditValue = producto.fmt_id_idt;
            cmbFamiliaColores.EditValue = producto.fmc_id_idt;
            cmbFamilia.EditValue = producto.fam_id_familia_idt;
            chkEstadoProducto.Checked = producto.prd_estado_boo == 1;
        }

        /// <summary>
        /// The product form is valid only when name, barcode and entry date all have values. The
        /// other product fields are optional.
        /// </summary>
        private bool formularioProductoValido()
        {
            return ValidacionUtil.TieneValor(edtNombreProducto) && ValidacionUtil.TieneValor(edtCodigoBarras) && ValidacionUtil.TieneValor(dtpFechaIngresoProducto);
        }

        #endregion

        #region Campos propiedades

        /// <summary>
        /// Changing the size family reloads the size list so it matches the selected family.
        /// </summary>
        private void cmbFamilaTallas_EditValueChanged(object sender, EventArgs e)
        {
            ListaTallas();
        }

        /// <summary>
        /// Changing the color family reloads the color list so it matches the selected family.
        /// </summary>
        private void cmbFamiliaColores_EditValueChanged(object sender, EventArgs e)
        {
            ListarColores();
        }

        #endregion
    }
}
