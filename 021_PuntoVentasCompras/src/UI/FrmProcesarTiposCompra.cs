/*
 * Runs a purchase entry form. It resumes the temporary purchase saved for this terminal, or fills
 * in lines from order details. It then totals the lines into one row shown in a summary grid, and
 * works out sale prices from the article's price-book rule. Both constructors first create the
 * controls, apply masks, load the warehouse list and create controladorCompra. CargaInicial and
 * the tax and average-cost lookups use its ConexionDB, so it must exist before they run.
 * compraActual, TProcesados and the selected provider and article are shared by the loading,
 * totalling and price code.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Compras.Models;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Proveedores.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Compras.UI
{
    public partial class FrmProcesarTiposCompra : XtraForm
    {
        /// <summary>
        /// Backing value for proveedorSeleccionado. Assign through the property so the provider
        /// text box stays in step.
        /// </summary>
        private com_proveedor pro;
        /// <summary>
        /// Backing value for articuloSeleccionado, set together with the code and price editors.
        /// </summary>
        private inv_articulo art;
        /// <summary>
        /// Starts as Guid.Empty, so no article is in progress until some code assigns it.
        /// </summary>
        private Guid IdentificadorArticuloProcesando=Guid.Empty;

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraEditors.LabelControl lblPrecioUnitario;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBodega;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBodegas;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaCompra;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.TextEdit edtCantidad;
        private DevExpress.XtraEditors.TextEdit edtPrecioUnitario;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraGrid.GridControl grdDetalleCompra;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalleCompra;
        private DevExpress.XtraEditors.SimpleButton btnElegirProveedor;
        private DevExpress.XtraEditors.LabelControl lblDescuento;
        private DevExpress.XtraEditors.TextEdit edtPorcentajeDescuento;
        private DevExpress.XtraEditors.SimpleButton btnElegirArticulo;
        private DevExpress.XtraEditors.TextEdit edtCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDescripcionArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioVentaArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioUnitarioArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidadArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmPorcentajeDescuentoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteDescuentoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubTotalArticulo;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreBodega;
        private System.Windows.Forms.BindingSource comcompradetalleBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporteDescuento;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private System.Windows.Forms.BindingSource comtemporalcompradetalleBindingSource;
        private DevExpress.XtraEditors.CheckEdit chkPrecioIVIS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtPorcDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
        private System.Windows.Forms.BindingSource totalesProcesadosBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtPrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtPrecioVenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtSubtotal;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.LabelControl lblnroComp;
        private DevExpress.XtraEditors.SimpleButton btnSeries;
        private DevExpress.XtraGrid.GridControl gridCalculosCompra;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewCalculosCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colSuma;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
        private DevExpress.XtraEditors.SimpleButton btnAgregarArticulo;

        /// <summary>
        /// Setting the provider also writes its name into edtProveedor. Null clears the box, so the
        /// text and the stored provider always change together.
        /// </summary>
        public com_proveedor proveedorSeleccionado 

        {
            set 
            {
                if (value != null)
                {
                    edtProveedor.Text = value.pro_nombre_nbr; 
                }
                else
                {
                    edtProveedor.Text = string.Empty;
                }
                pro = value;
            }
            get { return pro; }
        }

        public inv_articulo articuloSeleccionado
        {
            set
            {
                // For a non-null article, the SKU goes into the code box and its purchase price
                // into the price box. A missing price is shown as "0".
                if (value != null) 
                {
                    edtCodigoArticulo.Text = value.art_sku_cod;
                    edtPrecioUnitario.Text = value.art_precio_compra_imp.HasValue?value.art_precio_compra_imp.ToString() : 0.ToString();
                    
                }
                else
                {
                    // Only the code is cleared here. The unit price text is left as it was.
                    edtCodigoArticulo.Text = string.Empty;                   
                }
                art = value;
            }
            get { return art; }
        }

        /// <summary>
        /// Flag kept by the form for Excel loading.
        /// </summary>
        private bool CargandoExcel;

        /// <summary>
        /// Recomputes the summary totals. obtenerMontosCalculados takes the given lines and
        /// produces every amount, which is copied into the one reused TProcesados instance.
        /// </summary>
        private void CalculaTotalProcesado(List<com_temporal_compra_detalle> listaProces)
        {
            int cien = 100;
            decimal? subtotal;
            decimal? total;
            decimal? impuesto;
            decimal? descuento;
            decimal? excento;
            decimal? gravado;
            decimal? suma;
            obtenerMontosCalculados(listaProces, out subtotal, out total, out impuesto, out descuento, out excento, out gravado, out suma);
            // Tax refresh reads compraActual's own detail collection, not listaProces, so
            // compraActual must be set before this is called.
            listaImpuestosActualiza(compraActual.com_temporal_compra_detalle.ToList());
            TProcesados.ImpDescuento = descuento;
            TProcesados.ImpImpuesto = impuesto;
            // Discount percent is descuento over suma, times 100. For example, a discount of 15 on
            // a sum of 300 gives 15 * 100 / 300 = 5. Zero or null in either value leaves the
            // percent null, which also avoids dividing by zero.
            TProcesados.PorDescuento = descuento == 0 || descuento == null || suma == 0 || suma == null ? null : (descuento * cien) / suma;
            TProcesados.PorImpuesto = 0;
            TProcesados.Subtotal = subtotal;
            TProcesados.Suma = suma;
            TProcesados.Total = Convert.ToDecimal(total);
            TProcesados.ImpExcento = excento;
            TProcesados.ImpGravado = gravado;
            // The change handler is detached while the recalculated percent is written back. This
            // way the programmatic update does not fire edtPorcentajeDescuento_EditValueChanged,
            // and it is reattached right after.
            edtPorcentajeDescuento.EditValueChanged -= new System.EventHandler(edtPorcentajeDescuento_EditValueChanged);
            edtPorcentajeDescuento.EditValue = TProcesados.PorDescuento;
            edtPorcentajeDescuento.EditValueChanged += new System.EventHandler(edtPorcentajeDescuento_EditValueChanged);
            // The summary grid is bound to a one-item list, so it always shows exactly one totals
            // row.
            var list = new List<TotalesProcesados>();
            list.Add(this.TProcesados);
            gridCalculosCompra.DataSource = list;

            

        } 
    
        /// <summary>
        /// Applies the shared amount, percent and decimal-quantity masks to the editors and grid
        /// repository items. The constructors call this right after InitializeComponent, while the
        /// controls are still empty.
        /// </summary>
        private void AsignarMascaras()
        {
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(edtImporteDescuento,false);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraPorcentaje(rpedtPorcDescuento);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeDescuento);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraCantidadesDecimales(rpedtCantidad);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(rpedtPrecioUnitario,false);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(rpedtPrecioVenta,false);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(rpedtSubtotal,false);   
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(edtPrecioUnitario);    
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraImporte(edtImporte,false);
          PuntoVentas.Common.Util.MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidad);
        }
        /// <summary>
        /// Temporary purchase header being edited. CargaInicial sets it when this terminal has a
        /// saved purchase, and it stays null otherwise.
        /// </summary>
        public PuntoVentas.EntidadesAccesoDatos.com_temporal_compra_encabezado compraActual { get; set; }
        private PuntoVentas.Common.Core.ControladorGenerico<com_temporal_compra_encabezado> controladorCompra { get; set; }

        /// <summary>
        /// List of article codes the form collects as not meeting a filter.
        /// </summary>
        private List<string> ArticulosNoCumplenFiltro = new List<string>();

        public List<ImportarDetalleCompra> listaImportar = new List<ImportarDetalleCompra>();

        /// <summary>
        /// Single totals object. It is overwritten on each recalculation and rebound to
        /// gridCalculosCompra.
        /// </summary>
        private TotalesProcesados TProcesados = new TotalesProcesados();

        private ControladorGenerico<com_forma_pago_compra> controladorFormaPago = new ControladorGenerico<com_forma_pago_compra>(true, true);

        /// <summary>
        /// Builds the form from order lines with a given provider code, receipt number and
        /// warehouse. Each order line is looked up as an article and added as a purchase line at
        /// its stored purchase price.
        /// </summary>
        public FrmProcesarTiposCompra(TiposCompras tipo, List<com_pedido_detalle> pedidos,String CodProveedor, String CodComprobante,Guid Bodid)
        {
            InitializeComponent();
            AsignarMascaras();
            edtPrecioUnitario.Text = "0.0000";
            edtCantidad.Text = "1";
            AsignarTextosAControles();            
            if (compraActual != null)
            {
                PuntoVentas.Common.Util.EliminaObjeto.EliminarObjeto("com_temporal_compra_encabezado", compraActual.tce_id_idt.ToString(), "tce_id_idt");
            }
            cargarControles();
            cargarDataSources();
            iniciarControlador();            
            agregaCaracteristicasTipo(tipo);            
            agregarIcono();
            // Selects the warehouse passed in. cargarDataSources has already filled the lookup's
            // list.
            cmbBodega.EditValue = Bodid;
            // Provider is matched on pro_codigo_cod, and the first match is used.
            proveedorSeleccionado = new PuntoVentas.Common.Core.ControladorGenerico<com_proveedor>(false, true).GetFuenteDatos().Where(x => x.pro_codigo_cod == CodProveedor).FirstOrDefault();
            edtProveedor.Text = proveedorSeleccionado.pro_nombre_nbr;
            edtComprobante.Text = CodComprobante;

            // Replaces the title set by agregaCaracteristicasTipo with the order-processing title.
            this.Text = PuntoVentas.Common.Util.StringFormsUtil._comTextProcesarPedido;

            foreach (var item in pedidos)
            {
                // Each article is fetched by id from a new controller. The BusquedaArticulo built
                // from it carries its code, id, name and purchase price.
                var art = new PuntoVentas.Common.Core.ControladorGenerico<inv_articulo>(false, true).GetFuenteDatos().Where(x => x.art_id_idt == item.art_id_idt).FirstOrDefault();
                var b = new PuntoVentas.Common.Modelos.BusquedaArticulo
                {
                    Codigo = art.art_sku_cod,
                    Id = art.art_id_idt,
                    Nombre = art.art_nombre_nbr,
                    Precio = art.art_precio_compra_imp                  
                };
                DatoSeleccionadoArticulo(b);
                // articuloSeleccionado is read after DatoSeleccionadoArticulo runs. A null
                // purchase price falls back to 0, and the line keeps the ordered quantity
                // ped_cantidad_ctd.
                var precio = articuloSeleccionado.art_precio_compra_imp.HasValue
                       ? Convert.ToDecimal(articuloSeleccionado.art_precio_compra_imp)
                       : 0;
                agregarDetalleCompra(articuloSeleccionado, precio, item.ped_cantidad_ctd);                
            }
            // Re-evaluated after the provider and receipt boxes have been filled, so the Excel
            // button reflects those values.
            ValidarImportarExcel();
        }

        /// <summary>
        /// Builds a plain new-purchase form. CargaInicial must come after iniciarControlador
        /// because it queries through controladorCompra.ConexionDB.
        /// </summary>
        public FrmProcesarTiposCompra(TiposCompras tipo)
        {
            InitializeComponent();
            AsignarMascaras();
            edtPrecioUnitario.Text = "0.0000";
            edtCantidad.Text = "1";
            AsignarTextosAControles();
            cargarControles();
            cargarDataSources();
            iniciarControlador();
            CargaInicial();
            agregaCaracteristicasTipo(tipo);
            agregarIcono();
            // Adds a custom button to the tax column header of the summary grid. Clicking it opens
            // the per-tax breakdown.
            new PuntoVentas.Common.Util.ColumnHeaderExtender(ViewCalculosCompra, colImpuesto).AddCustomButton(PuntoVentas.Common.Properties.Resources.typical_detail_icon, MostrarDetalleImpuestos);
            ValidarImportarExcel();
        }

        /// <summary>
        /// The Excel button is enabled only when both the receipt and the provider text are
        /// non-empty. For example, a receipt "F-10" with no provider leaves it disabled.
        /// </summary>
        private void ValidarImportarExcel()
        {
            if (edtComprobante.Text == string.Empty || edtProveedor.Text == string.Empty)
            {
                btnExcel.Enabled = false;
            }
            else
            {
                btnExcel.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the tax breakdown for the current purchase, or for Guid.Empty when none exists.
        /// After Show, the window is moved so its bottom-right corner sits at the cursor. For
        /// example, a cursor at (800, 600) with a 300x200 form gives a location of (500, 400).
        /// </summary>
        public void MostrarDetalleImpuestos()
        {
            var frm = new PuntoVentas.Common.UI.FrmDetalleImpuestos(compraActual != null ? compraActual.tce_id_idt : Guid.Empty);
            frm.Show();
            var p = System.Windows.Forms.Cursor.Position;
            frm.Location = new Point(p.X - frm.Size.Width, p.Y - frm.Size.Height);
        }

        private void agregarIcono()
        {
            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        /// <summary>
        /// Sets the window title and defaults for the chosen purchase type. NuevaCompra uses the
        /// new-purchase title and today's date and time.
        /// </summary>
        private void agregaCaracteristicasTipo(TiposCompras tipo)
        {            
            switch (tipo)
            {
                case TiposCompras.NuevaCompra:
                    this.Text = PuntoVentas.Common.Util.StringFormsUtil._comTextNuevaCompra;
                    dtpFechaCompra.DateTime = DateTime.Now;
                    break;
                case TiposCompras.Consignacion:
                    throw new NotImplementedException();
                case TiposCompras.Pedido:
                    this.Text = PuntoVentas.Common.Util.StringFormsUtil._comTextProcesarPedido;
                    throw new NotImplementedException();
                case TiposCompras.Devolicion:
                    throw new NotImplementedException();
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Only warehouses with bod_estado_boo equal to 1 are offered in the warehouse lookup.
        /// </summary>
        private void cargarDataSources()
        {
            var controladorBodega = new ControladorGenerico<inv_bodega>(true, true);
            invbodegaBindingSource.DataSource = controladorBodega.GetFuenteDatos().Where(b => b.bod_estado_boo == 1).ToList();        
     
        }

        /// <summary>
        /// Restores this terminal's unfinished purchase into the editors. It eager-loads details
        /// with their articles and taxes, plus provider and warehouse, so the grid and totals can
        /// be filled without further queries.
        /// </summary>
        private void CargaInicial()
        {
            var db = controladorCompra.ConexionDB;
            var terminal = db.con_caja_diaria_numero_caja.Where(p => p.cnc_nombre_terminal_nbr.Equals(System.Environment.MachineName)).FirstOrDefault();
            var CompraTempDet = db.com_temporal_compra_encabezado.Include("com_temporal_compra_detalle.inv_articulo")
                    .Include("com_proveedor").Include("inv_bodega").Include("com_temporal_compra_detalle.com_temporal_detalle_impuesto");

            // Only one unfinished purchase is resumed per terminal, matched on the terminal name.
            // If this machine has no row in con_caja_diaria_numero_caja, no purchase is resumed.
            compraActual = terminal == null ? null : CompraTempDet.Where(x => x.tce_nombre_terminal_nbr == terminal.cnc_nombre_terminal_nbr).FirstOrDefault();

            // A resumed purchase restores provider, receipt, date, warehouse and the
            // price-includes-tax flag. The flag's check box is then disabled, so the mode stays as
            // saved.
            if (compraActual != null)
            {
                proveedorSeleccionado = compraActual.com_proveedor;
                edtComprobante.Text = compraActual.tce_comprobante_visual_nbr;
                dtpFechaCompra.EditValue = compraActual.tce_fecha_tmp;
                cmbBodega.EditValue = compraActual.bod_id_idt;
                chkPrecioIVIS.Checked = Convert.ToBoolean(compraActual.tce_precio_con_impuesto_boo);
                chkPrecioIVIS.Enabled = false;

                // Once lines exist, the provider box and its selection button are disabled. The
                // lines are shown in line-number order and totalled.
                if (compraActual.com_temporal_compra_detalle.Count > 0)
                {
                    edtProveedor.Enabled = false;
                    btnElegirProveedor.Enabled = false;
                    // A list, not the ordered query: Mono's BindingSource resets the enumerator it
                    // is given, which an ordered LINQ sequence does not support.
                    comtemporalcompradetalleBindingSource.DataSource = compraActual.com_temporal_compra_detalle.OrderBy(x => x.tdc_numero_linea_cte).ToList();
                    CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
                }
                // Returning here skips the default-warehouse step, so a resumed purchase keeps its
                // saved warehouse.
                return;
            }
            else
            {
                // With nothing to resume, the warehouse defaults to the logged-in user's warehouse
                // marked principal (bus_principal_boo equal to 1). This assumes the user has such
                // a row.
                var idBodPrincipal = db.seg_bodega_usuario.Where(x => x.usr_id_idt == PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id && x.bus_principal_boo == 1).FirstOrDefault().bod_id_idt;
                cmbBodega.EditValue = idBodPrincipal;
            }


        }
        /// <summary>
        /// Finds the sale price for the line's article in the configured default price book, and
        /// returns 0 when there is none. The price's calculation type decides whether the stored
        /// final price is returned or a new price is derived from NuevoValor. A type not listed
        /// also returns the stored final price.
        /// </summary>
        private decimal obtnerPrecioVenta(com_temporal_compra_detalle CompraDetalle, decimal NuevoValor, decimal CantidadNueva)
        {
            var lpvConfiguracion = Configuracion.Core.Configuracion.Instancia(false).Inventario.LibroPrecioDefecto;
            var PrecioVenta = new ControladorGenerico<inv_precio_venta>(true, true).GetFuenteDatos().Include(p => p.inv_tipo_calculo_precio).Where(p => p.art_id_idt == CompraDetalle.art_id_idt && p.lpv_id_idt == lpvConfiguracion).FirstOrDefault();            

            if (PrecioVenta == null)
            {
                return 0;
            }
            else
            {
                if (PrecioVenta.inv_tipo_calculo_precio.tcp_codigo_cte == 2)//si es de tipo precio fijo devuelvo su precio final
                {
                    return PrecioVenta.prv_precio_final_imp;
                }
                else if (PrecioVenta.inv_tipo_calculo_precio.tcp_codigo_cte == 3)//si es de tipo precio libre(libro de precio) devuelvo su precio calculado con el precio nuevo como base
                {

                    return RecalcularPrecioVenta(NuevoValor, PrecioVenta, CompraDetalle.inv_articulo);
                }
                else if (PrecioVenta.inv_tipo_calculo_precio.tcp_codigo_cte == 1)//si es de tipo costo promedio
                {
                    // For average cost, the average is pre-calculated as if CantidadNueva units
                    // arrived at NuevoValor. That average, not the raw new cost, becomes the base
                    // for the sale price.
                    var ControladorCostoPromedio = new Common.Util.CostoPromedio(CompraDetalle.art_id_idt, NuevoValor, CantidadNueva, controladorCompra.ConexionDB);
                    var CostoPromedioNuevo = ControladorCostoPromedio.PreCalculoCostoPromedio.Value;
                    return RecalcularPrecioVenta(CostoPromedioNuevo, PrecioVenta, CompraDetalle.inv_articulo);
                }
                return PrecioVenta.prv_precio_final_imp;  
            }
        }

        /// <summary>
        /// Derives a sale price from a base cost. It passes the article's taxed flag, the total tax
        /// percent, both profit percentages and the fixed amount to CalcularPrecio, then rounds the
        /// result by the price's rounding code.
        /// </summary>
        private decimal RecalcularPrecioVenta(decimal ValorNuevo,inv_precio_venta PrecioVenta,inv_articulo articulo)
        {
            var ImpuestosTotales = ObtenerPorcentajeImpuestos(articulo.art_id_idt);
            return TipoCalculoPrecio.RedondearPrecio(PrecioVenta.prv_redondeo_cte,
                                             TipoCalculoPrecio.CalcularPrecio(articulo.art_gravado_boo == 1,
                                             ValorNuevo,
                                             PrecioVenta.prv_porcentaje_ganancia_a_prc,
                                             PrecioVenta.prv_porcentaje_ganancia_b_prc,
                                             PrecioVenta.prv_suma_fija_imp, ImpuestosTotales, true));
                                  
        }
        
        /// <summary>
        /// Adds up every tax percent attached to the article. For example, rows of 13 and 2 give
        /// 15, and an article with no tax rows gives 0.
        /// </summary>
        private decimal ObtenerPorcentajeImpuestos(Guid ArticuloIdt)
        {
            return this.controladorCompra.ConexionDB.inv_articulo.Include(x => x.inv_impuesto_articulo).Where(x => x.art_id_idt == ArticuloIdt).FirstOrDefault().inv_impuesto_articulo.Sum(i => i.ima_porcentaje_por);
        }

        /// <summary>
        /// Applies row striping and required-field marks, and sizes the warehouse lookup columns.
        /// btnAgregarArticulo is disabled whenever centralization restricts adding articles.
        /// Otherwise it follows the logged-in user's permission.
        /// </summary>
        private void cargarControles()
        {
            PuntoVentas.Common.Util.ValidacionUtil.PintarLineas(viewDetalleCompra);
            pintarControlesRequeridos(false);
            PuntoVentas.Common.Util.ValidacionUtil.MejorTamanoColumna(cmbBodega);

            btnAgregarArticulo.Enabled = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Centralizacion.RestringeAgregarArticulos ? false : PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.AgregarArticulos();
        }
        private void iniciarControlador()
        {
            this.controladorCompra = new ControladorGenerico<com_temporal_compra_encabezado>(true, true);
        }
        /// <summary>
        /// Applies either ValorRequerido (true) or ControlRequerido (false) to the same four header
        /// fields: provider, receipt, date and warehouse.
        /// </summary>
        private void pintarControlesRequeridos(bool pintarRojo)
        {
            if (pintarRojo)
            {
                PuntoVentas.Common.Util.ValidacionUtil.ValorRequerido(edtProveedor);
                PuntoVentas.Common.Util.ValidacionUtil.ValorRequerido(edtComprobante);
                PuntoVentas.Common.Util.ValidacionUtil.ValorRequerido(dtpFechaCompra);
                PuntoVentas.Common.Util.ValidacionUtil.ValorRequerido(cmbBodega);
            }
            else
            {
                PuntoVentas.Common.Util.ValidacionUtil.ControlRequerido(edtProveedor);
                PuntoVentas.Common.Util.ValidacionUtil.ControlRequerido(edtComprobante);
                PuntoVentas.Common.Util.ValidacionUtil.ControlRequerido(dtpFechaCompra);
                PuntoVentas.Common.Util.ValidacionUtil.ControlRequerido(cmbBodega);
            }
        }
        /// <summary>
        /// List of serial-number assignments kept by the form.
        /// </summary>
        private List<PuntoVentas.Common.Modelos.CargaSerie> SeriesAsignadas = new List<PuntoVentas.Common.Modelos.CargaSerie>();
    }
}
