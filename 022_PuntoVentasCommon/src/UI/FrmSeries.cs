/*
 * Builds a dialog where the user picks serial numbers for each article line of an inventory
 * movement. The constructor turns the article, movement-detail and warehouse lists into one master
 * row per article and movement detail, and each row holds its own list of unsold series. In the
 * grid, each master row expands into a detail view of those series. A check column lets the user
 * mark series, and its EditValueChanging handler cancels any check that would go past the line's
 * outgoing quantity. Accept closes with OK only when every line has exactly that many series
 * marked. Pressing Enter in the search box filters the focused line's series by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.EntidadesAccesoDatos;


namespace PuntoVentas.Common.UI
{
    public partial class FrmSeries<TEntidadBusqueda> : XtraForm where TEntidadBusqueda : class
    {
        List<inv_articulo> datos;
        List<inv_movimiento_articulo_detalle> detalleDatos;
        List<inv_bodega> bodegas;
        private List<Articulos> _ArticulosGlobalMemoria;
        /// <summary>
        /// The grid's data source, filled by EntidadTOArticulo. The Seleccionada flags on its
        /// series are the state this dialog edits, and RevisaAsignadasTotal checks them.
        /// </summary>
        public List<Articulos> _ArticulosGlobal = new List<Articulos>();

        /// <summary>
        /// Lays out the form only; it loads no data and does not apply the localized texts.
        /// </summary>
        public FrmSeries()
        {
            InitializeComponent();
            List<int> lstdatos = new List<int>();
            ValidacionUtil.CtrlCVExpandGridview(grdViewArticulo, lstdatos);
            CargarIcono();
        }

        private void CargarIcono()
        {
            Icon = Resources.PV7; 
        }
        public void AsignaTextoControles()
        {
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnAceptar.ToolTip = StringFormsUtil._genTooltipBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            btnCancelar.ToolTip = StringFormsUtil._genTooltipBtnCancelar;
            edtFiltrar.ToolTip = StringFormsUtil._invTooltipTextBuscarSerie;
            Text = StringFormsUtil._invTextAsignacionSeries;

        }
        /// <summary>
        /// The three lists must be stored before EntidadTOArticulo runs, because it reads them, and
        /// the grid is bound only after _ArticulosGlobal has been filled.
        /// </summary>
        public FrmSeries(List<inv_articulo> datos, List<inv_movimiento_articulo_detalle> detalleDatos, List<inv_bodega> bodegas)
        {
            InitializeComponent();
            AsignaTextoControles();
            this.datos = datos;
            this.detalleDatos = detalleDatos;
            this.bodegas = bodegas;
            EntidadTOArticulo();
            _ArticulosGlobalMemoria = new List<Articulos>(_ArticulosGlobal);
            grdArticulo.DataSource = _ArticulosGlobal;
            List<int> lstdatos = new List<int>();
            ValidacionUtil.CtrlCVExpandGridview(grdViewArticulo, lstdatos);
            CargarIcono();
        }



        /// <summary>
        /// A line passes only when its marked count equals CantidadSalida, for example quantity 3
        /// with 2 marked fails. An empty list passes.
        /// </summary>
        public bool RevisaAsignadasTotal()
        {
            foreach (var articulo in _ArticulosGlobal)
                if (articulo.CantidadSalida != articulo.Series.Where(x => x.Seleccionada).Count())
                    return false;
            return true;
        }

        /// <summary>
        /// Returns false only to reject a check. It also returns false when the focused master row
        /// has no detail view yet. A null focused series returns true and lets the edit go ahead.
        /// </summary>
        private bool EscogerSerie(bool seleccionar)
        {
            var gridView1 = grdViewArticulo.GetDetailView(grdViewArticulo.FocusedRowHandle, 0) as GridView;
            if (gridView1 == null) return false;
            var serie = gridView1.GetFocusedRow() as Serie;
            var articulo = gridView1.SourceRow as Articulos;
            if (serie != null)
            {
                if (seleccionar)
                {

                    if (ValidarSeleccionarSerie(articulo))
                    {
                        // The handler is detached while the flag is written straight onto the
                        // Serie object, then attached again.
                        chkSeleccionada.EditValueChanging -= chkSeleccionada_EditValueChanging;
                        serie.Seleccionada = seleccionar;
                        chkSeleccionada.EditValueChanging += chkSeleccionada_EditValueChanging;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    chkSeleccionada.EditValueChanging -= chkSeleccionada_EditValueChanging;
                    serie.Seleccionada = seleccionar;
                    chkSeleccionada.EditValueChanging += chkSeleccionada_EditValueChanging;
                }

            }
            return true;

        }

        /// <summary>
        /// With CantidadSalida 2: at 1 marked, 1 &lt; 2 allows the check; at 2 marked, 2 &lt; 2 is
        /// false, so the next check is cancelled.
        /// </summary>
        private bool ValidarSeleccionarSerie(Articulos articulo) => articulo.Series.Where(x => x.Seleccionada).Count() < articulo.CantidadSalida;


        /// <summary>
        /// Each movement detail whose article id matches gives its own row. For example, an article
        /// with details of quantity 2 and 1 gives two rows, and each row lists all of that
        /// article's unsold series in a separate Serie list, so marks in one row do not show in the
        /// other.
        /// </summary>
        private void EntidadTOArticulo()
        {
            foreach (var item in datos)
            {
                foreach (var movimiento in detalleDatos.Where(p => p.art_id_idt == item.art_id_idt).ToList())
                {
                    List<Serie> Series = new List<Serie>();
                    // Takes the quantity of this movement detail, so each row keeps its own
                    // quantity even when several details share article and destination warehouse.
                    var CantidadSalida = movimiento.mad_cantidad_ctd;
                    // The result is null when no warehouse id matches the movement's destination.
                    var Bodega = bodegas.Where(p => p.bod_id_idt == movimiento.inv_movimiento_articulo.mar_bodega_destino_idt).Select(p => p.bod_descripcion_dsc).FirstOrDefault();
                    // Only series whose sold flag is 0 are offered. They are labelled "Serie 0",
                    // "Serie 1" and so on, in list order.
                    var invSeries = item.inv_serie_articulo.Where(x => x.ser_serie_vendida_boo == 0).ToList();
                    int i = 0;
                    foreach (var series in invSeries)
                    {
                        Serie serie = new Serie
                        {
                            Codigo = series.ser_numero_serie_nbr,
                            Enumeracion = "Serie " + i,
                            Seleccionada = false
                        };
                        Series.Add(serie);
                        i++;
                    }
                    i = 0;
                    Articulos articulo = new Articulos
                    {
                        IdArt = item.art_id_idt,
                        IDdMov = movimiento.inv_movimiento_articulo.mar_id_idt,
                        NombreArt = item.art_nombre_nbr,
                        Series = Series,
                        bodegaDestino = Bodega,
                        CantidadSalida = CantidadSalida,
                        idBodegaD = movimiento.inv_movimiento_articulo.mar_bodega_destino_idt,
                        idBodegaO= movimiento.inv_movimiento_articulo.mar_bodega_origen_idt
                    };
                    _ArticulosGlobal.Add(articulo);
                }    

            }
        }

        /// <summary>
        /// Closes with OK only when RevisaAsignadasTotal holds. Otherwise it shows a warning and
        /// the dialog stays open.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (RevisaAsignadasTotal())
            {
                Close();
                DialogResult = DialogResult.OK;
            }
            else
            {
                FrmDialogo frmDialogo = new FrmDialogo();
                frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjManejoSeries,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }
               

        }



        /// <summary>
        /// Runs when the grid registers a view, including each detail view it creates. It sets that
        /// view's columns by field name: Enumeracion is hidden, Codigo is read-only, and
        /// Seleccionada stays editable with chkSeleccionada, so every check goes through
        /// chkSeleccionada_EditValueChanging.
        /// </summary>
        private void grdArticulo_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            var gridView = e.View as GridView;
            List<int> lstdatos = new List<int>();
            lstdatos.Add(1);
            ValidacionUtil.CtrlCVExpandGridview(gridView, lstdatos);


            foreach (GridColumn column in gridView.Columns)
            {
                if (column.FieldName == "Enumeracion")
                {
                    column.OptionsColumn.ReadOnly = true;
                    column.OptionsFilter.AllowFilter = false;
                    column.Caption = StringFormsUtil._invTextColEnumeracion;
                    column.Visible = false;

                }
                if (column.FieldName == "Codigo")
                {
                    column.OptionsColumn.ReadOnly = true;
                    column.OptionsFilter.AllowFilter = false;
                    column.Caption = StringFormsUtil._invTextColCodGridMovBod;

                }
                if (column.FieldName == "Seleccionada")
                {
                    column.OptionsColumn.ReadOnly = false;
                    column.Caption = "  ";
                    column.Width = 5;
                    column.OptionsFilter.AllowFilter = false;
                    column.ColumnEdit = chkSeleccionada;
                }
            }
        }

        /// <summary>
        /// Only the first movement detail is read, so its destination decides whether the Bodega
        /// column is shown for all rows.
        /// </summary>
        private void FrmSeries_Shown(object sender, EventArgs e)
        {
            var valor = detalleDatos.FirstOrDefault();
            if (!valor.inv_movimiento_articulo.mar_bodega_destino_idt.HasValue)
            {
                grdViewArticulo.Columns.Where(x => x.FieldName == "bodegaDestino").FirstOrDefault().Visible = false;
            }
           
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Cancelling the change keeps the check box at its old value when EscogerSerie rejects it.
        /// </summary>
        private void chkSeleccionada_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EscogerSerie((bool)e.NewValue) == false)
            {
                e.Cancel = true;
            }
            grdViewSeries.RefreshData();

        }

        private void edtFiltrar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)//si presionaron Enter
            {
                // The master row is expanded first so that GetDetailView can return its series
                // view. The filter applies only to the focused article.
                grdViewArticulo.ExpandMasterRow(grdViewArticulo.FocusedRowHandle, 0);
                var gridView1 = grdViewArticulo.GetDetailView(grdViewArticulo.FocusedRowHandle, 0) as GridView;
                if (gridView1 == null)
                    return;

                if (string.IsNullOrWhiteSpace(edtFiltrar.Text.Trim()))
                    //si esta vacio el filtro de la linea para uno solo de las columnas se limpian los filtros de las columnas
                    gridView1.ClearColumnsFilter();
                else
                {
                    // Single quotes are doubled for the filter string literal, so O'Neil becomes
                    // [Codigo] = 'O''Neil'. The filter matches the whole code exactly, not part of
                    // it.
                    var seriesBuscar = edtFiltrar.Text.Trim().Replace("'", "''");
                    var filter = string.Format("[Codigo] = '{0}'", seriesBuscar);
                    gridView1.Columns["Codigo"].FilterInfo = new ColumnFilterInfo(filter, "");

                }
            }

        }
    }

    /// <summary>
    /// One grid row for an article within one movement detail. It carries the origin and
    /// destination warehouse ids and the quantity that its selected series must equal.
    /// </summary>
    public class Articulos
    {
        public string bodegaDestino { get; set; }
        public Guid? idBodegaD { get; set; }
        public Guid? idBodegaO { get; set; }

        public string NombreArt { get; set; }

        public Guid IdArt { get; set; }

        public Guid IDdMov { get; set; }

        public decimal CantidadSalida {get; set;}

        public List<Serie> Series
        {
            get { return series; }
            set { series = value; }
        }

        /// <summary>
        /// The list starts empty, and EntidadTOArticulo replaces it with a list built for each row.
        /// </summary>
        private List<Serie> series = new List<Serie>();
    }

    /// <summary>
    /// One selectable series. Seleccionada is the flag the check column toggles.
    /// </summary>
    public class Serie
    {
        public string Enumeracion { get; set; }

        public string Codigo { get; set; }

        public bool Seleccionada { get; set; }
    }
}
