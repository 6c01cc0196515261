/*
 * Windows Forms screen that lists inventory movements for a date range and lets the user filter,
 * page through, void, reprint and, in Honduras, turn them into remission guides. Date and lookup
 * changes go through ValidarFiltro to filtrado, the search boxes call filtrado on Enter, and the
 * page combo calls filtrado(int); each asks CtrlMovInventario for one page of flat rows (one per
 * article line) stored in listaGlobal. MovimientosTOmd then groups those rows by movement id into
 * Movimientos objects with nested Caracteristicas and Series and binds them to the master grid
 * ordered by date. The TipoFormulario passed to the constructor decides which controller query and
 * which type list are used. Icon drawing, tooltips and the remission check look movements up again
 * in listaGlobal by id, so that list must stay in step with the grid's rows. EventOff(0) detaches
 * the date and lookup handlers while code sets several values, and EventOff(1) reattaches them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using System.Drawing;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Impresion;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Licencia;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoInventario : FormularioUsuarioAutenticado
    {
        #region Variables
        /// <summary>
        /// Page count from the last CargarPaginacion; cbbPaginas_EditValueChanging cancels typed
        /// page numbers above it. It stays 0 when the query returned no rows.
        /// </summary>
        private int NumPages;
        /// <summary>
        /// One controller for the form's lifetime; CargarPaginacion reads its ultimaConsulta as the
        /// total row count, and AnularMovimiento calls RefrescaContexto on it before re-querying.
        /// </summary>
        readonly CtrlMovInventario _controladorMovsInv = new CtrlMovInventario();
        /// <summary>
        /// Flat rows of the current page as the controller returns them, several per movement id
        /// when a movement has several article lines; MovInterno, the icon drawing and the tooltips
        /// look movements up here by id.
        /// </summary>
        List<inv_movimiento_entradas_salidas> listaGlobal = new List<inv_movimiento_entradas_salidas>();
        /// <summary>
        /// Mode of the form: Estadisiticas uses FiltraMovimientosDBS and TipoMovs and hides Anular,
        /// MovInventario uses FiltraMovimientosDBP and MovimientosInvTipos.
        /// </summary>
        public enum TipoFormulario
        {
            Estadisiticas = 0,
            MovInventario = 1,
            // Names the menu uses: adjustments browse the voidable entry/exit movements.
            NORMAL = MovInventario,
            /// <summary>
            /// INGRESO shares the value of Estadisiticas, so a form opened with it behaves exactly
            /// like Estadisiticas: DBS query, TipoMovs list and no Anular button.
            /// </summary>
            INGRESO = Estadisiticas
        }
        /// <summary>
        /// Set once in the constructor before IniciaControles and AsignaBotones, since CargaMovs,
        /// CargaTipos, filtrado and AsignaBotones all branch on it.
        /// </summary>
        private TipoFormulario idForm;
        /// <summary>
        /// Grouped view of listaGlobal: one entry per movement id after AgrupaMovimientos, bound to
        /// gridControl1 ordered by fecha.
        /// </summary>
        private List<Movimientos> _Movimientos = new List<Movimientos>();
        /// <summary>
        /// Rows per page sent to the controller; it is the divisor for the page count and the
        /// multiplier for the page offset, e.g. page index 2 starts at row 2 × 50 = 100.
        /// </summary>
        public const int PAGE_SIZE = 50;
        /// <summary>
        /// Visible column indexes handed to ValidacionUtil.CtrlCVExpandGridview with the master
        /// view; the constructor adds only the Estado column's index.
        /// </summary>
        List<int> ColumnasNoFoco = new List<int>();
        #endregion

        #region ClasesExaminadoras

        /// <summary>
        /// Master-grid row for one movement. Header fields are copied from the flat rows sharing
        /// its id, and its Caracteristicas list feeds the detail level, whose designer columns
        /// ArticuloNombre, IdArt and Cantidad match that class.
        /// </summary>
        public class Movimientos
        {
            public string tipo_movimiento { get; set; }
            public string comentario { get; set; }
            public DateTime fecha { get; set; }
            public string usrnm { get; set; }
            public string cmp { get; set; }
            /// <summary>
            /// Origin and destination warehouse ids, Guid.Empty when no source row carried one; the
            /// tipo_movimiento cell appends the destination name for EnviadoBodega and the origin
            /// name for RecibidoBodega.
            /// </summary>
            public Guid bdOrigen { get; set; }
            public Guid bdDestino { get; set; }
            /// <summary>
            /// Also the field of the Estado column, whose cell paints an icon instead of this Guid;
            /// the tooltip code reads it back from that column.
            /// </summary>
            public Guid id { get; set; }

            /// <summary>
            /// Starts empty so a new instance can be iterated at once; MovimientosTOmd replaces it
            /// with the list it builds.
            /// </summary>
            private List<Caracteristicas> caracteristicas = new List<Caracteristicas>();
            public List<Caracteristicas> Caracteristicas
            {
                get { return caracteristicas; }
                set { caracteristicas = value; }
            }
        }

        /// <summary>
        /// One article line of a movement, built from one flat row with its name, quantity and
        /// article code; AsignaSeries fills Series from the controller.
        /// </summary>
        public class Caracteristicas
        {
            public string ArticuloNombre { get; set; }
            public decimal Cantidad { get; set; }
            /// <summary>
            /// Article code (cod_articulo); AsignaSeries passes it with the movement id to
            /// ListadoSeries, and the detail column captioned Serie also binds to this field.
            /// </summary>
            public string IdArt { get; set; }
            private List<Series> series = new List<Series>();
            public List<Series> Series
            {
                get { return series; }
                set { series = value; }
            }
        }

        /// <summary>
        /// Wraps one series code string so it can appear as a nested grid level;
        /// gridControl1_ViewRegistered styles its Codigo column.
        /// </summary>
        public class Series
        {
            public string Codigo { get; set; }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// True while a filtrado runs; ValidarFiltro returns early while it is set, so edit-value
        /// events raised during the query do not start another query.
        /// </summary>
        private bool ejecutandoFiltro;

        /// <summary>
        /// Call order matters: idForm is set before IniciaControles and AsignaBotones read it,
        /// IniciaControles loads an unfiltered first page and fills the lookups, and
        /// AsignaFechaInicial then sets both dates to now and re-queries with the full filter set.
        /// OcultarParametros runs last so it moves controls from their final positions.
        /// </summary>
        public FrmMovimientoInventario(Modulo modulo, TipoFormulario tipo) : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            AplicaEstilos();
            idForm = tipo;
            AsignarPermisos();
            IniciaControles();
            AsignaFechaInicial();
            AsignaBotones();
            // Records the Estado column, visible index 0 in the designer, so CtrlCVExpandGridview
            // receives it with the master view.
            ColumnasNoFoco.Add(id.VisibleIndex);
            // Replaces the designer's "d" format with "g", so fecha shows the short date followed
            // by the short time.
            this.colfecha.DisplayFormat.FormatType = FormatType.DateTime;
            this.colfecha.DisplayFormat.FormatString = "g";
            ValidacionUtil.CtrlCVExpandGridview(grdMaestroMovs, ColumnasNoFoco);
            MascarasUtil.AplicaMascaraCantidadesDecimales(this.repositoryItemTxtCantidad);
            OcultarParametros();
        }

        /// <summary>
        /// Handlers are detached while both dates are set so the two assignments do not each reach
        /// ValidarFiltro; one filtrado then runs with today's range and resets paging to page 1.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValueChanged -= new System.EventHandler(this.dtpInicio_EditValueChanged);
            dtpFin.EditValueChanged -= new System.EventHandler(this.dtpFin_EditValueChanged);
            dtpInicio.EditValue = DateTime.Now; //fecha con valor inicial default
            dtpFin.EditValue = DateTime.Now;    //fecha con valor final default
            dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            dtpFin.EditValueChanged += new System.EventHandler(this.dtpFin_EditValueChanged);
            this.filtrado();
        }

        /// <summary>
        /// Handlers stay attached here, so each assignment can raise EditValueChanged and run
        /// ValidarFiltro once the other date has a value.
        /// </summary>
        public void InicializaControles()
        {
            dtpInicio.EditValue = _controladorMovsInv.FechaMinima();//fecha con valor inicial default
            dtpFin.EditValue = DateTime.Now;    //fecha con valor final default
        }

        /// <summary>
        /// Initial state only; grdMaestroMovs_FocusedRowChanged recomputes it and also requires a
        /// focused row.
        /// </summary>
        private void AsignarPermisos()
        {
            btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularMovimientos();
        }

        /// <summary>
        /// Applies row painting to the three lookup views and the combo style; the master view is
        /// painted later in IniciaControles.
        /// </summary>
        private void AplicaEstilos()
        {
            ValidacionUtil.PintarLineas(grdViewBodegas);
            ValidacionUtil.PintarLineas(grdViewMovimiento);
            ValidacionUtil.PintarLineas(grdViewTalla);
            ValidacionUtil.AplicarEstiloCombobox(cbbPaginas);
        }

        /// <summary>
        /// In Estadisiticas mode Anular is hidden and the other buttons shift one slot right, e.g.
        /// Refrescar moves from x 618 to 676. Each line reads its neighbour's Left before that
        /// neighbour is moved, so the three assignments must keep this order.
        /// </summary>
        private void AsignaBotones()
        {
            if (idForm == TipoFormulario.Estadisiticas)
            {
                btnAnular.Visible = false;
                btnCrearRemision.Left = btnImprimir.Left;
                btnImprimir.Left = btnRefrescar.Left;
                btnRefrescar.Left = btnAnular.Left;
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Fills the color and size lookups, each with its two extra options.
        /// </summary>
        public void DiseñaFormulario()
        {
            CargaColor();
            CargaTalla();
        }

        /// <summary>
        /// The list bound here feeds lkeTipoMov, whose ValueMember tma_codigo_cte is what filtrado
        /// converts to the integer movement filter.
        /// </summary>
        public void CargaTipos()
        {
            List<inv_tipo_moviento_articulo> tipo = new List<inv_tipo_moviento_articulo>();
            if (idForm == TipoFormulario.Estadisiticas)
                tipo = _controladorMovsInv.TipoMovs();
            else
                tipo = _controladorMovsInv.MovimientosInvTipos();
            this.invtipomovientoarticuloBindingSource.DataSource = tipo;
        }

        /// <summary>
        /// Loads the opening page with only the logged-in user's main warehouse as filter and no
        /// dates or other criteria; page goes straight to the controller as the last argument.
        /// </summary>
        private void CargaMovs(int page)
        {
            
            var bodegaPrincipal = _controladorMovsInv.IdBodPrincUsrLogueado();
            if (idForm == TipoFormulario.Estadisiticas)
                this.listaGlobal = _controladorMovsInv.FiltraMovimientosDBS(null, null, bodegaPrincipal, null, null, null, null, null, null, PAGE_SIZE, page);
            else
                listaGlobal = _controladorMovsInv.FiltraMovimientosDBP(null, null, bodegaPrincipal, null, null, null, null, null, null, PAGE_SIZE, page);
        }

        /// <summary>
        /// Rounds the total up to whole pages and refills the combo, e.g. 120 rows gives 120 / 50 =
        /// 2 remainder 20, so 3 pages labelled 1 to 3 and "de 3". With 0 rows the combo stays empty
        /// but the label reads "de 1". The selection handler is detached while index 0 is set, so
        /// resetting the combo does not fire another query.
        /// </summary>
        private void CargarPaginacion()
        {
            // Read as the total matching rows of the latest query, which is why this runs after
            // the controller call in IniciaControles and in filtrado().
            int totalRegistros = _controladorMovsInv.ultimaConsulta;
            int paginas = totalRegistros / PAGE_SIZE;
            if (totalRegistros % PAGE_SIZE > 0)
                paginas++;
            NumPages = paginas;
            cbbPaginas.Properties.Items.Clear();
            for (int pagina = 0; pagina < paginas; pagina++)
                cbbPaginas.Properties.Items.Add((pagina + 1).ToString());
            if (paginas == 0)
                paginas = 1;
            lblCantidadPaginas.Text = "de " + paginas;
            cbbPaginas.SelectedIndexChanged -= new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
            cbbPaginas.SelectedIndex = 0;
            cbbPaginas.SelectedIndexChanged += new System.EventHandler(this.cbbPaginas_SelectedIndexChanged);
        }

        public void CargaColor()
        {
            List<inv_color> color = _controladorMovsInv.CargaColores();
            this.invcolorBindingSource.DataSource = color;
            GridLookUpUtil.AgregaOpcionNula<inv_color>(this.lkeColor, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_color>(this.lkeColor, StringFormsUtil._invMsjNingunoLke,
                                Guid.Parse("11111111-1111-1111-1111-111111111111"));
        }

        /// <summary>
        /// Same two extra options as CargaColor, for the size lookup; filtrado treats their values
        /// the same way.
        /// </summary>
        public void CargaTalla()
        {
            this.invtallaBindingSource.DataSource = _controladorMovsInv.CargaTallas();
             GridLookUpUtil.AgregaOpcionNula<inv_talla>(this.lkeTalla, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_talla>(this.lkeTalla, StringFormsUtil._invMsjNingunoLke,
                                Guid.Parse("11111111-1111-1111-1111-111111111111"));
        }

        /// <summary>
        /// Loads the first page and every lookup source, builds the grid and the paging, then sets
        /// the default lookup values with handlers detached so these assignments do not each
        /// re-query. The color and size defaults must be in place before any filtrado, because
        /// filtrado accepts only null or a boxed Guid in those editors.
        /// </summary>
        public void IniciaControles()
        {
            CargaMovs(0);
            CargaTipos();
            CargaBodegas();
            DiseñaFormulario();
            MovimientosTOmd();
            CargarPaginacion();
            ValidacionUtil.PintarLineas(this.grdMaestroMovs);
            EventOff(0);

            // Default warehouse is the user's main one, the same warehouse CargaMovs used for the
            // opening page.
            this.lkeBodega.EditValue = GestorUsuarios.UsuarioLogeado.BodegaPrincipal.Id;
            this.lkeTalla.EditValue = Guid.Empty;
            this.lkeColor.EditValue = Guid.Empty;

            ValidacionUtil.MejorTamanoColumna(lkeBodega);
            ValidacionUtil.MejorTamanoColumna(lkeColor);
            ValidacionUtil.MejorTamanoColumna(lkeTalla);
            ValidacionUtil.MejorTamanoColumna(lkeTipoMov);
            // Handlers come back only after all defaults are set, so the next query is the one
            // AsignaFechaInicial runs from the constructor.
            EventOff(1);
            this.grdMaestroMovs.RefreshData();

            // The remission button, hidden in the designer, is shown only for Honduras;
            // HabilitaRemision still decides whether it is enabled for the focused row.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
                this.btnCrearRemision.Visible = true;
        }

        private void FrmMovimientoInventario_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Warehouse rows from ListadeBodegas; lkeBodega uses bod_id_idt as value, and filtrado
        /// reads the focused row of this list.
        /// </summary>
        private void CargaBodegas()
        {
            segbodegausuarioBindingSource.DataSource = this._controladorMovsInv.ListadeBodegas();
        }

        #endregion

        #region Busqueda y Filtrado

        /// <summary>
        /// Re-runs the current filters for the page that starts at row pageStart without rebuilding
        /// the page combo, unlike filtrado(); cbbPaginas_SelectedIndexChanged calls it with index ×
        /// PAGE_SIZE.
        /// </summary>
        private void filtrado(int pageStart)
        {
            this.ejecutandoFiltro = true;
            var tipomov = this.lkeTipoMov.EditValue;
            Nullable<Guid> color = (this.lkeColor.EditValue != null) ? (Guid)this.lkeColor.EditValue : Guid.Empty;
            Nullable<Guid> little = (this.lkeTalla.EditValue != null) ? (Guid)this.lkeTalla.EditValue : Guid.Empty;
            // This casts the focused row to seg_bodega_usuario, which matches the warehouse
            // lookup's data source. When the cast gives null, the logged-in user's main warehouse is
            // used.
            var bod = (this.grdViewBodegas.GetFocusedRow() as seg_bodega_usuario);

            // The Ninguno option's all-ones value is sent as null; every other value, Guid.Empty
            // included, is sent as is.
            Nullable<Guid> id_color;
            if (color != Guid.Parse("11111111-1111-1111-1111-111111111111"))
                id_color = color;
            else
                id_color = null;

            Nullable<Guid> id_little;
            if (little != Guid.Parse("11111111-1111-1111-1111-111111111111"))
                id_little = little;
            else
                id_little = null;

            // No selection or a code of 99 sends null; any other code is sent as the movement type
            // filter.
            Nullable<int> id_mov;
            if (tipomov != null)
            {
                int codigoTipo = Convert.ToInt32(tipomov);
                if (codigoTipo != 99)
                    id_mov = codigoTipo;
                else
                    id_mov = null;
            }
            else
            {
                id_mov = null;
            }
            Guid id_bodega;
            if (bod != null)
                id_bodega = bod.bod_id_idt;
            else
                id_bodega = this._controladorMovsInv.IdBodPrincUsrLogueado();

            // Text that is empty after trimming means no filter; user and article text are sent
            // upper-cased, series text as typed.
            string usr;
            if (srhUsuario.Text.Trim().Equals(""))
                usr = null;
            else
                usr = srhUsuario.Text.ToUpper();

            string srhArt;
            if (srhArticulo.Text.Trim().Equals(""))
                srhArt = null;
            else
                srhArt = srhArticulo.Text.ToUpper();

            string srhSer;
            if (srhSeries.Text.Trim().Equals(""))
                srhSer = null;
            else
                srhSer = srhSeries.Text;

            // Dates are sent only when both are set; otherwise both go as null and the other
            // filters still apply.
            if (dtpFin.EditValue != null && dtpInicio.EditValue != null)
            {
                // Estadisiticas queries through DBS and every other mode through DBP, with
                // PAGE_SIZE and pageStart as the paging pair.
                if (idForm == TipoFormulario.Estadisiticas)
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBS(Convert.ToDateTime(dtpInicio.EditValue), Convert.ToDateTime(dtpFin.EditValue), id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, pageStart);
                else
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBP(Convert.ToDateTime(dtpInicio.EditValue), Convert.ToDateTime(dtpFin.EditValue), id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, pageStart);
            }
            else
            {
                if (idForm == TipoFormulario.Estadisiticas)
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBS(null, null, id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, pageStart);
                else
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBP(null, null, id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, pageStart);
            }
            // Unbinds before MovimientosTOmd rebuilds _Movimientos and binds the new ordering.
            gridControl1.DataSource = null;
            MovimientosTOmd();
            this.ejecutandoFiltro = false;
            this.grdMaestroMovs.RefreshData();
        }

        /// <summary>
        /// Narrows _Movimientos in memory to movements with any series code containing the search
        /// text and rebinds them by fecha; a movement is added once for each of its article lines
        /// that matches, and empty search text leaves the grid unchanged.
        /// </summary>
        private void filtroSeries()
        {
            if (this.srhSeries.Text.Trim().Equals(""))
                return;
            var codigoSerie = this.srhSeries.Text;

            var MovInvTemp = new List<Movimientos>();

            foreach (var g in _Movimientos)
            {
                foreach (var h in g.Caracteristicas)
                {
                    if ((h.Series.Where(x => x.Codigo.Contains(codigoSerie)).FirstOrDefault()) != null)
                    {
                        MovInvTemp.Add(g);
                    }
                }
            }

            _Movimientos = MovInvTemp;
            gridControl1.DataSource = null;
            gridControl1.DataSource = _Movimientos.OrderBy(f => f.fecha);
        }

        /// <summary>
        /// Full refilter from page 1: it locks the date pickers so neither can cross the other
        /// (with start on the 10th and end on the 15th, the end calendar refuses dates before the
        /// 10th), queries offset 0, rebuilds the page combo and then the grid. Its parameter rules
        /// are the same as in filtrado(int).
        /// </summary>
        private void filtrado()
        {
            dtpFin.Properties.MinValue = dtpInicio.DateTime;
            dtpInicio.Properties.MaxValue = dtpFin.DateTime;
            this.ejecutandoFiltro = true;
            var tipomov = this.lkeTipoMov.EditValue;
            Nullable<Guid> color = (this.lkeColor.EditValue != null) ? (Guid)this.lkeColor.EditValue : Guid.Empty;
            Nullable<Guid> little = (this.lkeTalla.EditValue != null) ? (Guid)this.lkeTalla.EditValue : Guid.Empty;

            var bod = (this.grdViewBodegas.GetFocusedRow() as seg_bodega_usuario);

            Nullable<Guid> id_color;
            if (color != Guid.Parse("11111111-1111-1111-1111-111111111111"))
                id_color = color;
            else
                id_color = null;
            Nullable<Guid> id_little;
            if (little != Guid.Parse("11111111-1111-1111-1111-111111111111"))
                id_little = little;
            else
                id_little = null;

            Nullable<int> id_mov;
            if (tipomov != null)
            {
                int codigoTipo = Convert.ToInt32(tipomov);
                if (codigoTipo != 99)
                    id_mov = codigoTipo;
                else
                    id_mov = null;
            }
            else
            {
                id_mov = null;
            }
            Guid id_bodega;
            if (bod != null)
                id_bodega = bod.bod_id_idt;
            else
                id_bodega = this._controladorMovsInv.IdBodPrincUsrLogueado();
            string usr;
            if (srhUsuario.Text.Trim().Equals(""))
                usr = null;
            else
                usr = srhUsuario.Text.ToUpper();
            string srhArt;
            if (srhArticulo.Text.Trim().Equals(""))
                srhArt = null;
            else
                srhArt = srhArticulo.Text.ToUpper();

            string srhSer;
            if (srhSeries.Text.Trim().Equals(""))
                srhSer = null;
            else
                srhSer = srhSeries.Text;

            if (dtpFin.EditValue != null && dtpInicio.EditValue != null)
            {
                if (idForm == TipoFormulario.Estadisiticas)
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBS(Convert.ToDateTime(dtpInicio.EditValue), Convert.ToDateTime(dtpFin.EditValue), id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, 0);
                else
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBP(Convert.ToDateTime(dtpInicio.EditValue), Convert.ToDateTime(dtpFin.EditValue), id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, 0);
            }
            else
            {
                if (idForm == TipoFormulario.Estadisiticas)
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBS(null, null, id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, 0);
                else
                    listaGlobal = _controladorMovsInv.FiltraMovimientosDBP(null, null, id_bodega, id_mov, id_color, id_little, usr, srhArt, srhSer, PAGE_SIZE, 0);
            }
            // CargarPaginacion runs after the query so it reads the new total, and before
            // MovimientosTOmd so the combo already shows page 1 of the new result.
            gridControl1.DataSource = null;
            CargarPaginacion();
            MovimientosTOmd();
            this.ejecutandoFiltro = false;
            this.gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Any flat row of the movement serves, since only codigo and anulada are read from it;
        /// returns null when the id is not on the current page.
        /// </summary>
        private inv_movimiento_entradas_salidas MovInterno(Guid id)
        {
            return listaGlobal.Where(p => p.id == id).FirstOrDefault();
        }

        private void grdMaestroMovs_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void grdMaestroMovs_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        private void grdMaestroMovs_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Fetches a warehouse name through the controller for the tipo_movimiento cell text.
        /// </summary>
        private string AdjuntaBodega(Guid idbodega)
        {
            return _controladorMovsInv.BodegaMov(idbodega);
        }

        /// <summary>
        /// Custom painting for the master view. In the tipo_movimiento column it appends a
        /// warehouse name to the shown text: the destination for EnviadoBodega and the origin for
        /// RecibidoBodega, joined by one space. In the column captioned Estado, whose field is the
        /// movement Guid, it draws a status icon chosen by movement code and marks the event
        /// handled.
        /// </summary>
        private void grdMaestroMovs_CustomDrawCell_1(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column == this.coltipo_movimiento)
            {
                var mv = view.GetRow(e.RowHandle) as Movimientos;
                // MovInterno returns null when the id is not in listaGlobal, and movimiento.codigo then
                // throws.
                var movimiento = MovInterno(mv.id);
                this.grdMaestroMovs.CustomDrawCell -= new RowCellCustomDrawEventHandler(this.grdMaestroMovs_CustomDrawCell);
                if (movimiento.codigo == (int)TiposMovimiento.EnviadoBodega)
                {
                    string nombreBodega = AdjuntaBodega(mv.bdDestino);
                    var text = e.CellValue + " " + nombreBodega;
                    e.DisplayText = text;
                }
                else if (movimiento.codigo == (int)TiposMovimiento.RecibidoBodega)
                {
                    string nombreBodega = AdjuntaBodega(mv.bdOrigen);
                    var text = e.CellValue + " " + nombreBodega;
                    e.DisplayText = text;
                }
                this.grdMaestroMovs.CustomDrawCell += new RowCellCustomDrawEventHandler(this.grdMaestroMovs_CustomDrawCell);
            }
            // Matched by caption; AsignarTextosAControles sets id.Caption from
            // StringFormsUtil._invColCaptionEstado, so this branch runs only while that text
            // equals "Estado".
            if (e.Column.Caption == "Estado")
            {
                // The cell holds the movement id; it is parsed back from its text and looked up in
                // listaGlobal for codigo and anulada.
                var Identificador = new Guid(e.CellValue.ToString().Trim());
                // Stays this blank 16×16 bitmap when the code matches none of the branches below.
                Bitmap icono = new Bitmap(16, 16);
                var item = MovInterno(Identificador);
                var codigoMov = item.codigo;
                Bitmap pleg = new Bitmap(16, 16);
                int anulada = item.anulada;
                // Every branch follows one rule: the Sel icon when the row is focused or expanded,
                // else the Anul icon when anulada is 1, else the plain icon. Code 16 reuses the
                // Salida icons and code 17 the Entrada icons.
                if (codigoMov == (int)TiposMovimiento.Entrada)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.entradaArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.entradaArticuloAnul;
                        else
                            icono = Properties.Resources.entradaArticulo;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.Salida)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.salidaArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.salidaArticuloAnul;
                        else
                            icono = Properties.Resources.salidaArticulo;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.Venta)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.ventaArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.ventaArticuloAnul;
                        else
                            icono = Properties.Resources.ventaArticulo;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.Compra)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.compraArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.compraArticuloAnul;
                        else
                            icono = Properties.Resources.compraArticulo;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.ReservaPrefactura)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.ReservadoPrefacturaSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.ReservadoPrefacturaAnul;
                        else
                            icono = Properties.Resources.ReservadoPrefactura;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.ReservaApartado)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.ReservadoApartadoSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.ReservadoApartadoAnul;
                        else
                            icono = Properties.Resources.ReservadoApartado;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.DevolucionVenta)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.DevoluciónVentaSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.DevoluciónVentaAnul;
                        else
                            icono = Properties.Resources.DevoluciónVenta;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.DevolucionCompra)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.devoluciónCompraSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.devoluciónCompraAnul;
                        else
                            icono = Properties.Resources.devoluciónCompra;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.EnviadoBodega)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.SalidaBodegaSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.SalidaBodegaAnul;
                        else
                            icono = Properties.Resources.SalidaBodega;
                    }
                }
                else if (codigoMov == (int)TiposMovimiento.RecibidoBodega)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.EntradaBodegaSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.EntradaBodegaAnul;
                        else
                            icono = Properties.Resources.EntradaBodega;
                    }
                }
                else if (codigoMov == 16)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.salidaArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.salidaArticuloAnul;
                        else
                            icono = Properties.Resources.salidaArticulo;
                    }
                }
                else if (codigoMov == 17)
                {
                    if (e.RowHandle == view.FocusedRowHandle || view.GetRowExpanded(e.RowHandle))
                        icono = Properties.Resources.entradaArticuloSel;
                    else
                    {
                        if (anulada == 1)
                            icono = Properties.Resources.entradaArticuloAnul;
                        else
                            icono = Properties.Resources.entradaArticulo;
                    }
                }
                // The status icon is drawn 18 px right of the cell's left edge and the plegado
                // image 15 px left of it, both 16×16; the focused and unfocused branches draw the
                // same images.
                Size size = new System.Drawing.Size(16, 16);
                Point fill = new Point(e.Bounds.X + 18, e.Bounds.Y);
                Point fill2 = new Point(e.Bounds.X - 15, e.Bounds.Y);
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Graphics.DrawImage(icono, new Rectangle(fill, size));
                    pleg = Properties.Resources.plegado;
                }
                else
                {
                    e.Graphics.DrawImage(icono, new Rectangle(fill, size));
                    pleg = Properties.Resources.plegado;
                }
                e.Graphics.DrawImage(pleg, new Rectangle(fill2, size));
                // Handled keeps the grid from painting the default cell content, which would be
                // the raw Guid text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws one line of text in white, bold default font, at the given horizontal alignment,
        /// top-aligned and cut with an ellipsis instead of wrapping.
        /// </summary>
        private void paintHAlignedTextSelected(Graphics g, Rectangle bounds, string text, StringAlignment align)
        {
            var ForeColor = new SolidBrush(ColorTranslator.FromHtml("#FFFFFF"));
            StringFormat format = new StringFormat();
            format.Alignment = align;
            format.LineAlignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.EllipsisCharacter;
            Font notificationsFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold);
            g.DrawString(text, notificationsFont, ForeColor, bounds, format);
        }

        /// <summary>
        /// Same layout as paintHAlignedTextSelected but in black with the regular default font.
        /// </summary>
        private void paintHAlignedText(Graphics g, Rectangle bounds, string text, StringAlignment align)
        {
            var ForeColor = new SolidBrush(ColorTranslator.FromHtml("#000000"));
            StringFormat format = new StringFormat();
            format.Alignment = align;
            format.LineAlignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.EllipsisCharacter;
            g.DrawString(text, DevExpress.Utils.AppearanceObject.DefaultFont, ForeColor, bounds, format);
        }

        /// <summary>
        /// 0 detaches and any other value reattaches the EditValueChanged handlers of both dates
        /// and of the color, size and warehouse lookups; lkeTipoMov's handler is not in this set.
        /// Calls must pair up, because C# events accept duplicates and a second attach would make
        /// each change run ValidarFiltro twice.
        /// </summary>
        private void EventOff(int marcador)
        {
            if (marcador == 0)
            {
                dtpInicio.EditValueChanged -= new System.EventHandler(this.dtpInicio_EditValueChanged);
                dtpFin.EditValueChanged -= new System.EventHandler(this.dtpFin_EditValueChanged);
                lkeColor.EditValueChanged -= new System.EventHandler(this.lkeColor_EditValueChanged);
                lkeTalla.EditValueChanged -= new System.EventHandler(this.lkeTalla_EditValueChanged);
                lkeBodega.EditValueChanged -= new System.EventHandler(this.lkeBodega_EditValueChanged);
            }
            else
            {
                dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
                dtpFin.EditValueChanged += new System.EventHandler(this.dtpFin_EditValueChanged);
                lkeColor.EditValueChanged += new System.EventHandler(this.lkeColor_EditValueChanged);
                lkeTalla.EditValueChanged += new System.EventHandler(this.lkeTalla_EditValueChanged);
                lkeBodega.EditValueChanged += new System.EventHandler(this.lkeBodega_EditValueChanged);
            }
        }

        /// <summary>
        /// Resets every filter to its default with handlers detached, then runs one filtrado from
        /// page 1; the color source is cleared and reloaded, which also re-adds its two extra
        /// options.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            EventOff(0);
            dtpInicio.EditValue = DateTime.Now; //fecha con valor inicial default
            dtpFin.EditValue = DateTime.Now;    //fecha con valor final default
            // lkeTipoMov's handler is not among those EventOff detaches, so this assignment can
            // reach ValidarFiltro by itself.
            this.lkeTipoMov.EditValue = null;
            this.lkeBodega.EditValue = GestorUsuarios.UsuarioLogeado.BodegaPrincipal.Id;
            // This clears the color list's data source; CargaColor then loads it again.
            this.invcolorBindingSource.DataSource = null;
            CargaColor();
            this.lkeTalla.EditValue = Guid.Empty;
            this.lkeColor.EditValue = Guid.Empty;
            this.srhArticulo.Text = string.Empty;
            srhSeries.Text = string.Empty;
            srhUsuario.Text = string.Empty;
            EventOff(1);
            filtrado();
        }

        /// <summary>
        /// Needs a focused movement and a Yes on the confirmation before AnularMovimiento runs.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            var movSelec = (this.grdMaestroMovs.GetFocusedRow() as Movimientos);
            if (movSelec == null) return;
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAnularSeguro, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                AnularMovimiento();
        }

        /// <summary>
        /// RevisaAnulando must approve the id first. When anulaMovimiento returns true, result 77
        /// shows the insufficient-quantity message and nothing is refreshed; any other result shows
        /// success, refreshes the controller context and re-queries from page 1. A false return
        /// shows nothing.
        /// </summary>
        private void AnularMovimiento()
        {
            var MovSelect = (this.grdMaestroMovs.GetFocusedRow() as Movimientos);
            int resultado = 0;
            if (!_controladorMovsInv.RevisaAnulando(MovSelect.id)) return;
            if (_controladorMovsInv.anulaMovimiento(MovSelect.id, out resultado))
            {
                if (resultado == 77) new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCantidadInsuficiente, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjExitoAnula, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                    _controladorMovsInv.RefrescaContexto();
                    this.filtrado();
                }
            }
        }

        /// <summary>
        /// Shared entry for editor changes: skipped while a filter runs, and a start date after the
        /// end date shows a warning without querying. With either date missing it still filters,
        /// just without dates.
        /// </summary>
        private void ValidarFiltro()
        {
            if (this.ejecutandoFiltro) return;
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                if (Convert.ToDateTime(dtpInicio.EditValue) > Convert.ToDateTime(dtpFin.EditValue))
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
                else
                {
                    this.filtrado();
                    return;
                }
            }
            else
            {
                this.filtrado();
                return;
            }
        }

        /// <summary>
        /// Waits until the other date has a value, so setting one date alone never queries;
        /// dtpFin_EditValueChanged mirrors this.
        /// </summary>
        private void dtpInicio_EditValueChanged(object sender, EventArgs e)
        {
            if (dtpFin.EditValue != null)
                ValidarFiltro();
        }

        private void dtpFin_EditValueChanged(object sender, EventArgs e)
        {
            if (dtpInicio.EditValue != null)
                ValidarFiltro();
        }

        private void lkeTipoMov_EditValueChanged(object sender, EventArgs e)
        {
            ValidarFiltro();
        }

        private void grdVColor_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void grdVColor_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// A null value is ignored here; lkeTalla's handler has no such check.
        /// </summary>
        private void lkeColor_EditValueChanged(object sender, EventArgs e)
        {
            if (lkeColor.EditValue != null)
                ValidarFiltro();
        }

        private void chkColor_CheckStateChanged(object sender, EventArgs e)
        {
            if (lkeColor.EditValue != null)
                ValidarFiltro();
        }

        private void chkTalla_CheckStateChanged(object sender, EventArgs e)
        {
            if (lkeTalla.EditValue != null)
                ValidarFiltro();
        }

        private void lkeTalla_EditValueChanged(object sender, EventArgs e)
        {
            ValidarFiltro();
        }

        private void lkeColor_Click(object sender, EventArgs e)
        {

        }

        private void lkeBodega_EditValueChanged(object sender, EventArgs e)
        {
            ValidarFiltro();
        }

        /// <summary>
        /// Keeps panelMovInv centred each time the form size changes.
        /// </summary>
        private void FrmMovimientoInventario_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelMovInv);
        }

        /// <summary>
        /// Replaces designer texts, captions, placeholders and tooltips with StringFormsUtil
        /// values; it runs right after InitializeComponent, so the rest of setup sees the localized
        /// captions.
        /// </summary>
        private void AsignarTextosAControles()
        {
            //TOOLTIPS
            btnRefrescar.ToolTip = StringFormsUtil._invTooltipBtnLimpMovBod;
            btnAnular.ToolTip = StringFormsUtil._invTooltipBtnAnularMovInv;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            dtpInicio.ToolTip = StringFormsUtil._invTooltipDtpFechaDesdMovInv;
            dtpFin.ToolTip = StringFormsUtil._invTooltipDtpFechaHastMovInv;
            lkeTipoMov.ToolTip = StringFormsUtil._invTooltipLkeTipoMovMovInv;
            lkeBodega.ToolTip = StringFormsUtil._invTooltipLkeBogMovInv;
            lkeTalla.ToolTip = StringFormsUtil._invTooltipLkeTallaMovInv;
            lkeColor.ToolTip = StringFormsUtil._invTooltipLkeColorMovInv;
            colIdArt.ToolTip = StringFormsUtil._invTooltipColCodGridMovInv;
            colarticulo.ToolTip = StringFormsUtil._invTooltipColArtGridMovInv;
            coleid_cantidad_ctd.ToolTip = StringFormsUtil._invTooltipColCantGridMovInv;

            //COLUMNAS GRID PRINCIPAL
            id.Caption = StringFormsUtil._invColCaptionEstado;
            colComprobante.Caption = StringFormsUtil._gebLblComprobante;
            colUsr.Caption = StringFormsUtil._invColCaptionUsuario;
            colfecha.Caption = StringFormsUtil._genLblFecha;
            coltipo_movimiento.Caption = StringFormsUtil._invColCaptionTipoMov;

            //PLACEHOLDER
            srhArticulo.Properties.NullValuePrompt = StringFormsUtil._invSrhArticulo;
            srhSeries.Properties.NullValuePrompt = StringFormsUtil._invSrhSerie;
            srhUsuario.Properties.NullValuePrompt = StringFormsUtil._invSrhUsuario;

            srhArticulo.ToolTip = StringFormsUtil._invSrhArticulo;
            srhSeries.ToolTip = StringFormsUtil._invSrhSerie;
            srhUsuario.ToolTip = StringFormsUtil._invSrhUsuario;

            //LBL's
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblTipoMov.Text = StringFormsUtil._invTextLblTipoMovMovInv;
            lblBodega.Text = StringFormsUtil._invTextLblBodMovInv;
            lblTalla.Text = StringFormsUtil._invTextChkTallaMovInv;
            lblColor.Text = StringFormsUtil._invTextChkColorMovInv;

            //GRID SECUNDARIO
            colIdArt.Caption = StringFormsUtil._invTextColCodGriMovInv;
            colarticulo.Caption = StringFormsUtil._invTextColArtGriMovInv;
            coleid_cantidad_ctd.Caption = StringFormsUtil._genTextCantidad;

            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            id.ToolTip = StringFormsUtil._invTooltipColestado;
            colComprobante.ToolTip = StringFormsUtil._invTooltipComprobanteCol;
            coltipo_movimiento.ToolTip = StringFormsUtil._invTooltipTipoMovCol;
            colfecha.ToolTip = StringFormsUtil._invTooltipFechaMovCol;
            colUsr.ToolTip = StringFormsUtil._invTooltipUsuarioCol;

            cbbPaginas.ToolTip = StringFormsUtil._invTooltipPagina;

            btnCrearRemision.Text = StringFormsUtil._invBtntextCrearRemision;
            btnCrearRemision.ToolTip = StringFormsUtil._invTooltipbtnRemision;
        }

        #region Metodos
        /// <summary>
        /// Rebuilds _Movimientos from listaGlobal. Rows whose cod_articulo equals the article
        /// search text are first moved to the front, each inserted at index 0, so [A, B*, C, D*]
        /// becomes [D, B, A, C]. Every row then yields a Movimientos that gathers all rows with its
        /// id as Caracteristicas, with header fields taken from the last such row;
        /// AgrupaMovimientos drops the repeats, AsignaSeries loads series, and the grid is bound by
        /// fecha.
        /// </summary>
        private void MovimientosTOmd()
        {
            _Movimientos.Clear();
            // ToList snapshots the matches so listaGlobal can be reordered inside the loop.
            foreach (inv_movimiento_entradas_salidas item in listaGlobal.Where(x => x.cod_articulo == this.srhArticulo.Text).ToList())
            {
                // IndexOf finds the item by reference; it is removed and reinserted at the head.
                var indice = listaGlobal.IndexOf(item);

                listaGlobal.RemoveAt(indice);
                listaGlobal.Insert(0, item);
            }
            
            foreach (inv_movimiento_entradas_salidas item in listaGlobal)
            {
                var Caracteristicas = new List<Caracteristicas>();
                // A movement with n rows is built n times by this loop; only the first copy
                // survives AgrupaMovimientos.
                List<inv_movimiento_entradas_salidas> db = listaGlobal.Where(p => p.id == item.id).ToList();
                string tipo = "";
                string Comen = "";
                DateTime fecha = new DateTime();
                string usrnm = "";
                string cmp = "";
                Guid bdOrigen = new Guid();
                Guid bdDestino = new Guid();
                foreach (var mv in db)
                {
                    Caracteristicas carac = new Caracteristicas();
                    carac.ArticuloNombre = mv.articulo;
                    carac.Cantidad = mv.cantidad;
                    carac.IdArt = mv.cod_articulo;
                    tipo = mv.tipo_movimiento;
                    Comen = mv.comentario;
                    fecha = mv.fecha;
                    usrnm = mv.usrnomb;
                    cmp = mv.ComprobanteT;
                    // Origin and destination keep the last non-null value found in the group and
                    // stay Guid.Empty when none is set.
                    if (mv.mar_bodega_origen_idt.HasValue)
                        bdOrigen = (mv.mar_bodega_origen_idt.Value);
                    if (mv.mar_bodega_destino_idt.HasValue)
                        bdDestino = (mv.mar_bodega_destino_idt.Value);
                    Caracteristicas.Add(carac);
                }
                Movimientos mvm = new Movimientos
                {
                    id = item.id,
                    Caracteristicas = Caracteristicas,
                    tipo_movimiento = tipo,
                    comentario = Comen,
                    fecha = fecha,
                    usrnm = usrnm,
                    cmp = cmp,
                    bdOrigen = bdOrigen,
                    bdDestino = bdDestino
                };
                _Movimientos.Add(mvm);
            }
            AgrupaMovimientos();
            // OrderBy is stable, so movements with the same fecha keep the order set above,
            // including article matches moved to the front.
            gridControl1.DataSource = _Movimientos.OrderBy(m => m.fecha);
        }
        
        /// <summary>
        /// Keeps the first Movimientos for each id in list order, e.g. ids [x, y, x] become [x, y],
        /// then fills series for the kept entries only.
        /// </summary>
        private void AgrupaMovimientos()
        {
            List<Movimientos> _Newmovs = new List<Movimientos>();
            foreach (Movimientos mv in _Movimientos)
            {
                Movimientos movUnic = _Movimientos.Where(p => p.id == mv.id).FirstOrDefault();
                if (_Newmovs != null)
                {
                    if (_Newmovs.Where(c => c.id == movUnic.id).FirstOrDefault() == null)
                        _Newmovs.Add(movUnic);
                }
            }
            _Movimientos = _Newmovs;
            AsignaSeries();
        }

        /// <summary>
        /// Asks ListadoSeries with the movement id and article code for each article line and
        /// appends every returned code; the lists start empty because MovimientosTOmd builds them
        /// fresh.
        /// </summary>
        private void AsignaSeries()
        {
            foreach (var mv in _Movimientos)
            {
                foreach (var item in mv.Caracteristicas)
                {
                    // One controller call per flat row of the page, e.g. 50 rows give 50 calls.
                    var ListaSeries = this._controladorMovsInv.ListadoSeries(mv.id, item.IdArt);
                    foreach (var serieArticulo in ListaSeries)
                    {
                        var serie = new Series();
                        serie.Codigo = serieArticulo;
                        item.Series.Add(serie);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs as each grid view registers, including detail views created when a master row
        /// expands. Columns are matched by field name (Cantidad, IdArt and ArticuloNombre from
        /// Caracteristicas, Codigo from Series), made read-only, unsortable and unfilterable, and
        /// given localized captions and tooltips; Cantidad also gets the decimal mask editor.
        /// </summary>
        private void gridControl1_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            GridView _view = e.View as GridView;
            var PrimaryColumns = new List<int>();
            // An empty list here, unlike ColumnasNoFoco for the master view.
            ValidacionUtil.CtrlCVExpandGridview(_view, PrimaryColumns);
            foreach (GridColumn col in _view.Columns)
            {
                if (col.FieldName == "Cantidad")
                {
                    col.Caption = StringFormsUtil._genTextCantidad;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowSort = DefaultBoolean.False;
                    col.OptionsFilter.AllowFilter = false;
                    col.ToolTip = StringFormsUtil._invTooltipCantidadCol;
                    col.ColumnEdit = this.repositoryItemTxtCantidad;
                }
                if (col.FieldName == "IdArt")
                {
                    col.Caption = StringFormsUtil._invTextColCodGriMovInv;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowSort = DefaultBoolean.False;
                    col.OptionsFilter.AllowFilter = false;
                    col.ToolTip = StringFormsUtil._invTooltipCodigoCol;
                }
                if (col.FieldName == "ArticuloNombre")
                {
                    col.Caption = StringFormsUtil._invTextColArtGriMovInv;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowSort = DefaultBoolean.False;
                    col.OptionsFilter.AllowFilter = false;
                    col.ToolTip = StringFormsUtil._invTooltipNombreCol;
                }
                if (col.FieldName == "Codigo")
                {
                    col.Caption = StringFormsUtil._invTextColSerieMovInv;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowSort = DefaultBoolean.False;
                    col.OptionsFilter.AllowFilter = false;
                    col.ToolTip = StringFormsUtil._invTooltipSerie;
                }

            }
            // Detail views get the same row painting as the master view.
            ValidacionUtil.PintarLineas(_view);
        }
        #endregion

        private void txtSeries_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter runs a full filtrado from page 1 with the typed user text.
        /// </summary>
        private void srhUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                this.filtrado();
        }

        /// <summary>
        /// Enter runs filtrado whether the box is empty or not, so clearing it and pressing Enter
        /// drops the series filter.
        /// </summary>
        private void srhSeries_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (!this.srhSeries.Text.Trim().Equals(""))
                    this.filtrado();
                else
                    this.filtrado();
            }
        }

        private void grdMaestroMovs_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grdMaestroMovs_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
        }

        private void gridViewDetalle_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void srhArticulo_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter re-queries with the article text, which also decides which rows MovimientosTOmd
        /// moves to the front.
        /// </summary>
        private void srhArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                this.filtrado();
        }

        /// <summary>
        /// Turns the selected index into a row offset, e.g. index 2 gives 2 × 50 = 100, and queries
        /// that page without rebuilding the combo; MovimientosTOmd then rebuilds the grid again
        /// from the same listaGlobal.
        /// </summary>
        private void cbbPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            int page = cbbPaginas.SelectedIndex * PAGE_SIZE;
            this.filtrado(page);
            MovimientosTOmd();
        }

        private void chkBodega_CheckStateChanged(object sender, EventArgs e)
        {
            if (lkeBodega.EditValue != null)
                ValidarFiltro();
        }

        private void grdMaestroMovs_RowCountChanged(object sender, EventArgs e)
        {
            
        }

        private void gridViewDetalle_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {

        }

        private void grdMaestroMovs_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            
        }

        private void grdMaestroMovs_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            
        }

        private void lblColor_Click(object sender, EventArgs e)
        {

        }

        private void lblTalla_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels typed page numbers that are not a valid page: above NumPages, zero or negative
        /// while pages exist, starting with '0' such as "02", or not convertible, which throws into
        /// the catch. With NumPages 3, "3" passes and "4" is cancelled. A null value converts to 0
        /// and then fails on ToString, so it is cancelled too.
        /// </summary>
        private void cbbPaginas_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ComboBoxEdit ctrl = sender as ComboBoxEdit;
            try
            {
                if (Convert.ToInt32(e.NewValue) > this.NumPages)
                {
                    e.Cancel = true;
                }

                if (Convert.ToInt32(e.NewValue) <= 0 && ctrl.Properties.Items.Count > 0) //El minimo
                {
                    e.Cancel = true;
                }

                if (e.NewValue.ToString()[0] == '0')
                {
                    e.Cancel = true;
                }
            }
            catch (System.Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Supplies a tooltip for the master grid only when the Estado column is focused and the
        /// mouse is over a data row. The text is chosen by movement code and anulada like the
        /// icons; codes 16 and 17 reuse the Salida and Entrada texts, and any other code gives an
        /// empty tooltip.
        /// </summary>
        private void toolTipGridMovs_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != this.gridControl1)
            {
                return;
            }
            ToolTipControlInfo infoTooltip = null;
            GridView view = this.gridControl1.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null)
            {
                return;
            }
            GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
            if (view.FocusedColumn == id && hi.RowHandle >= 0)
            {
                var Identificador = (Guid)view.GetRowCellValue(hi.RowHandle, id);
                var item = MovInterno(Identificador);
                var codigoMov = item.codigo;
                int anulada = item.anulada;
                // Joining hit area and row handle gives each row its own tooltip object, so the
                // text updates as the mouse moves between rows.
                string key = hi.HitTest.ToString() + hi.RowHandle.ToString();
                string contenido = "";
                if (codigoMov == (int)TiposMovimiento.Entrada)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipEntradaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipEntrada;
                }
                else if (codigoMov == (int)TiposMovimiento.Salida)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipSalidaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipSalida;
                }
                else if (codigoMov == (int)TiposMovimiento.Venta)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipVentaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipVenta;
                }
                else if (codigoMov == (int)TiposMovimiento.Compra)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipComprAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipCompra;
                }
                else if (codigoMov == (int)TiposMovimiento.ReservaPrefactura)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipReservadoPrefacturaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipReservadoPrefactura;
                }
                else if (codigoMov == (int)TiposMovimiento.ReservaApartado)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipReservaApartadoAnulado;
                    else
                        contenido = StringFormsUtil._invTooltipReservaApartado;
                }
                else if (codigoMov == (int)TiposMovimiento.DevolucionVenta)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipDevolucionVentaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipDevolucionVenta;
                }
                else if (codigoMov == (int)TiposMovimiento.DevolucionCompra)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipDevolucionCompraAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipDevolucionCompra;
                }
                else if (codigoMov == (int)TiposMovimiento.EnviadoBodega)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipEnviadoBodegaAnulado;
                    else
                        contenido = StringFormsUtil._invTooltipEnviadoBodega;
                }
                else if (codigoMov == (int)TiposMovimiento.RecibidoBodega)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipRecibidoBodegaAnulado;
                    else
                        contenido = StringFormsUtil._invTooltipRecibidoBodega;
                }
                if (codigoMov == 16)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipSalidaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipSalida;
                }
                else if (codigoMov == 17)
                {
                    if (anulada == 1)
                        contenido = StringFormsUtil._invTooltipEntradaAnulada;
                    else
                        contenido = StringFormsUtil._invTooltipEntrada;
                }
                infoTooltip = new ToolTipControlInfo(key, contenido);
            }
            if (infoTooltip != null)
            {
                e.Info = infoTooltip;
            }
        }

        /// <summary>
        /// Builds a remission guide from the focused movement; it needs a focused row, a valid
        /// INV_SYS_RMS consecutive, Honduras as country and a Yes. The movement entity is loaded by
        /// mar_id_idt, FrmRemision is shown modally, and on OK an alert appears and the remission
        /// document is generated.
        /// </summary>
        private void CrearRemision()
        {
            var mov = this.grdMaestroMovs.GetFocusedRow() as Movimientos;
            if (mov == null) return;

            if (!ValidaConsecutivoHonduras.ConsecutivoValido(Consecutivos.INV_SYS_RMS, true))
                return;

            if (PaisSistema.Pais == PaisEjecutando.Honduras && new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invRmsCrearGuiaRemision, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                var gnc = new ControladorGenerico<inv_movimiento_articulo>(true, true);
                // Returns silently when no movement entity matches the id.
                var movobjeto =  gnc.GetFuenteDatos().Where(x => x.mar_id_idt == mov.id).FirstOrDefault();
                if (movobjeto == null) return;
                var frmRemi = new FrmRemision(null, movobjeto);
                frmRemi.ShowDialog();
                if (DialogResult.OK == frmRemi.DialogResult)
                {
                    frmRemi.Close();
                    new AlertaSistema(this, StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invRmsRemisionCreada, FrmDialogo.ImagenDialogo.Exito).Mostrar();
                    // Prints only when the dialog exposes a remission with a non-empty id.
                    if (frmRemi._Remision != null && frmRemi._Remision.rms_id_idt != Guid.Empty)
                    {
                        new Impresion.Documentos.DocumentoRemision(frmRemi._Remision.rms_id_idt).GenerarDocumento();
                    }
                }
                else if (frmRemi.DialogResult == DialogResult.Cancel)
                {
                    frmRemi.Close();
                }
            }
        }

        /// <summary>
        /// Remission is offered only outside El Salvador, for a focused movement found on the
        /// current page whose code is Salida or EnviadoBodega, and only when the user holds
        /// AgregarRemision permission.
        /// </summary>
        private bool HabilitaRemision()
        {
            if (PaisSistema.Pais == PaisEjecutando.ElSalvador) return false;
            var movSelec = (this.grdMaestroMovs.GetFocusedRow() as Movimientos);
            if (movSelec == null) return false;
            if (this.MovInterno(movSelec.id) != null)
            {
                if ((this.MovInterno(movSelec.id).codigo == (int)TiposMovimiento.Salida) || (this.MovInterno(movSelec.id).codigo == (int)TiposMovimiento.EnviadoBodega))
                    return GestorUsuarios.UsuarioLogeado.AgregarRemision();
            }
            return false;
        }

        /// <summary>
        /// Loads the detail lines of one movement with header, article, series and classification
        /// navigation properties included, so ImprimirMovimiento and ObtenerTipoMovimiento can read
        /// them after the query.
        /// </summary>
        private List<inv_movimiento_articulo_detalle> ObtenerDetalleMovimiento(Guid IdMov)
        {
            var gnc = new ControladorGenerico<inv_movimiento_articulo_detalle>(true, true);
            return gnc.GetFuenteDatos().Include(m => m.inv_movimiento_articulo)
                    .Include(a => a.inv_articulo)
                    .Include(ms => ms.inv_movimiento_articulo.inv_movimiento_serie)
                    .Include(s => s.inv_movimiento_articulo.inv_serie_articulo)
                    .Include(ctm => ctm.inv_movimiento_articulo.inv_clasificacion_tipo_movimiento_articulo)
                    .Where(x => x.mar_id_idt == IdMov).ToList();
        }

        /// <summary>
        /// Uses the classification of the first detail line; no lines, no classification or a blank
        /// description all yield an empty string.
        /// </summary>
        private string ObtenerTipoMovimiento(List<inv_movimiento_articulo_detalle> MovDetalle)
        {
            var Clasification = MovDetalle.Select(x => x.inv_movimiento_articulo.inv_clasificacion_tipo_movimiento_articulo).FirstOrDefault();
            if (Clasification == null)
                return string.Empty;
            if (string.IsNullOrWhiteSpace(Clasification.ctm_descripcion_nbr))
                return string.Empty;
            return Clasification.ctm_descripcion_nbr;
        }

        /// <summary>
        /// Reprints a movement after an OK. With ticket printing enabled for entries and exits,
        /// Entrada and Salida go to a ticket or to a FastReport report (asked per print when
        /// SeleccionaTipoImpresion is on, else a ticket after a connection test); every other type,
        /// and every print without that ticket setup, uses the report documents.
        /// </summary>
        private void ImprimirMovimiento(Movimientos mov)
        {
            Configuracion.Core.Configuracion.Instancia(false);
            var msg = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjReimprimirMovInv, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.AceptarCancelar);
            if (msg == DialogResult.OK)
            {
                var invArticulos = new CtrlMovArticulos();
                var MovDetalle = this.ObtenerDetalleMovimiento(mov.id);
                // Distinct keeps one header per distinct object among the detail lines.
                var MovEnc = MovDetalle.Select(x => x.inv_movimiento_articulo).Distinct().ToList();
                var _ListMovimientosArticulo = new List<inv_movimiento_articulo>();
                var _Documento = new Impresion.Documentos.DocumentoEntradaSalida();


                foreach (var item in MovEnc)
                {
                    // Each header is refreshed through CtrlMovArticulos before it is added to the
                    // listing.
                    invArticulos.RefrescarEntidad(item);
                    _ListMovimientosArticulo.Add(item);
                }

                var _ListadoMov = invArticulos.CrearListadoMovimientos(_ListMovimientosArticulo);
                // The first listed movement serves as the report header.
                var Cabecera = _ListadoMov.FirstOrDefault();


                if (Configuracion.Core.Configuracion.Instancia(false).Impresion.UtilizaImpresoraTickets && Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeEntradasSalidasTicket)
                {
                    if (Configuracion.Core.Configuracion.Instancia(false).Impresion.SeleccionaTipoImpresion)
                    {
                        // Compared with the enum member's name as text, so only rows whose
                        // tipo_movimiento reads exactly like that name take these branches.
                        if (mov.tipo_movimiento == TiposMovimiento.Entrada.ToString())
                        {
                            if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.ReporteFastReport)
                            {
                                var Documento = "Entrada N°";
                                _Documento.ImprimeReporteEntradasSalidas(Cabecera, _ListadoMov, Documento);
                            }
                            else
                            {
                                var ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.TicketEntrada, _ListadoMov, ObtenerTipoMovimiento(MovDetalle));
                                ticket.ImprimirAsync();
                            }
                        }
                        else if (mov.tipo_movimiento == TiposMovimiento.Salida.ToString())
                        {
                            if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.ReporteFastReport)
                            {
                                var Documento = "Salida N°";
                                _Documento.ImprimeReporteEntradasSalidas(Cabecera, _ListadoMov, Documento);
                            }
                            else
                            {
                                var ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.TicketSalida, _ListadoMov, ObtenerTipoMovimiento(MovDetalle));
                                ticket.ImprimirAsync();
                            }
                        }
                        else
                            _Documento.ImprimeReporteMovimientosBodega(Cabecera, _ListadoMov);
                        // Returns so the connection-test path below does not print a second time.
                        return;
                    }

                    // A failed connection test shows a message and prints nothing, warehouse
                    // movements included.
                    if (Impresion.Impresora.ProbarConexion())
                    {
                        if (mov.tipo_movimiento == TiposMovimiento.Entrada.ToString())
                        {
                            var ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.TicketEntrada, _ListadoMov, ObtenerTipoMovimiento(MovDetalle));
                            ticket.ImprimirAsync();
                        }
                        else if (mov.tipo_movimiento == TiposMovimiento.Salida.ToString())
                        {
                            var ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.TicketSalida, _ListadoMov, ObtenerTipoMovimiento(MovDetalle));
                            ticket.ImprimirAsync();
                        }
                        else
                            _Documento.ImprimeReporteMovimientosBodega(Cabecera, _ListadoMov);
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta, FrmDialogo.ImagenDialogo.Exclamation, FrmDialogo.BotonDialogo.Aceptar);
                    }

                }
                else
                {
                    if (mov.tipo_movimiento == TiposMovimiento.Entrada.ToString())
                    {
                        var Documento = "Entrada N°";
                        _Documento.ImprimeReporteEntradasSalidas(Cabecera, _ListadoMov, Documento);
                    }
                    else if (mov.tipo_movimiento == TiposMovimiento.Salida.ToString())
                    {
                        var Documento = "Salida N°";
                        _Documento.ImprimeReporteEntradasSalidas(Cabecera, _ListadoMov, Documento);
                    }
                    else
                        _Documento.ImprimeReporteMovimientosBodega(Cabecera, _ListadoMov);
                }

            }
        }

        /// <summary>
        /// For the Estandar license it hides the size, color, warehouse and series filters and
        /// pulls the rest up: user and article boxes to y = 15 + 48 = 63, the grid to 63 + 30 = 93,
        /// and the paging controls 15 px higher. The hidden lookups keep their default values,
        /// which filtrado still sends.
        /// </summary>
        private void OcultarParametros()
        {
            if (VersionPV7.VersionLic == Versiones.Estandar)
            {
                this.lblTalla.Visible = false;
                this.lkeTalla.Visible = false;
                this.lblColor.Visible = false;
                this.lkeColor.Visible = false;
                this.lblBodega.Visible = false;
                this.lkeBodega.Visible = false;
                this.srhSeries.Visible = false;
                this.srhUsuario.Location = new Point(srhUsuario.Location.X,this.dtpInicio.Location.Y + 48);
                this.srhArticulo.Location = new Point(srhArticulo.Location.X, srhUsuario.Location.Y);
                this.gridControl1.Location = new Point(gridControl1.Location.X, srhUsuario.Location.Y + 30);
                this.lblCantidadPaginas.Location = new Point(lblCantidadPaginas.Location.X, lblCantidadPaginas.Location.Y - 15);
                this.cbbPaginas.Location = new Point(cbbPaginas.Location.X, cbbPaginas.Location.Y - 15);
            }
        }

        /// <summary>
        /// Refreshes both buttons for the newly focused row; Anular needs a row and the
        /// AnularMovimientos permission.
        /// </summary>
        private void grdMaestroMovs_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.btnCrearRemision.Enabled = HabilitaRemision();
            var movSelec = (this.grdMaestroMovs.GetFocusedRow() as Movimientos);
            this.btnAnular.Enabled = movSelec != null && GestorUsuarios.UsuarioLogeado.AnularMovimientos();
        }

        private void btnCrearRemision_Click(object sender, EventArgs e)
        {
            CrearRemision();
        }

        /// <summary>
        /// Prints only when a movement row has focus.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Movimientos mov = this.grdMaestroMovs.GetFocusedRow() as Movimientos;
            if (mov == null) return;

            ImprimirMovimiento(mov);
        }
    }
}
