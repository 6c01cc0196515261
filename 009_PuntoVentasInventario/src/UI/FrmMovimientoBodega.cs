/*
 * Windows Forms screen (DevExpress controls) that builds a warehouse entry, exit or transfer,
 * chosen by the TiposMovimiento given to the constructor. Nothing is loaded when the form is
 * built; the Shown event runs FormularioEntrada, which fills the catalog lookups, resets the
 * filters and sets which warehouse lists show for the movement type, then marks classification and
 * date as required. The warehouse lists come from the logged-in user's warehouses, and their
 * search boxes narrow them by name. Article searches read the filter lookups and the selected
 * origin warehouse, then pass them to the CtrlMovArticulos controller. Pending detail lines are
 * kept in listaArtMov, which the duplicate checks search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Single controller instance that supplies every catalog (sizes, locations, colors,
        /// families, classification types) and the filtered article search.
        /// </summary>
        private CtrlMovArticulos _ctrlMovArt = new Controladores.CtrlMovArticulos();
        private List<inv_stock_articulo_bodega> listaArticulos = new List<inv_stock_articulo_bodega>();
        private List<inv_articulo> listaArticulosGen = new List<inv_articulo>();
        /// <summary>
        /// Detail lines gathered for the movement being built; IDBodExistente and ArtExistente
        /// search this list.
        /// </summary>
        private List<inv_movimiento_articulo_detalle> listaArtMov = new List<inv_movimiento_articulo_detalle>();
        private List<inv_movimiento_articulo_detalle> listaTemporal = new List<inv_movimiento_articulo_detalle>();
        private List<Common.UI.Articulos> _listaParaRecibidos = new List<Common.UI.Articulos>();
        /// <summary>
        /// Full, unfiltered warehouse lists. The name searches and the exclusion helpers always
        /// start from these, so clearing a search restores every warehouse. They stay null until
        /// CargaBodegaOrigen/CargaBodegaDestino run; listaBodegaDestino is only loaded for a
        /// transfer.
        /// </summary>
        List<Seguridad.Modelos.Bodega> listaBodegaOrigen;
        List<Seguridad.Modelos.Bodega> listaBodegaDestino;
        ControladorGenerico<inv_lote_vencimiento> _ctrlLote = new ControladorGenerico<inv_lote_vencimiento>(false, true);
        List<List<LotesVencimiento>> _listaLotesGlobal = new List<List<LotesVencimiento>>();
        private List<CargaSerie> SeriesAsignadas = new List<CargaSerie>();
        /// <summary>
        /// Movement type fixed at construction; it picks the layout in FormularioEntrada, the
        /// visibility of the series column, and it is passed to the article search.
        /// </summary>
        Common.Modelos.TiposMovimiento IdForm;
        /// <summary>
        /// Filled in the Shown handler with the classification lookup and the date, just before
        /// AsignaCamposRequeridos is called.
        /// </summary>
        List<Control> _ctrlRequerido = new List<Control>();
        Guid UltimoMovimientoGenerado = Guid.Empty;
        BusquedaArticulosSerieCantidad _ArticuloSeleccionado;
        FormularioBusquedaGenerico<BusquedaArticulosSerieCantidad> _BusquedaArticulos = new Common.UI.FormularioBusquedaGenerico<Common.Modelos.BusquedaArticulosSerieCantidad>(null);
        private bool agregando;

        /// <summary>
        /// Report template paths are relative, so they resolve against the process working
        /// directory, not the executable's folder.
        /// </summary>
        const String REPORTEEntradasSalidas = ".\\reportes\\inv_ReporteEntradasSalidas.frx";
        const String REPORTEMovimientos = ".\\reportes\\inv_ReporteEntradasSalidasMovimientos.frx";

        private System.ComponentModel.IContainer components;
        private ListBoxControl lstBodOrigen;
        private ListBoxControl lstBodDestino;
        private SearchControl srhBodOrigen;
        private SearchControl srhBodDestino;
        private GridControl grdDestino;
        private GridView grdViewDestino;
        private SearchControl srhInvDestino;
        private SearchControl srhInvOrigen;
        private BindingSource invstockarticulobodegaBindingSource;
        private GridColumn ArticuloAgregado;
        private GridColumn CodigoAgregar;
        private GridColumn CantidadAgregar;
        private GridColumn BodegaAgregar;
        private RepositoryItemLookUpEdit lkeBodegaDestino;
        private BindingSource invbodegaBindingSource;
        private BindingSource invmovimientoarticulodetalleBindingSource;
        private BindingSource invmovimientoarticuloBindingSource;
        private SimpleButton btnGuardar;
        private BindingSource invtallaBindingSource;
        private BindingSource invubicacionBindingSource;
        private BindingSource invcolorBindingSource;
        private GridLookUpEdit lkeColor;
        private GridView grdVColor;
        private GridColumn Color;
        private SimpleButton btnLimpiar;
        private LabelControl lblO;
        private LabelControl lblD;
        private GridColumn Eliminar;
        private RepositoryItemButtonEdit btnEliminarMov;
        private BindingSource invarticuloBindingSource;
        private RepositoryItemTextEdit edtCantidad;
        private PanelControl panelControl1;
        private PanelControl panelMovBodegas;
        private GridLookUpEdit lkeTalla;
        private GridView grdViewTalla;
        private GridColumn coltalla;
        private GridLookUpEdit lkeUbicacion;
        private GridView grdViewUbicacion;
        private GridColumn colubicacion;
        private GridLookUpEdit lkeClasificacion;
        private GridView gridLookUpEdit1View;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private CustomDateEdit dtFechaMov;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit txtDescripcion;
        private LabelControl labelControl3;
        private BindingSource invclasificaciontipomovimientoarticuloBindingSource;
        private GridColumn ColTipo;
        private GridLookUpEdit lkeFamilia;
        private BindingSource invfamiliaBindingSource;
        private GridView gridViewDepartamento;
        private GridColumn colDepartamento;
        private RepositoryItemGridLookUpEdit grdlookupeditBodegaDestino;
        private GridView repositoryItemGridViewBodegas;
        private GridColumn colBOdega;
        private LabelControl lblUbicacion;
        private LabelControl lblDepartamento;
        private LabelControl lblColor;
        private LabelControl lblTalla;
        private FastReport.Report rpMovimientos;
        private BindingSource serieLigadaBindingSource;
        private BindingSource listadoMovimientosBindingSource;
        private FastReport.Report rpEntradaSalida;
        private BindingSource listadEntradsSalidass;
        private BindingSource listadEntradsSalidas;
        private GridColumn colSeries;
        private RepositoryItemButtonEdit btnSeries;
        private SimpleButton btBusquedaProductoArticulo;
        private LabelControl lblCantidad;
        private SpinEdit spnCantidad;

        /// <summary>
        /// IdForm is stored before InitializeComponent and the styling calls. OcultarParametros
        /// gets the enum member name as text, for example "SalidaBodega".
        /// </summary>
        public FrmMovimientoBodega(Seguridad.Modelos.Modulo modulo, Common.Modelos.TiposMovimiento tipo)
            : base(modulo)
        {
            IdForm = tipo;
            InitializeComponent();
            AsignarTextosAControles();
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidad);
            EstiloSeleccionado();            
            OcultarParametros(tipo.ToString());
            
        }
        /// <summary>
        /// Upper-cases the text before filtering, so "tornillo" is searched as "TORNILLO". The
        /// current filter lookups and origin warehouse are applied through FiltradoArticulos.
        /// </summary>
        List<BusquedaArticulosSerieCantidad> Busqueda(String criterio)
        {
            criterio = criterio.ToUpper();
            return FiltradoArticulos(criterio);
        }
        private void ElementoSeleccionado()
        {

        }

        /// <summary>
        /// Also sets today's date as the default movement date. The quantity spinner's minimum
        /// follows the configured quantity decimals: 4 decimals gives 0.0001, any other setting
        /// gives 0.01. The double is converted to decimal because SpinEdit works in decimal.
        /// </summary>
        private void EstiloSeleccionado()
        {
            ListaEstilo.EstiloLinea(lstBodDestino);
            ListaEstilo.EstiloLinea(lstBodOrigen);
            ValidacionUtil.PintarLineas(grdViewDestino);
            ValidacionUtil.PintarLineas(grdViewTalla);
            ValidacionUtil.PintarLineas(grdViewUbicacion);
            ValidacionUtil.PintarLineas(repositoryItemGridViewBodegas);
            dtFechaMov.EditValue = DateTime.Now;
            spnCantidad.Properties.MinValue = Convert.ToDecimal(Configuracion.Core.Configuracion.Instancia(false).Personalizar.CantidadDecimalesCantidad == 4 ? 0.0001 : 0.01);

        }
        
        private void FrmMovimientoBodega_Load(object sender, EventArgs e)
        {
            
            
           
        }

        /// <summary>
        /// The catalogs must be loaded before limpiarFiltros, because it reads their binding-source
        /// lists to find the "all" entries. The warehouse lists are loaded last, and which ones
        /// load depends on the movement type.
        /// </summary>
        private void FormularioEntrada(Boolean construir)
        {
            CargaTallas();
            CargaUbicacion();
            CargaColor();
            CargaTipoClasificacion();
            CargaFamilias();
            FormatoCombos();
            limpiarFiltros();
            // Entry: only lstBodOrigen stays visible, labelled with the destination-warehouse
            // text, so the warehouse picked there is the one receiving stock. The location filter
            // is hidden, and the warehouse binding source gets the user's warehouses sorted by
            // name.
            if (IdForm == Common.Modelos.TiposMovimiento.EntradaBodega)
            {
                lblO.Text = Common.Util.StringFormsUtil._invTextLblBodDestinoMovBod;
                lstBodDestino.Visible = false;
                lstBodDestino.Enabled = false;
                srhBodDestino.Visible = false;
                srhBodDestino.Enabled = false;
                lkeUbicacion.Visible = false;
                lblUbicacion.Visible = false;
                lblD.Visible = false;
                CargaBodegaOrigen();
                EntradaArtBodDestino();
            }
            else if (IdForm == Common.Modelos.TiposMovimiento.SalidaBodega)
            {
                lblO.Text = Common.Util.StringFormsUtil._invTextLblBodOrigenMovBod;
                lstBodDestino.Visible = false;
                lstBodDestino.Enabled = false;
                srhBodDestino.Visible = false;
                srhBodDestino.Enabled = false;
                grdViewDestino.Columns[3].Visible = false;
                lblD.Visible = false;
                CargaBodegaOrigen();                
            }
            else if (IdForm == Common.Modelos.TiposMovimiento.MovimientoBodega)
            {
                CargaBodegaDestino();
                CargaBodegaOrigen();

            }
            // The series column is shown only for entries; exits and transfers never display it.
            colSeries.Visible = IdForm == Common.Modelos.TiposMovimiento.EntradaBodega;
        }

        private void FormatoCombos()
        {
            ValidacionUtil.MejorTamanoColumna(lkeClasificacion);
            ValidacionUtil.MejorTamanoColumna(lkeColor);
            ValidacionUtil.MejorTamanoColumna(lkeFamilia);
            ValidacionUtil.MejorTamanoColumna(lkeTalla);
            ValidacionUtil.MejorTamanoColumna(lkeUbicacion);
            ValidacionUtil.MejorTamanoColumna(grdlookupeditBodegaDestino);
        }
        /// <summary>
        /// All setup runs here rather than in Load, so the form is already visible while the
        /// catalogs are fetched.
        /// </summary>
        private void FrmMovimientoBodega_Shown(object sender, EventArgs e)
        {
            FormularioEntrada(true);

            _ctrlRequerido.Add(lkeClasificacion);
            _ctrlRequerido.Add(dtFechaMov);

            AsignaCamposRequeridos();
        }

        /// <summary>
        /// The filter change handlers are detached while defaults are assigned, so resetting
        /// doesn't trigger a filter pass per lookup; they are reattached afterwards. Location has
        /// no handler to detach. Each catalog must contain an entry whose name equals the shared
        /// "all" text: FirstOrDefault returns null otherwise, and reading its id throws. The
        /// binding sources must also hold the exact List types cast here. Quantity goes back to 1.
        /// </summary>
        private void limpiarFiltros()
        {
            lkeTalla.EditValueChanged -= new EventHandler(lkeTalla_EditValueChanged);
            lkeColor.EditValueChanged -= new EventHandler(glkeColor_EditValueChanged);
            lkeFamilia.EditValueChanged -= new EventHandler(lkeFamilia_EditValueChanged);

            srhInvDestino.Text = string.Empty;
            srhInvOrigen.Text = string.Empty;


            var listaTallas = invtallaBindingSource.DataSource as List<inv_talla>;
            var listaColor = invcolorBindingSource.DataSource as List<inv_color>;
            var listaFamilia = invfamiliaBindingSource.DataSource as List<inv_familia>;
            var listaUbicaciones = invubicacionBindingSource.DataSource as List<inv_ubicacion>;

            lkeTalla.EditValue = listaTallas.Where(x => x.tll_nombre_nbr == Common.Util.StringFormsUtil._todos).FirstOrDefault().tll_id_idt;
            lkeColor.EditValue = listaColor.Where(x => x.clr_nombre_nbr == Common.Util.StringFormsUtil._todos).FirstOrDefault().clr_id_idt;
            lkeFamilia.EditValue = listaFamilia.Where(x => x.fam_nombre_nbr == Common.Util.StringFormsUtil._todos).FirstOrDefault().fam_id_idt;
            lkeUbicacion.EditValue = listaUbicaciones.Where(x => x.ubi_descripcion_dsc == Common.Util.StringFormsUtil._todos).FirstOrDefault().ubi_id_idt;



            lkeTalla.EditValueChanged += new EventHandler(lkeTalla_EditValueChanged);
            lkeColor.EditValueChanged += new EventHandler(glkeColor_EditValueChanged);
            lkeFamilia.EditValueChanged += new EventHandler(lkeFamilia_EditValueChanged);

            spnCantidad.EditValue = 1;

        }
        private void CargaFamilias()
        {
            invfamiliaBindingSource.DataSource = _ctrlMovArt.Familias();
        }
        /// <summary>
        /// After binding, the first row's key (index 0) is selected, so the form never opens with
        /// an empty classification.
        /// </summary>
        private void CargaTipoClasificacion()
        {
            invclasificaciontipomovimientoarticuloBindingSource.DataSource = _ctrlMovArt.CargaTipos();
            lkeClasificacion.EditValue = lkeClasificacion.Properties.GetKeyValue(0);
        }
        private void CargaTallas()
        {
            invtallaBindingSource.DataSource = _ctrlMovArt.Tallas();
        }
        private void CargaUbicacion()
        {
            invubicacionBindingSource.DataSource = _ctrlMovArt.Ubicacion();
        }
        private void CargaColor()
        {
            invcolorBindingSource.DataSource = _ctrlMovArt.Colores();
        }

        /// <summary>
        /// ToList takes a separate list of the user's warehouses, so filtering here never changes
        /// the user's own collection.
        /// </summary>
        private void CargaBodegaOrigen()
        {
            listaBodegaOrigen = GestorUsuarios.UsuarioLogeado.bodegas.ToList();

            lstBodOrigen.DataSource = listaBodegaOrigen;
        }
        /// <summary>
        /// Removes the selected destination from the origin choices, so one warehouse can't be on
        /// both sides. With destination A selected out of A, B and C, the origin list becomes B and
        /// C. It starts from the full list, so any name search already typed in the origin box is
        /// dropped. It does nothing until a destination is selected and the origin list is loaded.
        /// </summary>
        private void HabilitaBodegaOrigen()
        {

            Seguridad.Modelos.Bodega bodDestino = lstBodDestino.SelectedItem as Seguridad.Modelos.Bodega;
            

            if (bodDestino == null || listaBodegaOrigen == null)
                return;
            var lista = listaBodegaOrigen;
            lista = lista.Where(x => x.Id != bodDestino.Id).ToList();
            lstBodOrigen.DataSource = lista;

        }
        /// <summary>
        /// The same list serves both the destination list box and the warehouse binding source.
        /// </summary>
        private void CargaBodegaDestino()
        {
            listaBodegaDestino = GestorUsuarios.UsuarioLogeado.bodegas.ToList();

            lstBodDestino.DataSource = listaBodegaDestino;
            invbodegaBindingSource.DataSource = listaBodegaDestino;
        }
        /// <summary>
        /// Entry layout only: fills the warehouse binding source with the user's warehouses sorted
        /// by name, without touching listaBodegaDestino.
        /// </summary>
        private void EntradaArtBodDestino()
        {
            invbodegaBindingSource.DataSource = GestorUsuarios.UsuarioLogeado.bodegas.OrderBy(b => b.Nombre).ToList();
        }

        /// <summary>
        /// Mirror of HabilitaBodegaOrigen: the selected origin is removed from the destination
        /// choices, starting from the full destination list.
        /// </summary>
        private void HabilitaBodegaDestino()
        {

            Seguridad.Modelos.Bodega bodOrigen = lstBodOrigen.SelectedItem as Seguridad.Modelos.Bodega;
            
            if (bodOrigen == null || listaBodegaDestino == null)
                return;
            var lista = listaBodegaDestino;
            lista = lista.Where(x => x.Id != bodOrigen.Id).ToList();
            lstBodDestino.DataSource = lista;

        }
        #region "EVENTOS BODEGAS EDICION "
        private void lstBodOrigen_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void lstBodOrigen_Leave(object sender, EventArgs e)
        {
        }
        private void lstBodOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lstBodDestino_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void lstBodDestino_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Case-insensitive substring match made by upper-casing both sides, so "cen" matches
        /// "Central". The emptiness check trims the text, but the match uses the untrimmed text, so
        /// trailing spaces can exclude names. Clearing the box rebinds the full list.
        /// </summary>
        private void srhBodOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (srhBodOrigen.Text.Trim() != Common.Util.StringFormsUtil._genVacio)
            {
                var lista = listaBodegaOrigen;
                lista = lista.Where(x => x.Nombre.ToUpper().Contains(srhBodOrigen.Text.ToUpper())).ToList();
                lstBodOrigen.DataSource = lista;
            }
            else
            {
                lstBodOrigen.DataSource = listaBodegaOrigen;
            }
        }

        /// <summary>
        /// Same name filter for the destination list. It reads listaBodegaDestino, which only a
        /// transfer loads; in the other layouts this search box is hidden.
        /// </summary>
        private void srhBodDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (srhBodDestino.Text.Trim() != Common.Util.StringFormsUtil._genVacio)
            {
                var lista = listaBodegaDestino;
                lista = lista.Where(x => x.Nombre.ToUpper().Contains(srhBodDestino.Text.ToUpper())).ToList();
                lstBodDestino.DataSource = lista;
            }
            else
            {
                lstBodDestino.DataSource = listaBodegaDestino;
            }
        }
        #endregion
        /// <summary>
        /// Each lookup's EditValue is unboxed straight to Guid, so each must hold a Guid id, as
        /// limpiarFiltros sets. An origin warehouse must be selected, or reading Id throws. The
        /// controller takes the arguments in a different order (warehouse, text, size, location,
        /// family, color, type) than they are read here.
        /// </summary>
        List<BusquedaArticulosSerieCantidad> FiltradoArticulos(String criterio)
        {
            Guid talla = (Guid)lkeTalla.EditValue;
            Guid Color = (Guid)lkeColor.EditValue;
            Guid Familia = (Guid)lkeFamilia.EditValue;
            Guid Ubicacion = (Guid)lkeUbicacion.EditValue;
            Guid Bodega = (lstBodOrigen.SelectedItem as Seguridad.Modelos.Bodega).Id;

            return _ctrlMovArt.FiltraArtBusqueda(Bodega, criterio, talla, Ubicacion, Familia, Color, IdForm);
        }
        private void srhInvOrigen_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void srhInvDestino_EditValueChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// True when a pending line already has this article for the given destination warehouse.
        /// The same article for another destination is allowed. Every line must have its header and
        /// article navigation objects set, or the lookup throws.
        /// </summary>
        bool IDBodExistente(Guid? idbod, Guid idart)
        {
            if (listaArtMov == null)
            {
                return false;
            }
            inv_movimiento_articulo_detalle Exist = listaArtMov.Where(p => p.inv_movimiento_articulo.mar_bodega_destino_idt == idbod && p.inv_articulo.art_id_idt == idart).FirstOrDefault();
            if (Exist != null)
                return true;
            return false;
        }
        /// <summary>
        /// True when the article is in any pending line, whatever its warehouse. Compared with
        /// IDBodExistente, this is the stricter check. A null list counts as no match.
        /// </summary>
        bool ArtExistente(Guid idart)
        {
            if (listaArtMov == null)
            {
                return false;
            }
            inv_movimiento_articulo_detalle Exist = listaArtMov.Where(p => p.inv_articulo.art_id_idt == idart).FirstOrDefault();
            if (Exist != null)
                return true;
            return false;
        }
    }
}
