/*
 * Lets the user pick a warehouse, narrow the composite articles by size, color and SKU/name text,
 * and move chosen ones into a master-detail grid whose detail rows are the units each article
 * yields, with a required quantity typed per row. Processing calls the controller once for each
 * unit row with a positive quantity, then resets the screen. Two lists are shared state. The
 * chosen articles are also the bound data of the lower grid. The excluded ids are passed to every
 * filter so chosen articles and their units leave the upper grid. The warehouse list stays locked
 * while anything is chosen, because each article's units were loaded for that warehouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Inventario.Models;
namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Form for breaking composite articles into their units; the logged-in module is passed to the
    /// authenticated base form.
    /// </summary>
    public class FrmDescomposicionArticulos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Source of every list shown here and the only path to the decomposition itself.
        /// </summary>
        CtrlComposicion _ctrlComposicion;
        /// <summary>
        /// Bound directly as the data source of grdArtDescomponer, so every Add, Remove or Clear
        /// must be followed by RefreshDataSource for the grid to show it.
        /// </summary>
        List<ArtDescomponer> _ListartDescomponer;
        /// <summary>
        /// Ids sent to FiltraCompuesto to hide rows from the available grid; holds each chosen
        /// article's id plus the artIDpadre of each of its units, kept free of duplicates by
        /// Contains checks.
        /// </summary>
        List<Guid> _idsNoPermitidos;
        /// <summary>
        /// Written by ValidateRow when a required quantity is too large and read by
        /// InvalidRowException to show that limit, so the two handlers depend on running in that
        /// order.
        /// </summary>
        decimal? CantidadMaxima;
        /// <summary>
        /// Constructor del formulario de descomposición de artículos.
        /// </summary>
        /// <param name="modulo"></param>
        public FrmDescomposicionArticulos(Modulo modulo)
            : base(modulo)
        {
            _ctrlComposicion = new CtrlComposicion();
            _ListartDescomponer = new List<ArtDescomponer>();
            _idsNoPermitidos = new List<Guid>();
            CantidadMaxima = 0;
            // Controls must exist before the following steps touch them.
            InitializeComponent();
            // Binds the data sources before the default lookup options are added on top of them.
            CargaListas();
            AjustaDiseno();
            AsignaTextoControles();
            asignaDefectosLke();
            // Runs last so that, with the SelectedValueChanged handler attached, choosing the
            // user's main warehouse triggers the first Filtrado.
            BodegaSelecciona();
        }
        #region Metodos
        /// <summary>
        /// Metodo que asigna la configuración del diseño y aspecto de las cuadriculas a la estandar usada en todo el 
        /// modulo de inventario.
        /// </summary>
        private void AjustaDiseno()
        {
            ListaEstilo.EstiloLinea(lstBodega);
            ValidacionUtil.PintarLineas(gridViewColor);
            ValidacionUtil.PintarLineas(gridViewComposicion);
            ValidacionUtil.PintarLineas(gridViewTalla);
            ValidacionUtil.PintarLineas(gridViewArtDescomponer);
        }
        /// <summary>
        /// Metodo que asigna opciones por default a los selectores de talla y color.
        /// </summary>
        private void asignaDefectosLke()
        {
            // Each lookup gets two extra options: one carrying Guid.Empty and one carrying a fixed
            // id; Filtrado passes whichever is selected to the controller unchanged.
            GridLookUpUtil.AgregaOpcionNula<inv_talla>(lkeTalla, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_talla>(lkeTalla, StringFormsUtil._invMsjNingunoLke, new Guid("11111111-1111-1111-1111-111111111111"));
            GridLookUpUtil.AgregaOpcionNula<inv_color>(lkeColor, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_color>(lkeColor, StringFormsUtil._invMsjNingunoLke, new Guid("11111111-1111-1111-1111-111111111111"));   
        }
        /// <summary>
        /// Metodo que carga los datos necesarios que se encesitaran para mostra en el formulario.
        /// </summary>
        private void CargaListas()
        {
            List<inv_bodega> Lista = _ctrlComposicion.CargaBodegas();
            List<inv_color> color = _ctrlComposicion.CargaColores();
            List<inv_talla> talla = _ctrlComposicion.CargaTallas();
            List<inv_articulo> listarticulos = _ctrlComposicion.CargaCompuestos();
            this.invcolorBindingSource.DataSource = color;
            this.invarticuloBindingSource.DataSource = listarticulos;
            this.invtallaBindingSource.DataSource = talla;
            // The grid holds the list object itself, not a copy, so later changes to
            // _ListartDescomponer are what it displays.
            this.grdArtDescomponer.DataSource = _ListartDescomponer;
            // The handler is detached while the warehouse list is rebound so binding does not run
            // Filtrado midway through loading; reattaching leaves exactly the one subscription
            // made in InitializeComponent.
            lstBodega.SelectedValueChanged -= new System.EventHandler(this.lstBodega_SelectedValueChanged);
            lstBodega.DataSource = Lista;
            lstBodega.SelectedValueChanged += new System.EventHandler(this.lstBodega_SelectedValueChanged);
        }
        private void BodegaSelecciona()
        {
            // The warehouse returned for the logged-in user's id becomes the selection, which
            // raises SelectedValueChanged and filters the article grid.
            lstBodega.SelectedItem = _ctrlComposicion.BodegaPrincipal(GestorUsuarios.UsuarioLogeado.Id);
        }
        private void FrmComposicionArticulos_Resize(object sender, EventArgs e)
        {
            // Keeps the content panel centred whenever the form size changes.
            Alineado.CentrarPanel(pnlContenedor);
        }
        private void rpGrdContenido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Agrega el artículo seleccionado a la lista de artículos a descomponer.
        /// </summary>
        /// <returns></returns>
        private bool NuevoArtDescomponer()
        {
            // The Mover button sits inside a row of the available grid, so the focused row is the
            // article whose button was clicked.
            inv_articulo art = gridViewComposicion.GetFocusedRow() as inv_articulo;
            ArtDescomponer artDescomponer = new ArtDescomponer();
            artDescomponer.ArtNombre = art.art_nombre_nbr;
            artDescomponer.sku = art.art_sku_cod;
            artDescomponer.ArtId = art.art_id_idt;
            // lstBodega's ValueMember is bod_id_idt, so SelectedValue is the warehouse Guid; units
            // are loaded for that warehouse only.
            artDescomponer.Lista = _ctrlComposicion.CargaUnidades(artDescomponer.ArtId, (Guid)lstBodega.SelectedValue);
            // An article with no units is not added and false is returned, so the warehouse list
            // stays unlocked.
            if (artDescomponer.Lista.Count != 0)
            {
                _ListartDescomponer.Add(artDescomponer);
                grdArtDescomponer.RefreshDataSource();
                return true;
            }
            else
            {
                return false;
            }
        }
        private void grdArtDescomponer_Click(object sender, EventArgs e)
        {

        }
        private void srhArticulo_EditValueChanged(object sender, EventArgs e)
        {
            Filtrado();
        }
        // Metodo que mueve el articulo seleccionado a la lista de articulos a descomponer.
        private void repositorybtnMover_Click(object sender, EventArgs e)
        {
            // Locks warehouse selection once an article is added, since its units belong to the
            // current warehouse.
            if (NuevoArtDescomponer())
            {
                lstBodega.Enabled = false;
            }
            // The exclusion list is rebuilt from every chosen article on each click; the Contains
            // checks stop duplicates, then Filtrado hides the chosen articles and their units.
            if (_ListartDescomponer.Count != 0)
            {
                foreach (ArtDescomponer artDescomponer in _ListartDescomponer)
                {
                    foreach (sp_obtiene_und_art_descomp_Result comp in artDescomponer.Lista)
                    {
                        if (!_idsNoPermitidos.Contains(comp.artIDpadre))
                        {
                            _idsNoPermitidos.Add(comp.artIDpadre);
                        }
                    }
                    if (!_idsNoPermitidos.Contains(artDescomponer.ArtId))
                    {
                        _idsNoPermitidos.Add(artDescomponer.ArtId);
                    }
                }
                Filtrado();
            }
        }
        private void grdArtDescomponer_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
        }
        // Metodo que asigna el nombre de la relacion de los panel maestro-detalle
        private void gridViewArtDescomponer_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must match the RelationName of the level node built in InitializeComponent so detail
            // rows are drawn with gridViewContenidoEn.
            e.RelationName = "contenidoen";
        }
        // Eliminar desde la grilla maestra
        private void rpbtnEliminar_Click(object sender, EventArgs e)
        {
            // Removal only happens after the user answers Yes, and the refilter makes the removed
            // article available again.
            var resultado = new FrmDialogo();
            if (resultado.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAMsjPregEliminaArtDescompone, FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.SiNO) == DialogResult.Yes)
            {
                EliminarMovimiento();
                Filtrado();
            }
        }
        /// <summary>
        /// Metodo que se encarga de eliminar los movimientos de la lista de bodega.
        /// </summary>
        private void EliminarMovimiento()
        {
            // The focused master row is the one whose Eliminar button was pressed.
            ArtDescomponer descompone = gridViewArtDescomponer.GetFocusedRow() as ArtDescomponer;
            // Undoes what repositorybtnMover_Click added: the unit parent ids and the article's
            // own id leave the exclusion list.
            foreach (sp_obtiene_und_art_descomp_Result comp in descompone.Lista)
            {
                _idsNoPermitidos.Remove(comp.artIDpadre);
            }
            _idsNoPermitidos.Remove(descompone.ArtId);
            _ListartDescomponer.Remove(descompone);
            // Warehouse selection is unlocked only when no chosen article remains.
            if (_ListartDescomponer.Count == 0)
            {
                lstBodega.Enabled = true;
            }
            // List<T> raises no change notifications, so the grid is told explicitly to re-read
            // its data source.
            grdArtDescomponer.RefreshDataSource();
        }
        /// <summary>
        /// Método que se encarga del filtrado de la lista de articulos de componentes.
        /// </summary>
        public void Filtrado()
        {
            // Null color or size means no filter on that field; an empty text and Guid.Empty
            // warehouse are sent when nothing is typed or the list is empty.
            Guid? colorid = null;
            Guid? tallaid = null;
            Guid bodegaid = Guid.Empty;
            string skuNombreart = "";
            if (srhArticulo.Text != string.Empty) { skuNombreart = srhArticulo.Text; }
            if (lkeColor.EditValue != (object)string.Empty && lkeColor.EditValue != null)
            {
                colorid = (Guid)lkeColor.EditValue;
            }
            if (lkeTalla.EditValue != (object)string.Empty && lkeTalla.EditValue != null)
            {
                tallaid = (Guid)lkeTalla.EditValue;
            }
            // With no warehouses listed, the filter runs with Guid.Empty as the warehouse id.
            if (lstBodega.ItemCount > 0)
            {
                bodegaid = (lstBodega.SelectedItem as inv_bodega).bod_id_idt;
            }
            // The old rows are cleared before the controller result replaces the data source; e.g.
            // text "abc", one color chosen and no size gives FiltraCompuesto(ids, "abc",
            // warehouse, color, null).
            invarticuloBindingSource.Clear();
            invarticuloBindingSource.DataSource = _ctrlComposicion.FiltraCompuesto(_idsNoPermitidos, skuNombreart, bodegaid, colorid, tallaid);
        }
        #endregion
        /// <summary>
        /// Changing warehouse refilters the available articles for it.
        /// </summary>
        private void lstBodega_SelectedValueChanged(object sender, EventArgs e)
        {
            Filtrado();
        }
        private void gridViewContenidoEn_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
        }
        private void gridViewContenidoEn_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The required quantity is checked whichever cell of the row is focused. The editor
            // mask allows at most five digits, so values are whole numbers from 0 to 99999.
            if (e.Row is sp_obtiene_und_art_descomp_Result)
            {
                sp_obtiene_und_art_descomp_Result data = e.Row as sp_obtiene_und_art_descomp_Result;
                // Available quantity is parent stock times units contained per parent, e.g. stock
                // 3 with 12 each gives 36; a required 40 fails and stores 36 in CantidadMaxima.
                decimal? cantidadPadre = data.artPadreStock * data.artCantidadConvertida;
                // If stock, contained amount or requirement is null, the lifted comparison yields
                // false and the row is accepted.
                if (cantidadPadre < data.artCantidadRequerida && cantidadPadre != null && data.artCantidadRequerida != null)
                {
                    CantidadMaxima = cantidadPadre;
                    e.Valid = false;
                    return;
                }
                // Rows of any other type leave e.Valid unchanged.
                e.Valid = true;
            }        
        }
        private void gridViewContenidoEn_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error message so only this dialog appears, with
            // the limit from the last failed validation appended.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            FrmDialogo mensaje = new FrmDialogo();
            mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAMsjAlertaCAntidadNoDisponible + CantidadMaxima, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
        }
        /// <summary>
        /// Método que se encarga de recorrer la lista para definir los componenentes a descomponer.
        /// </summary>
        private void RealizaDescomposicion()
        {
            // The same warehouse the units were loaded for, since the list stays locked while
            // articles are chosen.
            Guid bodegaid = (Guid)lstBodega.SelectedValue;
            foreach (ArtDescomponer artDescompone in _ListartDescomponer)
            {
                foreach (sp_obtiene_und_art_descomp_Result deta in artDescompone.Lista)
                {
                    // Rows whose requirement is zero or null are skipped; a null comparison is
                    // false.
                    if (deta.artCantidadRequerida > 0)
                    {
                        // One controller call per unit row: chosen article, parent article,
                        // quantity and warehouse.
                        _ctrlComposicion.Descompone(artDescompone.ArtId, deta.artIDpadre, deta.artCantidadRequerida, bodegaid);
                    }
                }
            }
        }
        private void btnDescomponer_Click(object sender, EventArgs e)
        {
            // Does nothing when no article has been chosen.
            if (_ListartDescomponer.Count>0)
            {
                var confirmar = new FrmDialogo();
                // The answer is read from the dialog's DialogResult property after Show returns.
                confirmar.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAbmsjConfirma, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.SiNO);
                if (confirmar.DialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // After processing, both lists are emptied and the grid refreshed before
                    // refiltering, so every article shows again in the available grid.
                    RealizaDescomposicion();
                    _ListartDescomponer.Clear();
                    _idsNoPermitidos.Clear();
                    grdArtDescomponer.RefreshDataSource();
                    Filtrado();
                    var realizada = new FrmDialogo();
                    realizada.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAbmsjConfirmaMovs, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }
        private void srhBodega_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores typing while the list is locked, so the warehouse list cannot be rebound
            // under the chosen articles.
            if (!lstBodega.Enabled)
            {
                return;
            }
            // Typed text narrows the warehouse list; clearing the text reloads all warehouses.
            if (srhBodega.Text != string.Empty)
            {
                lstBodega.DataSource = _ctrlComposicion.CargaBodegas(srhBodega.Text);
            }
            else
            {
                lstBodega.DataSource = _ctrlComposicion.CargaBodegas();
            }
        }
        /// <summary>
        /// Replaces designer captions, prompts and tooltips with the texts from StringFormsUtil; it
        /// runs after InitializeComponent so these values win.
        /// </summary>
        private void AsignaTextoControles()
        {
            srhArticulo.Properties.NullValuePrompt = StringFormsUtil._invMAsrhArticuloNullvaluePrompt;
            srhBodega.Properties.NullValuePrompt = StringFormsUtil._invMAsrhBodegaNullvaluePrompt;
            colSku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colDescripcion.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            colMover.Caption = StringFormsUtil._invMAcolMoverCaption;
            gcdNombre.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            gcdSku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colEliminar.Caption = StringFormsUtil._invMAcolEliminarCaption;
            colCEsku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colCEPadren.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            colCERequiere.Caption = StringFormsUtil._invMAcolRequiere;
            colCEStock.Caption = StringFormsUtil._invMAcolStock;
            colCEPadreCant.Caption = StringFormsUtil._invMAcolCantidadContenida;
            lblColor.Text = StringFormsUtil._invMAchkColor;
            lblTalla.Text = StringFormsUtil._invMAchkTalla;
            srhBodega.ToolTip = StringFormsUtil._invMAsrhbodegaTooltip;
            lstBodega.ToolTip = StringFormsUtil._invMAlstBodegaTooltip;
            srhArticulo.ToolTip = StringFormsUtil._invMAsrharticulosTooltip;
            lkeTalla.ToolTip = StringFormsUtil._invMAchkTallaTooltip;
            lkeColor.ToolTip = StringFormsUtil._invMAchkColorTooltip;
            btnDescomponer.ToolTip = StringFormsUtil._invMAbtnDescomponerTooltip;
            btnAnular.ToolTip = StringFormsUtil._invbtnAnularTooltip;
            colEliminar.ToolTip = StringFormsUtil._invMsjColEliminarTooltipDescompone;
            colMover.ToolTip = StringFormsUtil._invMsjColMoverTooltipDescompone;
            colDescripcion.ToolTip = StringFormsUtil._invMsjColDescripcionTooltip;
            colSku.ToolTip = StringFormsUtil._invMsjColSkuTooltip;
            gcdSku.ToolTip = StringFormsUtil._invMsjColSkuTooltip;
            gcdNombre.ToolTip = StringFormsUtil._invMsjColDescripcionTooltip;
            lblArticulosDisponiblesDesc.Text = StringFormsUtil._invTextlblTextArticulosDisponiblesDesc;
            lblArticulosSeleccionadosDesc.Text = StringFormsUtil._invTextlblArticulosSeleccionadosDesc;
            btnDescomponer.Text = StringFormsUtil._genTextoBotonProcesar;
            btnAnular.Text = StringFormsUtil._genTextBtnCancelar;
        }

        /// <summary>
        /// Cancelling discards the chosen articles without calling the controller and unlocks
        /// warehouse selection.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            var confirmar = new FrmDialogo();
            if (confirmar.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.invMsjCompAnula,
                FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.SiNO) 
                == System.Windows.Forms.DialogResult.Yes)
            {
                _ListartDescomponer.Clear();
                _idsNoPermitidos.Clear();
                grdArtDescomponer.RefreshDataSource();
                lstBodega.Enabled = true;
            }
        }
        /// <summary>
        /// Any color change refilters, including picking either of the extra options.
        /// </summary>
        private void lkeColor_EditValueChanged(object sender, EventArgs e)
        {
            Filtrado();
        }
        /// <summary>
        /// Any size change refilters, including picking either of the extra options.
        /// </summary>
        private void lkeTalla_EditValueChanged(object sender, EventArgs e)
        {
            Filtrado();
        }

        #region Diseño

        /// <summary>
        /// Holds the binding sources built in InitializeComponent so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components only when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler; the lower grid gets gridViewContenidoEn
        /// as its "contenidoen" detail level, where only the required quantity column is editable,
        /// using the rpdCantidad mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewContenidoEn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCERequiere = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCEPadreCant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEPadren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEsku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdArtDescomponer = new DevExpress.XtraGrid.GridControl();
            this.gridViewArtDescomponer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcdSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcdNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhBodega = new DevExpress.XtraEditors.SearchControl();
            this.lstBodega = new DevExpress.XtraEditors.ListBoxControl();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lkeTalla = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invtallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTalla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTallas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeColor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhArticulo = new DevExpress.XtraEditors.SearchControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invcompuestodetalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlContenedor = new DevExpress.XtraEditors.PanelControl();
            this.lblArticulosDisponiblesDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblArticulosSeleccionadosDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblTalla = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.grdComposicion = new DevExpress.XtraGrid.GridControl();
            this.gridViewComposicion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorybtnMover = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.spobtieneundartdescompResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnDescomponer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContenidoEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArtDescomponer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArtDescomponer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcompuestodetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).BeginInit();
            this.pnlContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComposicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComposicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorybtnMover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spobtieneundartdescompResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewContenidoEn
            // 
            this.gridViewContenidoEn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCERequiere,
            this.colCEPadreCant,
            this.colCEPadren,
            this.colCEsku,
            this.colCEStock});
            this.gridViewContenidoEn.GridControl = this.grdArtDescomponer;
            this.gridViewContenidoEn.Name = "gridViewContenidoEn";
            this.gridViewContenidoEn.OptionsDetail.ShowDetailTabs = false;
            this.gridViewContenidoEn.OptionsView.ShowGroupPanel = false;
            this.gridViewContenidoEn.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewContenidoEn_InvalidRowException);
            this.gridViewContenidoEn.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewContenidoEn_BeforeLeaveRow);
            this.gridViewContenidoEn.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewContenidoEn_ValidateRow);
            // 
            // colCERequiere
            // 
            this.colCERequiere.Caption = "Cantidad Requerida";
            this.colCERequiere.ColumnEdit = this.rpdCantidad;
            this.colCERequiere.FieldName = "artCantidadRequerida";
            this.colCERequiere.Name = "colCERequiere";
            this.colCERequiere.OptionsFilter.AllowFilter = false;
            this.colCERequiere.Visible = true;
            this.colCERequiere.VisibleIndex = 4;
            // 
            // rpdCantidad
            // 
            this.rpdCantidad.AutoHeight = false;
            this.rpdCantidad.Mask.EditMask = "\\d{0,5}";
            this.rpdCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rpdCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.rpdCantidad.Name = "rpdCantidad";
            // 
            // colCEPadreCant
            // 
            this.colCEPadreCant.Caption = "Cantidad Contenida";
            this.colCEPadreCant.FieldName = "artCantidadConvertida";
            this.colCEPadreCant.Name = "colCEPadreCant";
            this.colCEPadreCant.OptionsColumn.ReadOnly = true;
            this.colCEPadreCant.OptionsFilter.AllowFilter = false;
            this.colCEPadreCant.Visible = true;
            this.colCEPadreCant.VisibleIndex = 2;
            // 
            // colCEPadren
            // 
            this.colCEPadren.Caption = "Nombre";
            this.colCEPadren.FieldName = "artPadreNombre";
            this.colCEPadren.Name = "colCEPadren";
            this.colCEPadren.OptionsColumn.ReadOnly = true;
            this.colCEPadren.OptionsFilter.AllowFilter = false;
            this.colCEPadren.Visible = true;
            this.colCEPadren.VisibleIndex = 1;
            // 
            // colCEsku
            // 
            this.colCEsku.Caption = "Sku";
            this.colCEsku.FieldName = "artPadreSku";
            this.colCEsku.Name = "colCEsku";
            this.colCEsku.OptionsColumn.ReadOnly = true;
            this.colCEsku.OptionsFilter.AllowFilter = false;
            this.colCEsku.Visible = true;
            this.colCEsku.VisibleIndex = 0;
            // 
            // colCEStock
            // 
            this.colCEStock.Caption = "Stock";
            this.colCEStock.FieldName = "artPadreStock";
            this.colCEStock.Name = "colCEStock";
            this.colCEStock.OptionsColumn.ReadOnly = true;
            this.colCEStock.OptionsFilter.AllowFilter = false;
            this.colCEStock.Visible = true;
            this.colCEStock.VisibleIndex = 3;
            // 
            // grdArtDescomponer
            // 
            this.grdArtDescomponer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            gridLevelNode1.LevelTemplate = this.gridViewContenidoEn;
            gridLevelNode1.RelationName = "contenidoen";
            this.grdArtDescomponer.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdArtDescomponer.Location = new System.Drawing.Point(168, 206);
            this.grdArtDescomponer.MainView = this.gridViewArtDescomponer;
            this.grdArtDescomponer.Name = "grdArtDescomponer";
            this.grdArtDescomponer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtnEliminar,
            this.rpdCantidad});
            this.grdArtDescomponer.Size = new System.Drawing.Size(624, 145);
            this.grdArtDescomponer.TabIndex = 8;
            this.grdArtDescomponer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArtDescomponer,
            this.gridViewContenidoEn});
            this.grdArtDescomponer.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.grdArtDescomponer_ViewRegistered);
            this.grdArtDescomponer.Click += new System.EventHandler(this.grdArtDescomponer_Click);
            // 
            // gridViewArtDescomponer
            // 
            this.gridViewArtDescomponer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEliminar,
            this.gcdSku,
            this.gcdNombre});
            this.gridViewArtDescomponer.GridControl = this.grdArtDescomponer;
            this.gridViewArtDescomponer.Name = "gridViewArtDescomponer";
            this.gridViewArtDescomponer.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewArtDescomponer.OptionsCustomization.AllowFilter = false;
            this.gridViewArtDescomponer.OptionsCustomization.AllowGroup = false;
            this.gridViewArtDescomponer.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewArtDescomponer.OptionsDetail.ShowDetailTabs = false;
            this.gridViewArtDescomponer.OptionsDetail.SmartDetailHeight = true;
            this.gridViewArtDescomponer.OptionsView.ShowGroupPanel = false;
            this.gridViewArtDescomponer.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewArtDescomponer_MasterRowGetRelationName);
            // 
            // colEliminar
            // 
            this.colEliminar.Caption = "Eliminar";
            this.colEliminar.ColumnEdit = this.rpbtnEliminar;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsFilter.AllowFilter = false;
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 2;
            this.colEliminar.Width = 77;
            // 
            // rpbtnEliminar
            // 
            this.rpbtnEliminar.AutoHeight = false;
            this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rpbtnEliminar.Name = "rpbtnEliminar";
            this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
            // 
            // gcdSku
            // 
            this.gcdSku.Caption = "SKU";
            this.gcdSku.FieldName = "sku";
            this.gcdSku.Name = "gcdSku";
            this.gcdSku.OptionsColumn.ReadOnly = true;
            this.gcdSku.OptionsFilter.AllowFilter = false;
            this.gcdSku.Visible = true;
            this.gcdSku.VisibleIndex = 0;
            this.gcdSku.Width = 313;
            // 
            // gcdNombre
            // 
            this.gcdNombre.Caption = "Nombre";
            this.gcdNombre.FieldName = "ArtNombre";
            this.gcdNombre.Name = "gcdNombre";
            this.gcdNombre.OptionsColumn.ReadOnly = true;
            this.gcdNombre.OptionsFilter.AllowFilter = false;
            this.gcdNombre.Visible = true;
            this.gcdNombre.VisibleIndex = 1;
            this.gcdNombre.Width = 688;
            // 
            // srhBodega
            // 
            this.srhBodega.Location = new System.Drawing.Point(9, 8);
            this.srhBodega.Name = "srhBodega";
            this.srhBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBodega.Size = new System.Drawing.Size(135, 20);
            this.srhBodega.TabIndex = 0;
            this.srhBodega.EditValueChanged += new System.EventHandler(this.srhBodega_EditValueChanged);
            // 
            // lstBodega
            // 
            this.lstBodega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstBodega.DataSource = this.invbodegaBindingSource;
            this.lstBodega.DisplayMember = "bod_descripcion_dsc";
            this.lstBodega.Location = new System.Drawing.Point(9, 34);
            this.lstBodega.Name = "lstBodega";
            this.lstBodega.Size = new System.Drawing.Size(135, 317);
            this.lstBodega.TabIndex = 1;
            this.lstBodega.ValueMember = "bod_id_idt";
            this.lstBodega.SelectedValueChanged += new System.EventHandler(this.lstBodega_SelectedValueChanged);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // lkeTalla
            // 
            this.lkeTalla.Location = new System.Drawing.Point(196, 8);
            this.lkeTalla.Name = "lkeTalla";
            this.lkeTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTalla.Properties.DataSource = this.invtallaBindingSource;
            this.lkeTalla.Properties.DisplayMember = "tll_nombre_nbr";
            this.lkeTalla.Properties.NullText = "";
            this.lkeTalla.Properties.ValueMember = "tll_id_idt";
            this.lkeTalla.Properties.View = this.gridViewTalla;
            this.lkeTalla.Size = new System.Drawing.Size(127, 20);
            this.lkeTalla.TabIndex = 4;
            this.lkeTalla.EditValueChanged += new System.EventHandler(this.lkeTalla_EditValueChanged);
            // 
            // invtallaBindingSource
            // 
            this.invtallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_talla);
            // 
            // gridViewTalla
            // 
            this.gridViewTalla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTallas});
            this.gridViewTalla.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewTalla.Name = "gridViewTalla";
            this.gridViewTalla.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTalla.OptionsCustomization.AllowFilter = false;
            this.gridViewTalla.OptionsCustomization.AllowGroup = false;
            this.gridViewTalla.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTalla.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTalla.OptionsView.ShowGroupPanel = false;
            // 
            // colTallas
            // 
            this.colTallas.Caption = "Tallas";
            this.colTallas.FieldName = "tll_nombre_nbr";
            this.colTallas.Name = "colTallas";
            this.colTallas.Visible = true;
            this.colTallas.VisibleIndex = 0;
            // 
            // lkeColor
            // 
            this.lkeColor.Location = new System.Drawing.Point(374, 8);
            this.lkeColor.Name = "lkeColor";
            this.lkeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeColor.Properties.DataSource = this.invcolorBindingSource;
            this.lkeColor.Properties.DisplayMember = "clr_nombre_nbr";
            this.lkeColor.Properties.NullText = "";
            this.lkeColor.Properties.ValueMember = "clr_id_idt";
            this.lkeColor.Properties.View = this.gridViewColor;
            this.lkeColor.Size = new System.Drawing.Size(127, 20);
            this.lkeColor.TabIndex = 5;
            this.lkeColor.EditValueChanged += new System.EventHandler(this.lkeColor_EditValueChanged);
            // 
            // invcolorBindingSource
            // 
            this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
            // 
            // gridViewColor
            // 
            this.gridViewColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColor});
            this.gridViewColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewColor.Name = "gridViewColor";
            this.gridViewColor.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewColor.OptionsCustomization.AllowFilter = false;
            this.gridViewColor.OptionsCustomization.AllowGroup = false;
            this.gridViewColor.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewColor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewColor.OptionsView.ShowGroupPanel = false;
            // 
            // colColor
            // 
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "clr_nombre_nbr";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 0;
            // 
            // srhArticulo
            // 
            this.srhArticulo.Location = new System.Drawing.Point(538, 8);
            this.srhArticulo.Name = "srhArticulo";
            this.srhArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhArticulo.Size = new System.Drawing.Size(255, 20);
            this.srhArticulo.TabIndex = 6;
            this.srhArticulo.EditValueChanged += new System.EventHandler(this.srhArticulo_EditValueChanged);
            // 
            // invarticuloBindingSource
            // 
            this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
            // 
            // invcompuestodetalleBindingSource
            // 
            this.invcompuestodetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_compuesto_detalle);
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.Controls.Add(this.lblArticulosDisponiblesDesc);
            this.pnlContenedor.Controls.Add(this.lblArticulosSeleccionadosDesc);
            this.pnlContenedor.Controls.Add(this.lblTalla);
            this.pnlContenedor.Controls.Add(this.lblColor);
            this.pnlContenedor.Controls.Add(this.grdComposicion);
            this.pnlContenedor.Controls.Add(this.grdArtDescomponer);
            this.pnlContenedor.Controls.Add(this.srhArticulo);
            this.pnlContenedor.Controls.Add(this.lkeColor);
            this.pnlContenedor.Controls.Add(this.lkeTalla);
            this.pnlContenedor.Controls.Add(this.lstBodega);
            this.pnlContenedor.Controls.Add(this.srhBodega);
            this.pnlContenedor.Location = new System.Drawing.Point(2, 80);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(818, 378);
            this.pnlContenedor.TabIndex = 8;
            // 
            // lblArticulosDisponiblesDesc
            // 
            this.lblArticulosDisponiblesDesc.Location = new System.Drawing.Point(168, 34);
            this.lblArticulosDisponiblesDesc.Name = "lblArticulosDisponiblesDesc";
            this.lblArticulosDisponiblesDesc.Size = new System.Drawing.Size(63, 13);
            this.lblArticulosDisponiblesDesc.TabIndex = 12;
            this.lblArticulosDisponiblesDesc.Text = "labelControl1";
            // 
            // lblArticulosSeleccionadosDesc
            // 
            this.lblArticulosSeleccionadosDesc.Location = new System.Drawing.Point(168, 187);
            this.lblArticulosSeleccionadosDesc.Name = "lblArticulosSeleccionadosDesc";
            this.lblArticulosSeleccionadosDesc.Size = new System.Drawing.Size(63, 13);
            this.lblArticulosSeleccionadosDesc.TabIndex = 12;
            this.lblArticulosSeleccionadosDesc.Text = "labelControl1";
            // 
            // lblTalla
            // 
            this.lblTalla.Location = new System.Drawing.Point(168, 11);
            this.lblTalla.Name = "lblTalla";
            this.lblTalla.Size = new System.Drawing.Size(22, 13);
            this.lblTalla.TabIndex = 11;
            this.lblTalla.Text = "Talla";
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(343, 11);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(25, 13);
            this.lblColor.TabIndex = 10;
            this.lblColor.Text = "Color";
            // 
            // grdComposicion
            // 
            this.grdComposicion.DataSource = this.invarticuloBindingSource;
            this.grdComposicion.Location = new System.Drawing.Point(168, 53);
            this.grdComposicion.MainView = this.gridViewComposicion;
            this.grdComposicion.Name = "grdComposicion";
            this.grdComposicion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorybtnMover});
            this.grdComposicion.Size = new System.Drawing.Size(624, 128);
            this.grdComposicion.TabIndex = 9;
            this.grdComposicion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComposicion});
            // 
            // gridViewComposicion
            // 
            this.gridViewComposicion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescripcion,
            this.colSku,
            this.colMover});
            this.gridViewComposicion.GridControl = this.grdComposicion;
            this.gridViewComposicion.Name = "gridViewComposicion";
            this.gridViewComposicion.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewComposicion.OptionsCustomization.AllowFilter = false;
            this.gridViewComposicion.OptionsCustomization.AllowGroup = false;
            this.gridViewComposicion.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewComposicion.OptionsView.ShowGroupPanel = false;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripcion";
            this.colDescripcion.FieldName = "art_nombre_nbr";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.OptionsFilter.AllowFilter = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 201;
            // 
            // colSku
            // 
            this.colSku.Caption = "SKU";
            this.colSku.FieldName = "art_sku_cod";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.OptionsFilter.AllowFilter = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 353;
            // 
            // colMover
            // 
            this.colMover.Caption = "Mover";
            this.colMover.ColumnEdit = this.repositorybtnMover;
            this.colMover.Name = "colMover";
            this.colMover.OptionsFilter.AllowFilter = false;
            this.colMover.Visible = true;
            this.colMover.VisibleIndex = 2;
            this.colMover.Width = 52;
            // 
            // repositorybtnMover
            // 
            this.repositorybtnMover.AutoHeight = false;
            this.repositorybtnMover.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._63_ingresarDatos, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositorybtnMover.Name = "repositorybtnMover";
            this.repositorybtnMover.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositorybtnMover.Click += new System.EventHandler(this.repositorybtnMover_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnDescomponer);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(832, 74);
            this.panelControl1.TabIndex = 9;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.Image = global::PuntoVentas.Inventario.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(766, 12);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 2;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnDescomponer
            // 
            this.btnDescomponer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDescomponer.Image = global::PuntoVentas.Inventario.Properties.Resources._45_Aceptar;
            this.btnDescomponer.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDescomponer.Location = new System.Drawing.Point(706, 12);
            this.btnDescomponer.Name = "btnDescomponer";
            this.btnDescomponer.Size = new System.Drawing.Size(54, 54);
            this.btnDescomponer.TabIndex = 0;
            this.btnDescomponer.Click += new System.EventHandler(this.btnDescomponer_Click);
            // 
            // FrmDescomposicionArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 470);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlContenedor);
            this.Name = "FrmDescomposicionArticulos";
            this.Resize += new System.EventHandler(this.FrmComposicionArticulos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContenidoEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArtDescomponer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArtDescomponer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcompuestodetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).EndInit();
            this.pnlContenedor.ResumeLayout(false);
            this.pnlContenedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComposicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComposicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorybtnMover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spobtieneundartdescompResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SearchControl srhBodega;
        /// <summary>
        /// Displays bod_descripcion_dsc and returns bod_id_idt as SelectedValue, which the code
        /// casts to Guid.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstBodega;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTalla;
        private System.Windows.Forms.BindingSource invtallaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTalla;
        private DevExpress.XtraEditors.GridLookUpEdit lkeColor;
        private System.Windows.Forms.BindingSource invcolorBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColor;
        private DevExpress.XtraEditors.SearchControl srhArticulo;
        private System.Windows.Forms.BindingSource invcompuestodetalleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraEditors.PanelControl pnlContenedor;
        private DevExpress.XtraGrid.Columns.GridColumn colTallas;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        /// <summary>
        /// Master rows are ArtDescomponer items; detail rows are their unit rows shown through
        /// gridViewContenidoEn.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdArtDescomponer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArtDescomponer;
        private DevExpress.XtraGrid.Columns.GridColumn gcdSku;
        private DevExpress.XtraGrid.Columns.GridColumn gcdNombre;
        private System.Windows.Forms.BindingSource spobtieneundartdescompResultBindingSource;
        private System.Windows.Forms.BindingSource invarticuloBindingSource;
        /// <summary>
        /// Detail view whose ValidateRow and InvalidRowException handlers enforce the available
        /// quantity.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContenidoEn;
        private DevExpress.XtraGrid.Columns.GridColumn colCERequiere;
        private DevExpress.XtraGrid.Columns.GridColumn colCEPadreCant;
        private DevExpress.XtraGrid.Columns.GridColumn colCEPadren;
        private DevExpress.XtraGrid.Columns.GridColumn colCEsku;
        private DevExpress.XtraGrid.Columns.GridColumn colCEStock;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDescomponer;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraGrid.GridControl grdComposicion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComposicion;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colMover;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositorybtnMover;
        private DevExpress.XtraEditors.LabelControl lblTalla;
        private DevExpress.XtraEditors.LabelControl lblColor;
        /// <summary>
        /// Editor on the required quantity column, the only editable column in the detail view.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdCantidad;
        private DevExpress.XtraEditors.LabelControl lblArticulosDisponiblesDesc;
        private DevExpress.XtraEditors.LabelControl lblArticulosSeleccionadosDesc;

        #endregion
    }
}
