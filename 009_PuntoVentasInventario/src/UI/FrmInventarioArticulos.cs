/*
 * Shows inventory articles in a grid one page at a time, narrowed by search text, supplier,
 * location, size family, color family and department. FiltrarDatosAsync and VerTodos each build an
 * Entity Framework query on a background task, order it by SKU, store it in ultimaConsulta and
 * return its first page. CargarPaginacion then counts that query to fill the page combo, and
 * choosing a page reads another slice of the same query. ejecutandoFiltro marks a load in
 * progress, and cantidadRegistrosPagina and cantidadRegistrosMaxima feed the "showing x of y"
 * label. Adding or editing through an article record appends rows and raises the counters in
 * place, while a delete reloads through the current filter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Inventory screen that lists articles one page at a time. Every filter ends in
    /// ultimaConsulta, and the page combo reads from that query, so paging always follows the last
    /// filter or "see all" that was applied. The menu opens it as FrmInventarioPrincipal
    /// (CATALOGO_ARTICULOS, CATALOGO_ARTICULOS_LEY); nothing else called it by its file name.
    /// </summary>
    public class FrmInventarioPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Read for OcultaArticuloStockCero, MuestraArticuloInactivo and LibroPrecioDefecto on
        /// every load, so it has to be assigned before InicializarDatos starts its query.
        /// </summary>
        private Configuracion.Core.Configuracion config;
        /// <summary>
        /// Null until the first filter or VerTodos finishes. It is assigned inside the background
        /// task, and a page request made before that throws inside PaginarDatosAsync's try and
        /// yields an empty page.
        /// </summary>
        private IOrderedQueryable<inv_articulo> ultimaConsulta;
        /// <summary>
        /// Float because Paginador.GetPagesCount and GetDataByPage take it that way.
        /// PaginarDatosAsync passes the literal 300 rather than this constant, so the two values
        /// have to change together.
        /// </summary>
        public const float PAGE_SIZE = 300f;
        /// <summary>
        /// Set while a load runs. Only btnFiltrar_Click and srhBuscaArticulo_KeyPress test it, to
        /// skip a second AplicarFiltro; VerTodos and paging set and clear it but never check it.
        /// </summary>
        private bool ejecutandoFiltro;
        /// <summary>
        /// Supplier picked in frmBusquedaProveedor. FiltrarDatosAsync adds the supplier condition
        /// only when this differs from Guid.Empty, and btnLimpiarProveedor_Click puts it back to
        /// Guid.Empty.
        /// </summary>
        Guid codigoProveedorSelecionado = Guid.Empty;
        /// <summary>
        /// Built once in InicializarBusquedaProveedor and shown again on each click, so its event
        /// wiring and last results persist between uses.
        /// </summary>
        FormularioBusquedaGenerico<BusquedaProveedor> frmBusquedaProveedor;
        /// <summary>
        /// Used for every article query and for RefrescarEntidad after a record dialog, so
        /// refreshed entities go through the same repository the grid rows were loaded from.
        /// </summary>
        ControladorGenerico<inv_articulo> repoArticulo = new ControladorGenerico<inv_articulo>(true, true);
        ControladorGenerico<com_proveedor> repoProveedor = new ControladorGenerico<com_proveedor>(true, true);

        /// <summary>
        /// Row count of ultimaConsulta as of the last CargarPaginacion, raised by one for each
        /// article appended from a record dialog.
        /// </summary>
        long cantidadRegistrosMaxima;
        /// <summary>
        /// Rows on the page shown: set from the size of each loaded page (0 when a load returns
        /// null) and raised by one per appended article.
        /// </summary>
        long cantidadRegistrosPagina;
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private SimpleButton btnAgregarProducto;
        private SimpleButton btnEliminar;
        private SimpleButton btnAgregarServicio;
        private TreeList trlArbolFamilia;
        private TreeListColumn treeListColumn1;
        private SearchControl srhBuscaArticulo;
        private DevExpress.XtraGrid.GridControl gridControlArticulos;
        private ColorCellGridView grdArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColFechaIngreso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;
        private SearchControl srhBuscaFamilia;
        private BindingSource invarticuloBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColExistencia;
        private ComboBoxEdit cbbPaginas;
        private LabelControl lblCantidadPaginas;
        private SimpleButton btnFiltrar;
        private TextEdit txtProveedor;
        private SimpleButton btnElegirProveedor;
        private BindingSource invubicacionBindingSource;
        private BindingSource invfamiliatallaBindingSource;
        private BindingSource invfamiliacolorBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVerExistencia;
        private BindingSource invfamiliaBindingSource;
        private SimpleButton btnVerTodos;
        private DevExpress.XtraEditors.PictureEdit imgBusquedaProveedor;
        private DevExpress.XtraEditors.PictureEdit imgBusquedaUbicacion;
        private DevExpress.XtraEditors.PictureEdit imgBusquedaFamiliaTallas;
        private DevExpress.XtraEditors.PictureEdit imgBusquedaFamiliaColores;
        private GridLookUpEdit lueditUbicaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditUbicaciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private GridLookUpEdit lueditFamiliaTallas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditFamiliaTallas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private GridLookUpEdit lueditFamiliaColores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditFamiliaColores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private LabelControl lblCantidadRegistrosMostrados;
        private SimpleButton btnLimpiarProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn gridcolPrecioVenta;
        private RepositoryItemTextEdit repositoryItemTxtPrecioVenta;
        private GridLookUpEdit cmbCambioVista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary>
        /// Order matters. InitializeComponent creates every control the later steps touch, config
        /// is read before InicializarDatos because its query uses config.Inventario, and
        /// AsignarTextosAControles runs after the designer code so its texts replace the designer
        /// literals. InicializarDatos and CargarFiltros are async void, so the constructor returns
        /// after their first await and their results are bound later on the UI thread.
        /// </summary>
        public FrmInventarioPrincipal(Modulo modulo) : base(modulo)
        {
            this.InitializeComponent();
            this.config = PuntoVentas.Configuracion.Core.Configuracion.Instancia(true);
            CargarPermisos();
            AsignarTextosAControles();
            InicializarDatos();
            InicializarBusquedaProveedor();
            IniColorGrid();
            CargarFiltros();
            FormatearLookupsEdits();
            MascarasUtil.AplicaMascaraImporte(btnVerExistencia);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtPrecioVenta);
        }

        /// <summary>
        /// Evaluated once at construction from the logged-in user. Delete follows one permission,
        /// and both add buttons share another.
        /// </summary>
        private void CargarPermisos()
        {
            btnEliminar.Enabled = GestorUsuarios.UsuarioLogeado.EliminarArticulos();
            btnAgregarProducto.Enabled = btnAgregarServicio.Enabled = GestorUsuarios.UsuarioLogeado.AgregarArticulos();
        }

        private void FormatearLookupsEdits()
        {
            ValidacionUtil.PintarLineas(gridLookUpEditUbicaciones);
            ValidacionUtil.PintarLineas(gridLookUpEditFamiliaTallas);
            ValidacionUtil.PintarLineas(gridLookUpEditFamiliaColores);
            DisenoLabels.asignaPropiedadLabel(lblCantidadRegistrosMostrados);
            // Anchored bottom-right so the count label stays at the grid's lower right corner when
            // the form is resized.
            lblCantidadRegistrosMostrados.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ValidacionUtil.AplicarEstiloCombobox(cbbPaginas);
            ValidacionUtil.MejorTamanoColumna(cmbCambioVista);
        }

        /// <summary>
        /// Fills the filter lookups, the department tree and the view combo. The four lists are
        /// awaited one after another, each on its own background task, before any binding source is
        /// assigned, so the controls keep their designer data until all four have arrived.
        /// </summary>
        private async void CargarFiltros()
        {
            List<inv_familia_color> familiasColores = await CargarFamiliaColoresAsync();
            List<inv_familia_talla> famiiliaTallas = await CargarFamiliaTallasAsync();
            List<inv_ubicacion> ubicaciones = await CargarUbicacionesAsync();
            // The department list opens with two fixed entries. Guid.Empty labeled _todos adds no
            // department condition in FiltrarDatosAsync, and the fixed Guid labeled _sinAsignar
            // selects products whose fam_id_familia_idt is null.
            List<inv_familia> departamentos = new List<inv_familia>
            {
                new inv_familia
                {
                    fam_id_idt = Guid.Empty,
                    fam_nombre_nbr = StringFormsUtil._todos
                },

                new inv_familia
                {
                    fam_id_idt = new Guid("11111111-1111-1111-1111-111111111111"),
                    fam_nombre_nbr = StringFormsUtil._sinAsignar
                }
            };

            // Loaded departments follow the two fixed entries, already sorted by name.
            departamentos.AddRange(await CargarDepartamentos());

            invfamiliacolorBindingSource.DataSource = familiasColores;
            invfamiliatallaBindingSource.DataSource = famiiliaTallas;
            invubicacionBindingSource.DataSource = ubicaciones;
            invfamiliaBindingSource.DataSource = departamentos;
            
            // Each lookup gets the same two extra choices: the fixed Guid labeled _sinAsignar and
            // a _todos entry. FiltrarDatosAsync compares against that fixed Guid by value, so the
            // literal must stay identical in both places.
            lueditFamiliaColores.AgregaOpcionNula<inv_familia_color>(StringFormsUtil._sinAsignar, new Guid("11111111-1111-1111-1111-111111111111"));
            lueditFamiliaColores.AgregaOpcionNula<inv_familia_color>(StringFormsUtil._todos);

            lueditFamiliaTallas.AgregaOpcionNula<inv_familia_talla>(StringFormsUtil._sinAsignar, new Guid("11111111-1111-1111-1111-111111111111"));
            lueditFamiliaTallas.AgregaOpcionNula<inv_familia_talla>(StringFormsUtil._todos);

            lueditUbicaciones.AgregaOpcionNula<inv_ubicacion>(StringFormsUtil._sinAsignar, new Guid("11111111-1111-1111-1111-111111111111"));
            lueditUbicaciones.AgregaOpcionNula<inv_ubicacion>(StringFormsUtil._todos);

            // Offers three article views and starts on Articulos, matched through the combo's
            // ValueMember "Tipo".
            List<VistaInventario> vistas = new List<VistaInventario>();
            vistas.Add(new VistaInventario(StringFormsUtil._invOpcProductosarticulos, TipoVistaInventario.ProductosArticulos));
            vistas.Add(new VistaInventario(StringFormsUtil._invOpcSoloProductos, TipoVistaInventario.Productos));
            vistas.Add(new VistaInventario(StringFormsUtil._invOpcSoloArtculos, TipoVistaInventario.Articulos));
            cmbCambioVista.Properties.DataSource = vistas;
            cmbCambioVista.EditValue = TipoVistaInventario.Articulos;
        }

        /// <summary>
        /// Lists all departments ordered by name on a background task. Any exception yields null
        /// instead of a list.
        /// </summary>
        private async Task<List<inv_familia>> CargarDepartamentos()
        {
            return await Task.Run(() =>
            {
                try
                {
                    var controladorFamilia = new ControladorGenerico<inv_familia>();
                    return controladorFamilia.GetFuenteDatos().Select(item => item).OrderBy(item => item.fam_nombre_nbr).ToList();
                }
                catch (Exception e)
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Same shape as CargarDepartamentos for color families, ordered by fmc_descripcion_dsc,
        /// with null on any exception.
        /// </summary>
        private async Task<List<inv_familia_color>> CargarFamiliaColoresAsync()
        {
            return await Task.Run(() =>
            {
                try
                {
                    var controladorFamilia = new ControladorGenerico<inv_familia_color>();
                    return controladorFamilia.GetFuenteDatos().Select(item => item).OrderBy(item => item.fmc_descripcion_dsc).ToList();
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Same shape for size families, ordered by fmt_descripcion_dsc, with null on any
        /// exception.
        /// </summary>
        private async Task<List<inv_familia_talla>> CargarFamiliaTallasAsync()
        {
            return await Task.Run(() =>
            {
                try
                {
                    var controladorFamilia = new ControladorGenerico<inv_familia_talla>();
                    return controladorFamilia.GetFuenteDatos().Select(item => item).OrderBy(item => item.fmt_descripcion_dsc).ToList();
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }
        
        /// <summary>
        /// Same shape for locations, ordered by ubi_descripcion_dsc, with null on any exception.
        /// </summary>
        private async Task<List<inv_ubicacion>> CargarUbicacionesAsync()
        {
            return await Task.Run(() =>
            {
                try
                {
                    var controladorFamilia = new ControladorGenerico<inv_ubicacion>();
                    return controladorFamilia.GetFuenteDatos().Select(item => item).OrderBy(item => item.ubi_descripcion_dsc).ToList();
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Seeds the dialog with TraerDatosBusquedaProveedor("") and wires it so each search typed
        /// in it calls EventoBusqueda and each pick calls DatoSeleccionado.
        /// </summary>
        private void InicializarBusquedaProveedor()
        {
            var datos = TraerDatosBusquedaProveedor("");
            frmBusquedaProveedor = new FormularioBusquedaGenerico<BusquedaProveedor>(datos);
            frmBusquedaProveedor.Text = StringFormsUtil._invFormNameBuscProvInvArt;
            frmBusquedaProveedor.OnBusquedaRequerida += this.EventoBusqueda;
            frmBusquedaProveedor.OnDatoSeleccionado += this.DatoSeleccionado;
        }

        /// <summary>
        /// A null pick returns false and keeps the previous supplier. Otherwise the box shows code
        /// and name, for example "P01 - Central", and the id is stored. The grid changes only on
        /// the next Filtrar or Enter.
        /// </summary>
        private bool DatoSeleccionado(BusquedaProveedor seleccionado)
        {
            if (seleccionado == null) return false;
            txtProveedor.Text = string.Format("{0} - {1}", seleccionado.Codigo, seleccionado.Nombre);
            codigoProveedorSelecionado = seleccionado.Id;
            return true;
        }

        private List<BusquedaProveedor> EventoBusqueda(string criterioBusqueda)
        {
            return TraerDatosBusquedaProveedor(criterioBusqueda);
        }

        /// <summary>
        /// Keeps suppliers whose code or name contains the text, projects them to BusquedaProveedor
        /// with id, code and name, and materializes the whole match list.
        /// </summary>
        private List<BusquedaProveedor> TraerDatosBusquedaProveedor(string criterioBusqueda)
        {
            return repoProveedor.GetFuenteDatos().Where((proveedor => proveedor.pro_codigo_cod.Contains(criterioBusqueda) || proveedor.pro_nombre_nbr.Contains(criterioBusqueda))).Select((proveedor => new BusquedaProveedor
            {
                Id = proveedor.pro_id_idt,
                Codigo = proveedor.pro_codigo_cod,
                Nombre = proveedor.pro_nombre_nbr
            })).ToList();
        }

        /// <summary>
        /// Counts ultimaConsulta, so it has to run after a filter has stored it. It fills the combo
        /// with items "1" to n, where n is GetPagesCount's result for PAGE_SIZE, and item index i
        /// stands for zero-based page i. For example, if GetPagesCount returns 3, the combo holds
        /// "1", "2" and "3", and the label reads _de followed by 3.
        /// </summary>
        private void CargarPaginacion()
        {
            var cantidadRegistros = Paginador.GetRowCount(ultimaConsulta);
            int cantidadPaginas = Paginador.GetPagesCount(cantidadRegistros, PAGE_SIZE);
            cantidadRegistrosMaxima = cantidadRegistros;
            lblCantidadPaginas.Text = StringFormsUtil._de + " " + cantidadPaginas;
            // Old page numbers are dropped before the new count is listed, so a shorter result
            // never leaves stale pages.
            cbbPaginas.Properties.Items.Clear();

            for (int i = 0; i < cantidadPaginas; i++)
            {
                cbbPaginas.Properties.Items.Add((i + 1) + "");
            }

            // When this changes the selected index, cbbPaginas_SelectedIndexChanged fires and
            // loads page 0 of the same query again through AplicarPaginarDatos.
            cbbPaginas.SelectedIndex = 0;
        }

        void IniColorGrid()
        {
            // Registers the same field that gridColColor binds to, "inv_color.clr_color_clr", as
            // the grid's color column.
            grdArticulos.AddColorColumn("inv_color.clr_color_clr");
            ValidacionUtil.PintarLineas(grdArticulos);
        }

        /// <summary>
        /// First load at construction, with an empty search text. It fills the grid and the page
        /// combo but not the count label; VerTodos sets that label once the form is shown.
        /// </summary>
        private async void InicializarDatos()
        {
            ejecutandoFiltro = true;
            var data = await FiltrarDatosAsync("");
            CargarPaginacion();
            invarticuloBindingSource.DataSource = data;
            ejecutandoFiltro = false;
        }

        /// <summary>
        /// Runs the full filter with the current search text, then rebuilds paging and the label
        /// before binding the page. CargarPaginacion comes after FiltrarDatosAsync because it
        /// counts the ultimaConsulta that call just stored.
        /// </summary>
        private async void AplicarFiltro()
        {
            ejecutandoFiltro = true;
            var buscado = await FiltrarDatosAsync(srhBuscaArticulo.Text);
            CargarPaginacion();
            CargarLabelCantidadRegistros();
            invarticuloBindingSource.DataSource = buscado;
            ejecutandoFiltro = false;
        }

        /// <summary>
        /// The resource string is a format taking the page row count as {0} and the total as {1}. A
        /// page of 300 rows out of 650 passes 300 and 650.
        /// </summary>
        private void CargarLabelCantidadRegistros()
        {
            string label = StringFormsUtil._genLblCantidadRigistrosMostrando;
            label = string.Format(label, cantidadRegistrosPagina, cantidadRegistrosMaxima);
            lblCantidadRegistrosMostrados.Text = label;
        }

        /// <summary>
        /// Loads without the search text, supplier, location, size, color or department filters,
        /// keeping only the two configuration rules. The filter controls keep their values; only
        /// ultimaConsulta changes, so later paging follows this unfiltered query.
        /// </summary>
        private async void VerTodos()
        {
            ejecutandoFiltro = true;
            var datos = await Task.Run(() =>
            {
                try
                {
                    // Include loads product, color, stock and price rows with each article in the
                    // same query, since the grid binds inv_producto and inv_color fields. The cast
                    // expects GetFuenteDatos to return an EF DbQuery; otherwise it throws and the
                    // catch returns null.
                    var dataQuery = ((DbQuery<inv_articulo>)repoArticulo.GetFuenteDatos()).Include("inv_producto").Include("inv_color").Include("inv_stock_articulo_bodega").Include("inv_precio_venta");
                    IQueryable<inv_articulo> consulta = null;

                    if (config.Inventario.OcultaArticuloStockCero)
                    {
                        // Keeps an article only when the quantities of all its stock rows add up
                        // to more than zero. For example, rows of 5 and -5 sum to 0, and the
                        // article is hidden.
                        consulta = dataQuery.Where(x => x.inv_stock_articulo_bodega.Sum(s => s.sab_cantidad_stock_ctd) > 0);
                    }
                    else
                    {
                        consulta = dataQuery.Select(articulo => articulo);
                    }

                    if (!config.Inventario.MuestraArticuloInactivo)
                    {
                        // An art_estado_boo of 1 is the checked value of chkEstado in the grid.
                        // Other articles are dropped unless MuestraArticuloInactivo is set.
                        consulta = consulta.Where(x => x.art_estado_boo == 1);
                    }

                    // Ordering by SKU gives the paging one fixed order from which every page is
                    // sliced.
                    ultimaConsulta = consulta.OrderBy(a => a.art_sku_cod);

                    // Only the first page is read here; later pages come from PaginarDatosAsync on
                    // the stored query.
                    return ConPrecioVenta(ultimaConsulta.GetDataByPage(PAGE_SIZE, 0).ToList());
                }
                catch (Exception)
                {
                    return null;
                }
            });

            // A failed load, which returns null, counts as 0 rows, and the null is still bound to
            // the grid.
            cantidadRegistrosPagina = datos != null ? datos.LongCount() : 0;

            CargarPaginacion();
            CargarLabelCantidadRegistros();
            invarticuloBindingSource.DataSource = datos;
            ejecutandoFiltro = false;
        }

        /// <summary>
        /// The caller passes the search text, and the other filters are read from the form's
        /// controls and fields inside the task. Any exception yields null. After it returns,
        /// cantidadRegistrosPagina holds the size of the page that was read.
        /// </summary>
        private async Task<List<inv_articulo>> FiltrarDatosAsync(string criterioBusqueda)
        {
            var datos = await Task.Run(() =>
            {
                try
                {
                    // Same eager loading and the same DbQuery cast as in VerTodos.
                    var dataQuery = ((DbQuery<inv_articulo>)repoArticulo.GetFuenteDatos()).Include("inv_producto").Include("inv_color").Include("inv_stock_articulo_bodega").Include("inv_precio_venta");
                    // The department comes from the tree's current row in invfamiliaBindingSource.
                    // With no current row it falls back to Guid.Empty, which adds no department
                    // condition.
                    inv_familia familiaSelecionada = invfamiliaBindingSource.Current as inv_familia;
                    Guid? codigoFamilia = familiaSelecionada != null ? familiaSelecionada.fam_id_idt : Guid.Empty;
                    IQueryable<inv_articulo> consulta = null;

                    if (config.Inventario.OcultaArticuloStockCero)
                    {
                        // The search text matches the article name or SKU by substring, combined
                        // with the positive-stock rule when OcultaArticuloStockCero is set.
                        consulta = dataQuery.Where(x => (x.art_nombre_nbr.Contains(criterioBusqueda) || x.art_sku_cod.Contains(criterioBusqueda) || x.art_nombre_nbr.Contains(criterioBusqueda)) && x.inv_stock_articulo_bodega.Sum(s => s.sab_cantidad_stock_ctd) > 0);
                    }
                    else
                    {
                        consulta = dataQuery.Where(x => x.art_nombre_nbr.Contains(criterioBusqueda) || x.art_sku_cod.Contains(criterioBusqueda) || x.art_nombre_nbr.Contains(criterioBusqueda));
                    }

                    if (!config.Inventario.MuestraArticuloInactivo)
                    {
                        consulta = consulta.Where(x => x.art_estado_boo == 1);
                    }

                    if (codigoProveedorSelecionado != Guid.Empty)
                    {
                        // Keeps articles that have at least one inv_proveedor_articulo row for the
                        // chosen supplier.
                        consulta = consulta.Where(x => x.inv_proveedor_articulo.Where(p => p.pro_id_idt == codigoProveedorSelecionado).FirstOrDefault() != null);
                    }

                    if (lueditUbicaciones.EditValue != null)
                    {
                        // The cast expects a Guid EditValue. For location, both Guid.Empty and the
                        // _sinAsignar Guid leave the query unfiltered, unlike the color, size and
                        // department filters.
                        Guid ubicacion = (Guid)lueditUbicaciones.EditValue;
                        if (ubicacion != Guid.Empty && ubicacion != new Guid("11111111-1111-1111-1111-111111111111"))
                        {
                            // Keeps articles with a stock row at that location, whatever its
                            // quantity.
                            consulta = consulta.Where(x => x.inv_stock_articulo_bodega.Where(p => p.ubi_id_idt == ubicacion).FirstOrDefault() != null);
                        }
                    }

                    if (lueditFamiliaColores.EditValue != null)
                    {
                        Guid familiaColores = (Guid)lueditFamiliaColores.EditValue;
                        // Three cases: the _sinAsignar Guid keeps products with no color family,
                        // Guid.Empty from _todos adds nothing, and any other Guid keeps only that
                        // family.
                        if (familiaColores == new Guid("11111111-1111-1111-1111-111111111111"))
                        {
                            consulta = consulta.Where(x => x.inv_producto.inv_familia_color.fmc_id_idt == null);
                        }
                        else if (familiaColores != Guid.Empty)
                        {
                            consulta = consulta.Where(x => x.inv_producto.inv_familia_color.fmc_id_idt == familiaColores);
                        }
                    }

                    if (lueditFamiliaTallas.EditValue != null)
                    {
                        Guid familiaTalla = (Guid)lueditFamiliaTallas.EditValue;
                        // Same three cases for size family, tested on inv_producto.fmt_id_idt.
                        if (familiaTalla == new Guid("11111111-1111-1111-1111-111111111111"))
                        {
                            consulta = consulta.Where(x => x.inv_producto.fmt_id_idt == null);
                        }
                        else if (familiaTalla != Guid.Empty)
                        {
                            consulta = consulta.Where(x => x.inv_producto.fmt_id_idt == familiaTalla);
                        }
                    }

                    // Same three cases for the department, tested on
                    // inv_producto.fam_id_familia_idt.
                    if (codigoFamilia != null && codigoFamilia == new Guid("11111111-1111-1111-1111-111111111111"))
                    {
                        consulta = consulta.Where(x => x.inv_producto.fam_id_familia_idt == null);
                    }
                    else if (codigoFamilia != null && codigoFamilia != Guid.Empty)
                    {
                        consulta = consulta.Where(x => x.inv_producto.fam_id_familia_idt == codigoFamilia);
                    }

                    // Stored before paging is rebuilt, so CargarPaginacion and every later page
                    // change read this query.
                    ultimaConsulta = consulta.OrderBy(a => a.art_sku_cod);

                    return ConPrecioVenta(ultimaConsulta.GetDataByPage(PAGE_SIZE, 0).ToList());
                }
                catch (Exception)
                {
                    return null;
                }
            });
            cantidadRegistrosPagina = datos != null ? datos.LongCount() : 0;
            return datos;
        }

        /// <summary>
        /// The sale price column binds to PrecioVentaDefecto, so each article that reaches the grid
        /// (a page, Ver todos, an article added from its record) gets its price from the configured
        /// default price book.
        /// </summary>
        private List<inv_articulo> ConPrecioVenta(List<inv_articulo> articulos)
        {
            // Sets each article's price in place and returns the same list so callers can chain
            // it; an empty list passes through unchanged.
            articulos.ForEach(a => a.SetPrecioVentaDefecto(config.Inventario.LibroPrecioDefecto));
            return articulos;
        }

        /// <summary>
        /// The combo is disabled during the load so no other page can be requested until this one
        /// is bound. The label is refreshed after binding, with the new page size.
        /// </summary>
        private async void AplicarPaginarDatos(int pagina)
        {
            ejecutandoFiltro = true;
            cbbPaginas.Enabled = false;
            var buscado = await PaginarDatosAsync(pagina);
            invarticuloBindingSource.DataSource = buscado;
            CargarLabelCantidadRegistros();
            ejecutandoFiltro = false;
            cbbPaginas.Enabled = true;
        }

        /// <summary>
        /// Takes a zero-based page index and reads 300 rows of ultimaConsulta. Any exception,
        /// including ultimaConsulta still being null, gives an empty list rather than null.
        /// </summary>
        private async Task<List<inv_articulo>> PaginarDatosAsync(int pagina)
        {
            List<inv_articulo> datos = await System.Threading.Tasks.Task.Run<List<inv_articulo>>((Func<List<inv_articulo>>)(() =>
             {
                 try
                 {
                     return ConPrecioVenta(this.ultimaConsulta.GetDataByPage(300f, pagina).ToList<inv_articulo>());
                 }
                 catch (Exception)
                 {
                     return new List<inv_articulo>();
                 }
             }));

            // Safe to count directly because the catch never returns null.
            cantidadRegistrosPagina = datos.LongCount();

            return datos;
        }

        /// <summary>
        /// Deletes only after the user confirms and only when CantidadTotal is 0; otherwise an
        /// error dialog is shown and the list stays as it is. EliminaObjeto receives the table
        /// name, the id as a string and the key column name.
        /// </summary>
        private void EliminarArticulo()
        {
            if (invarticuloBindingSource.Current is inv_articulo selecionado)
            {
                FrmDialogo dialogo = new FrmDialogo();
                DialogResult result = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjPregEliminaArtInvArt + " {0}?", selecionado.art_sku_cod), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.Si_No);
                if (result == DialogResult.Yes)
                {
                    bool result2 = false;
                    result2 = selecionado.CantidadTotal == 0;
                    if (result2)
                    {
                        result2 = EliminaObjeto.EliminarObjeto("inv_articulo", selecionado.art_id_idt.ToString(), "art_id_idt");
                    }
                    else
                    {
                        FrmDialogo frmDialogo = new FrmDialogo();
                        frmDialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorArtEliminadoIncorrectInvArt, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    }
                    if (result2)
                    {
                        FrmDialogo frmDialogo2 = new FrmDialogo();
                        frmDialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoArtEliminadoCorrectInvArt, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                        // Reloads through the current filter instead of removing the row, so
                        // paging and both counters are rebuilt from the database.
                        AplicarFiltro();
                    }
                }
            }
        }

        /// <summary>
        /// Ignored while a load runs, so repeated clicks do not start parallel filters.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (ejecutandoFiltro)
            {
                return;
            }

            AplicarFiltro();
        }

        private void cbbPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            AplicarPaginacion();
        }

        /// <summary>
        /// A negative index, meaning the combo has no selection, loads nothing; otherwise the index
        /// is passed on as the zero-based page.
        /// </summary>
        private void AplicarPaginacion()
        {
            int selecionado = cbbPaginas.SelectedIndex;

            if (selecionado < 0)
            {
                return;
            }
            AplicarPaginarDatos(selecionado);
        }

        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            // Modal; a pick reaches DatoSeleccionado before this returns.
            frmBusquedaProveedor.ShowDialog();
        }

        /// <summary>
        /// Opens the stock view for the grid's current row. Which button of the editor was pressed
        /// does not change the action.
        /// </summary>
        private void btnVerExistencia_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int indexButton = e.Button.Index;

            inv_articulo articuloSelecionado = invarticuloBindingSource.Current as inv_articulo;
            MostrarStockBodega(articuloSelecionado.art_id_idt, articuloSelecionado.art_sku_cod);
        }

        /// <summary>
        /// Modal stock dialog for the given article id. The caller passes art_sku_cod as the name.
        /// </summary>
        private void MostrarStockBodega(Guid idArticulo, string nombreArticulo)
        {
            FrmStockArticulos frm = new FrmStockArticulos(idArticulo, nombreArticulo);
            frm.ShowDialog();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarArticulo();
        }

        /// <summary>
        /// Every text change re-queries the departments.
        /// </summary>
        private async void srhBuscaFamilia_EditValueChanged(object sender, EventArgs e)
        {
            await FiltrarDepartamentos(srhBuscaFamilia.Text);
        }

        /// <summary>
        /// Replaces the department tree's list with families whose name contains the text, ordered
        /// by name. The _todos and _sinAsignar entries added by CargarFiltros are not part of this
        /// new list.
        /// </summary>
        private async Task FiltrarDepartamentos(string criterio)
        {
            var resultado = await Task.Run(() =>
            {
                var controladorFamilia = new ControladorGenerico<inv_familia>();
                return controladorFamilia.GetFuenteDatos().Where(item => item.fam_nombre_nbr.Contains(criterio)).OrderBy(item => item.fam_nombre_nbr).ToList();
            });

            invfamiliaBindingSource.DataSource = resultado;
        }

        private void btnVerTodos_Click(object sender, EventArgs e)
        {
            VerTodos();
        }

        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            AgregarArticulo(false);
        }

        /// <summary>
        /// Opens a new record modally, as a product or a service. On close, each entry of
        /// frm.articulos whose id is not Guid.Empty gets its default price, is appended to the grid
        /// and raises both counters by one. For example, two such entries on a page of 300 out of
        /// 650 make the label show 302 and 652.
        /// </summary>
        private void AgregarArticulo(bool servicio)
        {
            FrmFichaArticulo frm = new FrmFichaArticulo(servicio);
            frm.ShowDialog();
            foreach (var item in ConPrecioVenta(frm.articulos))
            {
                if (item.art_id_idt != Guid.Empty)
                {
                    invarticuloBindingSource.Add(item);
                    cantidadRegistrosPagina++;
                    cantidadRegistrosMaxima++;
                }
            }
            CargarLabelCantidadRegistros();
        }

        private void btnAgregarServicio_Click(object sender, EventArgs e)
        {
            AgregarArticulo(true);
        }

        /// <summary>
        /// The list in the record is copied before ShowDialog, so that afterwards Except leaves
        /// only entries not equal to any in the copy. Only those are appended and counted, the same
        /// way AgregarArticulo does it.
        /// </summary>
        private void gridControlArticulos_DoubleClick(object sender, EventArgs e)
        {
            inv_articulo articuloSelecionado = invarticuloBindingSource.Current as inv_articulo;

            //Usuario no selecciono articulo
            if (articuloSelecionado == null)
            {
                return;
            }

            //Abre la ficha respectiva al articulo
            FrmFichaArticulo frm = new FrmFichaArticulo(articuloSelecionado.art_id_idt, false);

            //Copia los articulos actuales de la ficha en variable temporal
            List<inv_articulo> clonArticulos = new List<inv_articulo>();
            clonArticulos.AddRange(frm.articulos);

            frm.ShowDialog();

            //Busca la diferencia entre el conjunto anterior y el conjunto despues de cerrar la ficha
            var agregados = frm.articulos.Except(clonArticulos).ToList();

            // Re-reads the edited article and, when it has one, its product through repoArticulo,
            // so the existing grid row reflects what the dialog saved.
            repoArticulo.RefrescarEntidad(articuloSelecionado);
            if (articuloSelecionado.inv_producto != null)
            {
                repoArticulo.RefrescarEntidad(articuloSelecionado.inv_producto);
            }

            foreach (var item in ConPrecioVenta(agregados))
            {
                if (item.art_id_idt != Guid.Empty)
                {
                    invarticuloBindingSource.Add(item);
                    cantidadRegistrosPagina++;
                    cantidadRegistrosMaxima++;
                }
            }
            CargarLabelCantidadRegistros();
        }
        
        /// <summary>
        /// Sets tooltips, captions, button texts and prompts from StringFormsUtil. It runs after
        /// InitializeComponent, so these values replace the designer literals.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarProducto.ToolTip = StringFormsUtil._invTooltipBtnAgregArtInvArt;
            btnAgregarServicio.ToolTip = StringFormsUtil._invTooltipBtnAgregServInvProd;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipBtnEliminaArtInvArt;
            srhBuscaArticulo.ToolTip = StringFormsUtil._invTooltipSrhBuscaProdInvArt;
            txtProveedor.ToolTip = StringFormsUtil._invTooltipEdtBuscaProvInvArt;
            btnElegirProveedor.ToolTip = StringFormsUtil._invTooltipBtnBuscaProvInvArt;
            lueditUbicaciones.ToolTip = StringFormsUtil._invTooltipLueBuscaUbiInvArt;
            lueditFamiliaTallas.ToolTip = StringFormsUtil._invTooltipLueBuscaTallaInvArt;
            lueditFamiliaColores.ToolTip = StringFormsUtil._invTooltipLueBuscaColInvArt;
            srhBuscaFamilia.ToolTip = StringFormsUtil._invTooltipSrhBuscaFamInvArt;
            treeListColumn1.ToolTip = StringFormsUtil._invTooltipLstFamInvArt;
            btnFiltrar.ToolTip = StringFormsUtil._invTooltipBtnFiltrarInvArt;
            btnVerTodos.ToolTip = StringFormsUtil._invTooltipBtnQuitaFiltInvArt;
            gridColColor.ToolTip = StringFormsUtil._invTooltipColColorGridInvArt;
            gridColCodigo1.ToolTip = StringFormsUtil._invTooltipColCodGridInvArt;
            gridColCodigo2.ToolTip = StringFormsUtil._invTooltipColCodProdGridInvArt;
            gridColDescripcion.ToolTip = StringFormsUtil._invTooltipColArtGridInvArt;
            gridColFechaIngreso.ToolTip = StringFormsUtil._invTooltipColIngGridInvArt;
            gridColExistencia.ToolTip = StringFormsUtil._invTooltipColStockGridInvArt;
            gridColEstado.ToolTip = StringFormsUtil._invTooltipColEstadGridInvArt;
            cbbPaginas.ToolTip = StringFormsUtil._invTooltipCbbPaginInvProd;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._invTooltipBtnLimpiaProveedorInvArt;
            btnVerExistencia.Buttons[0].ToolTip = StringFormsUtil._invToolTipBtnVerExistencias;

            treeListColumn1.Caption = StringFormsUtil._invCaptColDescLstDep;
            gridColCodigo1.Caption = StringFormsUtil._invCaptColCodGridInvArt;
            gridColCodigo2.Caption = StringFormsUtil._invCaptColCodProdGridInvArt;
            gridColDescripcion.Caption = StringFormsUtil._invCaptColDescGridInvArt;
            gridColFechaIngreso.Caption = StringFormsUtil._invCaptColIngGridInvArt;
            gridColExistencia.Caption = StringFormsUtil._invCaptColStockGridInvArt;
            gridcolPrecioVenta.Caption = StringFormsUtil._invCaptColPrecioVentaGridInvArt;
            
            btnFiltrar.Text = StringFormsUtil._invTextBtnFiltraInvArt;
            btnVerTodos.Text = StringFormsUtil._invTextBtnLimpiaInvArt;

            srhBuscaArticulo.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaProdInvArt;
            srhBuscaFamilia.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaDepInvArt;

            imgBusquedaProveedor.ToolTip = StringFormsUtil._invTooltipEdtBuscaProvInvArt;
            imgBusquedaUbicacion.ToolTip = StringFormsUtil._invTooltipLueBuscaUbiInvArt;
            imgBusquedaFamiliaTallas.ToolTip = StringFormsUtil._invTooltipLueBuscaTallaInvArt;
            imgBusquedaFamiliaColores.ToolTip = StringFormsUtil._invTooltipLueBuscaColInvArt;
        }

        /// <summary>
        /// Clears the supplier filter; the grid changes only on the next filter.
        /// </summary>
        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            codigoProveedorSelecionado = Guid.Empty;
            txtProveedor.Text = "";
        }

        /// <summary>
        /// After the constructor's first load, showing the form runs VerTodos, which also fills the
        /// count label.
        /// </summary>
        private void FrmInventarioArticulos_Shown(object sender, EventArgs e)
        {
            VerTodos();
        }

        /// <summary>
        /// Enter ('\r') in the search box runs the filter unless one is already running.
        /// </summary>
        private void srhBuscaArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!ejecutandoFiltro)
                {
                    AplicarFiltro();
                }
            }
        }
        #region Codigo generado por el sistema

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInventarioPrincipal));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.trlArbolFamilia = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.invfamiliaBindingSource = new System.Windows.Forms.BindingSource();
            this.srhBuscaArticulo = new DevExpress.XtraEditors.SearchControl();
            this.gridControlArticulos = new DevExpress.XtraGrid.GridControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource();
            this.grdArticulos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.gridColColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColFechaIngreso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridcolPrecioVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtPrecioVenta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVerExistencia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.srhBuscaFamilia = new DevExpress.XtraEditors.SearchControl();
            this.cbbPaginas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCantidadPaginas = new DevExpress.XtraEditors.LabelControl();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.txtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnElegirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.invubicacionBindingSource = new System.Windows.Forms.BindingSource();
            this.invfamiliatallaBindingSource = new System.Windows.Forms.BindingSource();
            this.invfamiliacolorBindingSource = new System.Windows.Forms.BindingSource();
            this.btnVerTodos = new DevExpress.XtraEditors.SimpleButton();
            this.imgBusquedaProveedor = new DevExpress.XtraEditors.PictureEdit();
            this.imgBusquedaUbicacion = new DevExpress.XtraEditors.PictureEdit();
            this.imgBusquedaFamiliaTallas = new DevExpress.XtraEditors.PictureEdit();
            this.imgBusquedaFamiliaColores = new DevExpress.XtraEditors.PictureEdit();
            this.lueditUbicaciones = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditUbicaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueditFamiliaTallas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditFamiliaTallas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueditFamiliaColores = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditFamiliaColores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCantidadRegistrosMostrados = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCambioVista = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtPrecioVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliatallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaFamiliaTallas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaFamiliaColores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditUbicaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditFamiliaTallas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFamiliaTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditFamiliaColores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFamiliaColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCambioVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarProducto);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Controls.Add(this.btnAgregarServicio);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 52);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAgregarProducto
            // 
            this.btnAgregarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarProducto.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarProducto.Image")));
            this.btnAgregarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarProducto.Location = new System.Drawing.Point(883, 11);
            this.btnAgregarProducto.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarProducto.Name = "btnAgregarProducto";
            this.btnAgregarProducto.Size = new System.Drawing.Size(32, 32);
            this.btnAgregarProducto.TabIndex = 1;
            this.btnAgregarProducto.ToolTip = "Crear nuevo producto";
            this.btnAgregarProducto.Click += new System.EventHandler(this.btnAgregarProducto_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminar.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.Image")));
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminar.Location = new System.Drawing.Point(955, 11);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(32, 32);
            this.btnEliminar.TabIndex = 0;
            this.btnEliminar.ToolTip = "Eliminar artículo del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnAgregarServicio
            // 
            this.btnAgregarServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarServicio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarServicio.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarServicio.Image")));
            this.btnAgregarServicio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarServicio.Location = new System.Drawing.Point(919, 11);
            this.btnAgregarServicio.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarServicio.Name = "btnAgregarServicio";
            this.btnAgregarServicio.Size = new System.Drawing.Size(32, 32);
            this.btnAgregarServicio.TabIndex = 2;
            this.btnAgregarServicio.ToolTip = "Crear nuevo servicio";
            this.btnAgregarServicio.Click += new System.EventHandler(this.btnAgregarServicio_Click);
            // 
            // trlArbolFamilia
            // 
            this.trlArbolFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlArbolFamilia.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.trlArbolFamilia.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlArbolFamilia.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.trlArbolFamilia.Appearance.OddRow.Options.UseBackColor = true;
            this.trlArbolFamilia.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trlArbolFamilia.DataSource = this.invfamiliaBindingSource;
            this.trlArbolFamilia.KeyFieldName = "fam_id_idt";
            this.trlArbolFamilia.Location = new System.Drawing.Point(12, 283);
            this.trlArbolFamilia.Name = "trlArbolFamilia";
            this.trlArbolFamilia.OptionsCustomization.AllowBandMoving = false;
            this.trlArbolFamilia.OptionsCustomization.AllowBandResizing = false;
            this.trlArbolFamilia.OptionsCustomization.AllowColumnMoving = false;
            this.trlArbolFamilia.OptionsCustomization.AllowQuickHideColumns = false;
            this.trlArbolFamilia.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.trlArbolFamilia.ParentFieldName = "fam_id_padre_idt";
            this.trlArbolFamilia.PreviewFieldName = "fam_nombre_nbr";
            this.trlArbolFamilia.Size = new System.Drawing.Size(261, 165);
            this.trlArbolFamilia.TabIndex = 10;
            this.treeListColumn1.AllowIncrementalSearch = false;
            this.treeListColumn1.Caption = "Departamentos";
            this.treeListColumn1.FieldName = "fam_nombre_nbr";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn1.OptionsFilter.AllowFilter = false;
            this.treeListColumn1.ToolTip = "Lista de departamentos";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 508;
            // 
            // invfamiliaBindingSource
            // 
            this.invfamiliaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            // 
            // srhBuscaArticulo
            // 
            this.srhBuscaArticulo.Location = new System.Drawing.Point(12, 83);
            this.srhBuscaArticulo.Name = "srhBuscaArticulo";
            this.srhBuscaArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticulo.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaArticulo.Size = new System.Drawing.Size(261, 20);
            this.srhBuscaArticulo.TabIndex = 1;
            this.srhBuscaArticulo.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // gridControlArticulos
            // 
            this.gridControlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)  
            | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlArticulos.DataSource = this.invarticuloBindingSource;
            this.gridControlArticulos.Location = new System.Drawing.Point(279, 57);
            this.gridControlArticulos.MainView = this.grdArticulos;
            this.gridControlArticulos.Name = "gridControlArticulos";
            this.gridControlArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstado,
            this.btnVerExistencia,
            this.repositoryItemTxtPrecioVenta});
            this.gridControlArticulos.Size = new System.Drawing.Size(707, 391);
            this.gridControlArticulos.TabIndex = 2;
            this.gridControlArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdArticulos});
            this.gridControlArticulos.DoubleClick += new System.EventHandler(this.gridControlArticulos_DoubleClick);
            // 
            // invarticuloBindingSource
            // 
            this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
            // 
            // grdArticulos
            // 
            this.grdArticulos.ActiveFilterEnabled = false;
            this.grdArticulos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdArticulos.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdArticulos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdArticulos.Appearance.OddRow.Options.UseBackColor = true;
            this.grdArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColColor,
            this.gridColCodigo1,
            this.gridColCodigo2,
            this.gridColDescripcion,
            this.gridColFechaIngreso,
            this.gridcolPrecioVenta,
            this.gridColExistencia,
            this.gridColEstado});
            this.grdArticulos.DefaultCellColor = System.Drawing.Color.White;
            this.grdArticulos.GridControl = this.gridControlArticulos;
            this.grdArticulos.Name = "grdArticulos";
            this.grdArticulos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdArticulos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdArticulos.OptionsCustomization.AllowColumnMoving = false;
            this.grdArticulos.OptionsCustomization.AllowFilter = false;
            this.grdArticulos.OptionsCustomization.AllowGroup = false;
            this.grdArticulos.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdArticulos.OptionsNavigation.AutoFocusNewRow = true;
            this.grdArticulos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColColor
            // 
            this.gridColColor.Caption = " ";
            this.gridColColor.FieldName = "inv_color.clr_color_clr";
            this.gridColColor.MaxWidth = 29;
            this.gridColColor.MinWidth = 29;
            this.gridColColor.Name = "gridColColor";
            this.gridColColor.OptionsColumn.AllowEdit = false;
            this.gridColColor.OptionsColumn.AllowMove = false;
            this.gridColColor.OptionsColumn.AllowSize = false;
            this.gridColColor.OptionsColumn.ReadOnly = true;
            this.gridColColor.ToolTip = "Muesta el color representativo del articulo";
            this.gridColColor.Visible = true;
            this.gridColColor.VisibleIndex = 0;
            this.gridColColor.Width = 29;
            // 
            // gridColCodigo1
            // 
            this.gridColCodigo1.Caption = "Código";
            this.gridColCodigo1.FieldName = "art_sku_cod";
            this.gridColCodigo1.Name = "gridColCodigo1";
            this.gridColCodigo1.OptionsColumn.AllowEdit = false;
            this.gridColCodigo1.OptionsColumn.AllowMove = false;
            this.gridColCodigo1.OptionsColumn.ReadOnly = true;
            this.gridColCodigo1.ToolTip = "Muestra el código principal del artículo";
            this.gridColCodigo1.Visible = true;
            this.gridColCodigo1.VisibleIndex = 1;
            this.gridColCodigo1.Width = 138;
            // 
            // gridColCodigo2
            // 
            this.gridColCodigo2.Caption = "Código Producto";
            this.gridColCodigo2.FieldName = "inv_producto.prd_codigo_barras_cod";
            this.gridColCodigo2.Name = "gridColCodigo2";
            this.gridColCodigo2.OptionsColumn.AllowEdit = false;
            this.gridColCodigo2.OptionsColumn.AllowMove = false;
            this.gridColCodigo2.OptionsColumn.ReadOnly = true;
            this.gridColCodigo2.ToolTip = "Muestra el código principal del producto";
            this.gridColCodigo2.Visible = true;
            this.gridColCodigo2.VisibleIndex = 2;
            this.gridColCodigo2.Width = 138;
            // 
            // gridColDescripcion
            // 
            this.gridColDescripcion.Caption = "Descripción";
            this.gridColDescripcion.FieldName = "art_nombre_nbr";
            this.gridColDescripcion.Name = "gridColDescripcion";
            this.gridColDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColDescripcion.OptionsColumn.AllowMove = false;
            this.gridColDescripcion.OptionsColumn.ReadOnly = true;
            this.gridColDescripcion.ToolTip = "Muestra el nombre del artículo o servicio";
            this.gridColDescripcion.Visible = true;
            this.gridColDescripcion.VisibleIndex = 3;
            this.gridColDescripcion.Width = 138;
            // 
            // gridColFechaIngreso
            // 
            this.gridColFechaIngreso.Caption = "Fecha Ingreso";
            this.gridColFechaIngreso.FieldName = "art_fecha_ingreso_tmp";
            this.gridColFechaIngreso.MaxWidth = 120;
            this.gridColFechaIngreso.MinWidth = 120;
            this.gridColFechaIngreso.Name = "gridColFechaIngreso";
            this.gridColFechaIngreso.OptionsColumn.AllowEdit = false;
            this.gridColFechaIngreso.OptionsColumn.AllowMove = false;
            this.gridColFechaIngreso.OptionsColumn.AllowSize = false;
            this.gridColFechaIngreso.OptionsColumn.ReadOnly = true;
            this.gridColFechaIngreso.ToolTip = "Muestra la fecha de ingreso del artículo al sistema";
            this.gridColFechaIngreso.Visible = true;
            this.gridColFechaIngreso.VisibleIndex = 4;
            this.gridColFechaIngreso.Width = 120;
            // 
            // gridcolPrecioVenta
            // 
            this.gridcolPrecioVenta.Caption = "gridColumn4";
            this.gridcolPrecioVenta.ColumnEdit = this.repositoryItemTxtPrecioVenta;
            this.gridcolPrecioVenta.DisplayFormat.FormatString = "###,##0.0000";
            this.gridcolPrecioVenta.FieldName = "PrecioVentaDefecto";
            this.gridcolPrecioVenta.MaxWidth = 110;
            this.gridcolPrecioVenta.MinWidth = 110;
            this.gridcolPrecioVenta.Name = "gridcolPrecioVenta";
            this.gridcolPrecioVenta.OptionsColumn.AllowEdit = false;
            this.gridcolPrecioVenta.Visible = true;
            this.gridcolPrecioVenta.VisibleIndex = 5;
            this.gridcolPrecioVenta.Width = 110;
            // 
            // repositoryItemTxtPrecioVenta
            // 
            this.repositoryItemTxtPrecioVenta.AutoHeight = false;
            this.repositoryItemTxtPrecioVenta.Name = "repositoryItemTxtPrecioVenta";
            // 
            // gridColExistencia
            // 
            this.gridColExistencia.Caption = "Existencia";
            this.gridColExistencia.ColumnEdit = this.btnVerExistencia;
            this.gridColExistencia.FieldName = "CantidadTotal";
            this.gridColExistencia.MaxWidth = 100;
            this.gridColExistencia.MinWidth = 100;
            this.gridColExistencia.Name = "gridColExistencia";
            this.gridColExistencia.OptionsColumn.AllowMove = false;
            this.gridColExistencia.OptionsColumn.AllowSize = false;
            this.gridColExistencia.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColExistencia.ToolTip = "Muestra la ventana con información de existencias por bodega";
            this.gridColExistencia.Visible = true;
            this.gridColExistencia.VisibleIndex = 6;
            this.gridColExistencia.Width = 100;
            // 
            // btnVerExistencia
            // 
            this.btnVerExistencia.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.btnVerExistencia.AutoHeight = false;
            this.btnVerExistencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnVerExistencia.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.btnVerExistencia.HideSelection = false;
            this.btnVerExistencia.Name = "btnVerExistencia";
            this.btnVerExistencia.ReadOnly = true;
            this.btnVerExistencia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnVerExistencia_ButtonClick);
            // 
            // gridColEstado
            // 
            this.gridColEstado.Caption = " ";
            this.gridColEstado.ColumnEdit = this.chkEstado;
            this.gridColEstado.FieldName = "art_estado_boo";
            this.gridColEstado.MaxWidth = 42;
            this.gridColEstado.MinWidth = 42;
            this.gridColEstado.Name = "gridColEstado";
            this.gridColEstado.OptionsColumn.AllowEdit = false;
            this.gridColEstado.OptionsColumn.AllowFocus = false;
            this.gridColEstado.OptionsColumn.ReadOnly = true;
            this.gridColEstado.ToolTip = "Activa o inactiva el artículo";
            this.gridColEstado.Visible = true;
            this.gridColEstado.VisibleIndex = 7;
            this.gridColEstado.Width = 42;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.ValueChecked = ((byte)(1));
            this.chkEstado.ValueUnchecked = ((byte)(0));
            // 
            // srhBuscaFamilia
            // 
            this.srhBuscaFamilia.Location = new System.Drawing.Point(12, 264);
            this.srhBuscaFamilia.Name = "srhBuscaFamilia";
            this.srhBuscaFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaFamilia.Properties.NullValuePrompt = "Buscar departamento...";
            this.srhBuscaFamilia.Size = new System.Drawing.Size(261, 20);
            this.srhBuscaFamilia.TabIndex = 9;
            this.srhBuscaFamilia.ToolTip = "Filtrar lista de departamentos por código o descripción\r\n";
            this.srhBuscaFamilia.EditValueChanged += new System.EventHandler(this.srhBuscaFamilia_EditValueChanged);
            // 
            // cbbPaginas
            // 
            this.cbbPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbPaginas.Location = new System.Drawing.Point(279, 456);
            this.cbbPaginas.Name = "cbbPaginas";
            this.cbbPaginas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaginas.Size = new System.Drawing.Size(49, 20);
            this.cbbPaginas.TabIndex = 13;
            this.cbbPaginas.ToolTip = "Lista de paginación";
            this.cbbPaginas.SelectedIndexChanged += new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
            // 
            // lblCantidadPaginas
            // 
            this.lblCantidadPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCantidadPaginas.Location = new System.Drawing.Point(334, 459);
            this.lblCantidadPaginas.Name = "lblCantidadPaginas";
            this.lblCantidadPaginas.Size = new System.Drawing.Size(21, 13);
            this.lblCantidadPaginas.TabIndex = 14;
            this.lblCantidadPaginas.Text = "de 0";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFiltrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(38, 454);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(86, 24);
            this.btnFiltrar.TabIndex = 11;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.ToolTip = "Aplicar filtros a la lista de artículos con los criterios seleccionados";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // txtProveedor
            // 
            this.txtProveedor.Location = new System.Drawing.Point(56, 113);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Properties.ReadOnly = true;
            this.txtProveedor.Size = new System.Drawing.Size(158, 20);
            this.txtProveedor.TabIndex = 3;
            this.txtProveedor.ToolTip = "Filtrar artículos por medio del nombre del proveedor";
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = ((System.Drawing.Image)(resources.GetObject("btnElegirProveedor.Image")));
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirProveedor.Location = new System.Drawing.Point(220, 113);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 4;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // invubicacionBindingSource
            // 
            this.invubicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_ubicacion);
            // 
            // invfamiliatallaBindingSource
            // 
            this.invfamiliatallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia_talla);
            // 
            // invfamiliacolorBindingSource
            // 
            this.invfamiliacolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia_color);
            // 
            // btnVerTodos
            // 
            this.btnVerTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerTodos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVerTodos.Location = new System.Drawing.Point(153, 454);
            this.btnVerTodos.Name = "btnVerTodos";
            this.btnVerTodos.Size = new System.Drawing.Size(86, 24);
            this.btnVerTodos.TabIndex = 12;
            this.btnVerTodos.Text = "Ver Todos";
            this.btnVerTodos.ToolTip = "Quitar filtros aplicados";
            this.btnVerTodos.Click += new System.EventHandler(this.btnVerTodos_Click);
            // 
            // imgBusquedaProveedor
            // 
            this.imgBusquedaProveedor.EditValue = ((object)(resources.GetObject("imgBusquedaProveedor.EditValue")));
            this.imgBusquedaProveedor.Location = new System.Drawing.Point(12, 109);
            this.imgBusquedaProveedor.Name = "imgBusquedaProveedor";
            this.imgBusquedaProveedor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgBusquedaProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.imgBusquedaProveedor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgBusquedaProveedor.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgBusquedaProveedor.Size = new System.Drawing.Size(32, 32);
            this.imgBusquedaProveedor.TabIndex = 0;
            // 
            // imgBusquedaUbicacion
            // 
            this.imgBusquedaUbicacion.EditValue = ((object)(resources.GetObject("imgBusquedaUbicacion.EditValue")));
            this.imgBusquedaUbicacion.Location = new System.Drawing.Point(12, 147);
            this.imgBusquedaUbicacion.Name = "imgBusquedaUbicacion";
            this.imgBusquedaUbicacion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgBusquedaUbicacion.Properties.Appearance.Options.UseBackColor = true;
            this.imgBusquedaUbicacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgBusquedaUbicacion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgBusquedaUbicacion.Size = new System.Drawing.Size(32, 32);
            this.imgBusquedaUbicacion.TabIndex = 1;
            // 
            // imgBusquedaFamiliaTallas
            // 
            this.imgBusquedaFamiliaTallas.EditValue = ((object)(resources.GetObject("imgBusquedaFamiliaTallas.EditValue")));
            this.imgBusquedaFamiliaTallas.Location = new System.Drawing.Point(12, 185);
            this.imgBusquedaFamiliaTallas.Name = "imgBusquedaFamiliaTallas";
            this.imgBusquedaFamiliaTallas.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgBusquedaFamiliaTallas.Properties.Appearance.Options.UseBackColor = true;
            this.imgBusquedaFamiliaTallas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgBusquedaFamiliaTallas.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgBusquedaFamiliaTallas.Size = new System.Drawing.Size(32, 32);
            this.imgBusquedaFamiliaTallas.TabIndex = 2;
            // 
            // imgBusquedaFamiliaColores
            // 
            this.imgBusquedaFamiliaColores.EditValue = ((object)(resources.GetObject("imgBusquedaFamiliaColores.EditValue")));
            this.imgBusquedaFamiliaColores.Location = new System.Drawing.Point(12, 223);
            this.imgBusquedaFamiliaColores.Name = "imgBusquedaFamiliaColores";
            this.imgBusquedaFamiliaColores.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgBusquedaFamiliaColores.Properties.Appearance.Options.UseBackColor = true;
            this.imgBusquedaFamiliaColores.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgBusquedaFamiliaColores.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgBusquedaFamiliaColores.Size = new System.Drawing.Size(32, 32);
            this.imgBusquedaFamiliaColores.TabIndex = 5;
            // 
            // lueditUbicaciones
            // 
            this.lueditUbicaciones.Location = new System.Drawing.Point(56, 151);
            this.lueditUbicaciones.Name = "lueditUbicaciones";
            this.lueditUbicaciones.Properties.AllowMouseWheel = false;
            this.lueditUbicaciones.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueditUbicaciones.Properties.AutoComplete = false;
            this.lueditUbicaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueditUbicaciones.Properties.DataSource = this.invubicacionBindingSource;
            this.lueditUbicaciones.Properties.DisplayMember = "ubi_descripcion_dsc";
            this.lueditUbicaciones.Properties.NullText = "Todos";
            this.lueditUbicaciones.Properties.ShowFooter = false;
            this.lueditUbicaciones.Properties.ValueMember = "ubi_id_idt";
            this.lueditUbicaciones.Properties.View = this.gridLookUpEditUbicaciones;
            this.lueditUbicaciones.Size = new System.Drawing.Size(213, 20);
            this.lueditUbicaciones.TabIndex = 6;
            this.lueditUbicaciones.ToolTip = "Filtrar artículos por ubicación";
            // 
            // gridLookUpEditUbicaciones
            // 
            this.gridLookUpEditUbicaciones.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpEditUbicaciones.Appearance.SelectedRow.Options.UseFont = true;
            this.gridLookUpEditUbicaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEditUbicaciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditUbicaciones.Name = "gridLookUpEditUbicaciones";
            this.gridLookUpEditUbicaciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditUbicaciones.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEditUbicaciones.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditUbicaciones.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ubi_descripcion_dsc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lueditFamiliaTallas
            // 
            this.lueditFamiliaTallas.Location = new System.Drawing.Point(56, 190);
            this.lueditFamiliaTallas.Name = "lueditFamiliaTallas";
            this.lueditFamiliaTallas.Properties.AllowMouseWheel = false;
            this.lueditFamiliaTallas.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueditFamiliaTallas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueditFamiliaTallas.Properties.DataSource = this.invfamiliatallaBindingSource;
            this.lueditFamiliaTallas.Properties.DisplayMember = "fmt_descripcion_dsc";
            this.lueditFamiliaTallas.Properties.NullText = "Todos";
            this.lueditFamiliaTallas.Properties.ShowFooter = false;
            this.lueditFamiliaTallas.Properties.ValueMember = "fmt_id_idt";
            this.lueditFamiliaTallas.Properties.View = this.gridLookUpEditFamiliaTallas;
            this.lueditFamiliaTallas.Size = new System.Drawing.Size(213, 20);
            this.lueditFamiliaTallas.TabIndex = 7;
            this.lueditFamiliaTallas.ToolTip = "Filtrar artículos por familias de tallas\r\n";
            // 
            // gridLookUpEditFamiliaTallas
            // 
            this.gridLookUpEditFamiliaTallas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridLookUpEditFamiliaTallas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditFamiliaTallas.Name = "gridLookUpEditFamiliaTallas";
            this.gridLookUpEditFamiliaTallas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditFamiliaTallas.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEditFamiliaTallas.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditFamiliaTallas.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "fmt_descripcion_dsc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lueditFamiliaColores
            // 
            this.lueditFamiliaColores.Location = new System.Drawing.Point(56, 229);
            this.lueditFamiliaColores.Name = "lueditFamiliaColores";
            this.lueditFamiliaColores.Properties.AllowMouseWheel = false;
            this.lueditFamiliaColores.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueditFamiliaColores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueditFamiliaColores.Properties.DataSource = this.invfamiliacolorBindingSource;
            this.lueditFamiliaColores.Properties.DisplayMember = "fmc_descripcion_dsc";
            this.lueditFamiliaColores.Properties.NullText = "Todos";
            this.lueditFamiliaColores.Properties.ShowFooter = false;
            this.lueditFamiliaColores.Properties.ValueMember = "fmc_id_idt";
            this.lueditFamiliaColores.Properties.View = this.gridLookUpEditFamiliaColores;
            this.lueditFamiliaColores.Size = new System.Drawing.Size(213, 20);
            this.lueditFamiliaColores.TabIndex = 8;
            this.lueditFamiliaColores.ToolTip = "Filtrar artículos por familia de colores";
            // 
            // gridLookUpEditFamiliaColores
            // 
            this.gridLookUpEditFamiliaColores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridLookUpEditFamiliaColores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditFamiliaColores.Name = "gridLookUpEditFamiliaColores";
            this.gridLookUpEditFamiliaColores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditFamiliaColores.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEditFamiliaColores.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditFamiliaColores.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "fmc_descripcion_dsc";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // lblCantidadRegistrosMostrados
            // 
            this.lblCantidadRegistrosMostrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCantidadRegistrosMostrados.Location = new System.Drawing.Point(747, 459);
            this.lblCantidadRegistrosMostrados.Name = "lblCantidadRegistrosMostrados";
            this.lblCantidadRegistrosMostrados.Size = new System.Drawing.Size(240, 13);
            this.lblCantidadRegistrosMostrados.TabIndex = 15;
            this.lblCantidadRegistrosMostrados.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpiarProveedor.Image")));
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(246, 113);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnLimpiarProveedor.TabIndex = 5;
            this.btnLimpiarProveedor.Text = "btnVerDepartamentos";
            this.btnLimpiarProveedor.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // cmbCambioVista
            // 
            this.cmbCambioVista.Location = new System.Drawing.Point(12, 57);
            this.cmbCambioVista.Name = "cmbCambioVista";
            this.cmbCambioVista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCambioVista.Properties.DisplayMember = "Texto";
            this.cmbCambioVista.Properties.NullText = "";
            this.cmbCambioVista.Properties.ValueMember = "Tipo";
            this.cmbCambioVista.Properties.View = this.gridLookUpEdit1View;
            this.cmbCambioVista.Size = new System.Drawing.Size(261, 20);
            this.cmbCambioVista.TabIndex = 16;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Texto";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // FrmInventarioArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 500);
            this.Controls.Add(this.cmbCambioVista);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.lblCantidadRegistrosMostrados);
            this.Controls.Add(this.imgBusquedaFamiliaColores);
            this.Controls.Add(this.imgBusquedaFamiliaTallas);
            this.Controls.Add(this.imgBusquedaUbicacion);
            this.Controls.Add(this.imgBusquedaProveedor);
            this.Controls.Add(this.btnVerTodos);
            this.Controls.Add(this.btnElegirProveedor);
            this.Controls.Add(this.txtProveedor);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.lblCantidadPaginas);
            this.Controls.Add(this.cbbPaginas);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.trlArbolFamilia);
            this.Controls.Add(this.srhBuscaArticulo);
            this.Controls.Add(this.gridControlArticulos);
            this.Controls.Add(this.srhBuscaFamilia);
            this.Controls.Add(this.lueditUbicaciones);
            this.Controls.Add(this.lueditFamiliaTallas);
            this.Controls.Add(this.lueditFamiliaColores);
            this.MinimumSize = new System.Drawing.Size(1014, 539);
            this.Name = "FrmInventarioArticulos";
            this.Text = "FrmInventarioArticulos";
            this.Shown += new System.EventHandler(this.FrmInventarioArticulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtPrecioVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaginas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliatallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaFamiliaTallas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBusquedaFamiliaColores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditUbicaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditUbicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditFamiliaTallas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFamiliaTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueditFamiliaColores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFamiliaColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCambioVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
