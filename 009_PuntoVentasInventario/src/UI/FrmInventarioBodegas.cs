/*
 * Shows a list of warehouses beside a grid of one warehouse's stock rows, with columns for
 * quantity in stock, quantity reserved and quantity pre-invoiced. When the form is shown it loads
 * stock with no warehouse id and the full warehouse list, both through the controller. Typing in
 * the warehouse search asks the controller for a filtered warehouse list. Picking a warehouse
 * stores it in _InvBodega and reloads that warehouse's stock into the grid. The article search
 * reuses _InvBodega, so it always filters the stock of the last warehouse picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Util;


namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Clase que permite la interaccion para buscar un artículo en los las bodegas
    /// </summary>
    public class FrmInventarioBodegas : FormularioUsuarioAutenticado
    {
        #region Atributos
        /// <summary>
        /// El atributo para acceder al Controlador
        /// </summary>
        private CtrlInvBodegas _controladorInvBodegas = new CtrlInvBodegas();
        /// <summary>
        /// Entidad de tipo Bodega Seleccionada
        /// </summary>
        private inv_bodega _InvBodega = new inv_bodega();
        #endregion Atributos

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="modulo">Identifica el módulo al que pertenece el formulario</param>
        public FrmInventarioBodegas(Modulo modulo)
            : base(modulo)
        {
            // Must run first: every control touched by the next lines is created inside
            // InitializeComponent, and using one earlier would throw a NullReferenceException.
            InitializeComponent();
            // Replaces the tooltips, captions and prompts set by the designer with the shared
            // strings from StringFormsUtil.
            AsignarTextosAControles();
            ListaEstilo.EstiloLinea(lstBodegas);
            ValidacionUtil.PintarLineas(gridView1);
            // repositoryItemTxtCantidad is the editor for all three quantity columns, so this one
            // call masks stock, reserved and pre-invoiced values alike.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }

        #region Metodos
        /// <summary>
        /// Inicializando el control a cargar por primera vez de inventario por bodega
        /// </summary>
        public void CargaInvBodega()
        {
            // Passes null instead of a warehouse id. The rows it gets depend on how the controller
            // treats a missing id.
            List<inv_stock_articulo_bodega> resultado = _controladorInvBodegas.CargarInvBodega(null);
            invstockarticulobodegaBindingSource.DataSource = resultado;
        }

        /// <summary>
        /// Inicializando el control a cargar las bodegas
        /// </summary>
        public void CargaBodegas(string criterio = "")
        {
            // With the default empty criterio, this is the load used when the form opens.
            List<inv_bodega> resultado = _controladorInvBodegas.CargarBodegas(criterio);
            invbodegaBindingSource.DataSource = resultado;
        }
        #endregion Metodos

        /// <summary>
        /// Manejador del evento que se ejecuta una vez que se haya mostrado el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInventarioBodegas_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the constructor has finished, so both loads happen once the
            // form is on screen.
            CargaInvBodega();
            CargaBodegas();
        }

        /// <summary>
        /// Manejador del evento que se ejecuta al seleccionar un nuevo valor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srhBuscaBodega_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Manejador del evento que se ejecuta cuando cambie el valor del control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srhBuscaBodega_EditValueChanged(object sender, EventArgs e)
        {
            // The search box's current text is the filter on every keystroke. Clearing the box
            // sends an empty criterio, the same as the first load.
            string criterio = srhBuscaBodega.Text;
            List<inv_bodega> resultado = _controladorInvBodegas.CargarBodegas(criterio);
            invbodegaBindingSource.DataSource = resultado;
        }

        /// <summary>
        /// Metodo que se ejecuta cuando se cambia el valor de la bodega
        /// </summary>
        private void BodegaSeleccionada()
        {
            // as gives null when the list has no selected item. This can happen after a warehouse
            // search empties the list.
            _InvBodega = lstBodegas.SelectedItem as inv_bodega;
            // On null the grid keeps the rows it already shows. _InvBodega stays null, so the
            // article filter does nothing until another warehouse is picked.
            if (_InvBodega == null)
                return;

            List<inv_stock_articulo_bodega> resultado = _controladorInvBodegas.CargarInvBodega(_InvBodega.bod_id_idt);
            invstockarticulobodegaBindingSource.DataSource = resultado;
        }

        /// <summary>
        /// Manejador del evento que se ejecuta al seleccionar un nuevo valor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstBodegas_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every change of selection in the list goes through BodegaSeleccionada, which keeps
            // _InvBodega in step with the grid.
            BodegaSeleccionada();
        }

        /// <summary>
        /// Manejador de evento que se ejecuta cuando se cambie el valor del filtro de artículos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srhArticulo_EditValueChanged(object sender, EventArgs e)
        {
            // Before any pick, _InvBodega holds the new empty entity from its field initializer,
            // not null, so this check only stops the filter after a selection has cleared.
            if (_InvBodega == null)
                return;

            string criterio = srhArticulo.Text;
            // Asks the controller again for the full stock instead of filtering the grid's current
            // rows. Each keystroke therefore filters from the complete set and never narrows an
            // earlier result.
            List<inv_stock_articulo_bodega> resultado = _controladorInvBodegas.CargarInvBodega(_InvBodega.bod_id_idt);
            // Upper-casing both sides makes the match ignore case. For example, "caf" becomes
            // "CAF" and matches a name "Café Molido" ("CAFÉ MOLIDO"). A row is kept if the text
            // appears in either the name or the SKU code.
            resultado = resultado.Where(p => p.inv_articulo.art_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) || p.inv_articulo.art_sku_cod.ToUpper().Contains(srhArticulo.Text.ToUpper())).ToList();
            invstockarticulobodegaBindingSource.DataSource = resultado;
        }

        /// <summary>
        /// Manejador del evento que se ejecuta al cambiar el tamaño del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInventarioBodegas_Resize(object sender, EventArgs e)
        {
            // Re-centres the panel that holds all the controls on every resize, so the layout
            // stays centred as the window size changes.
            Alineado.CentrarPanel(panelInvBodega);
        }

        /// <summary>
        /// Metodo para asignar los textos a los tooltips, captions y to String a los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            //tooltips
            srhBuscaBodega.ToolTip = StringFormsUtil._invTooltipSrhBuscaBodInvBod;
            // The tooltips for the list and the article search are set here as well; this replaces
            // their designer text.
            lstBodegas.ToolTip = StringFormsUtil._invTooltipLstBodInvBod;
            srhArticulo.ToolTip = StringFormsUtil._invTooltipSrhBuscaArtInvBod;
            colsku_sku_cod.ToolTip = StringFormsUtil._invTooltipColCodGridInvBod;
            colsku_descripcion_dsl.ToolTip = StringFormsUtil._invTooltipColArtGridInvBod;
            colsku_cantidad_ctd.ToolTip = StringFormsUtil._invTooltipColCantGridInvBod;
            colapa_cantidad_ctd.ToolTip = StringFormsUtil._invTooltipColApartGridInvBod;
            colPrefacturados.ToolTip = StringFormsUtil._invTooltipColPrefGridInvBod;
            //captions
            colsku_sku_cod.Caption = StringFormsUtil._invCaptColCodGridInvBod;
            // The stock column takes the general "quantity" text, not a caption specific to this
            // form.
            colsku_descripcion_dsl.Caption = StringFormsUtil._invCaptColArtGridInvBod;
            colsku_cantidad_ctd.Caption = StringFormsUtil._genTextCantidad;
            colapa_cantidad_ctd.Caption = StringFormsUtil._invCaptColApartGridInvBod;
            colPrefacturados.Caption = StringFormsUtil._invCaptColPrefGridInvBod;
            //tooltips de texto en los  cuadros de texto
            srhBuscaBodega.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaBodInvBod;
            // NullValuePrompt is the faint hint the search boxes show while they are empty.
            srhArticulo.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaArtInvBod;
        }
        #region ..Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base class releases resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstBodegas = new DevExpress.XtraEditors.ListBoxControl();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.srhBuscaBodega = new DevExpress.XtraEditors.SearchControl();
            this.gridInvStockBodega = new DevExpress.XtraGrid.GridControl();
            this.invstockarticulobodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsku_sku_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_descripcion_dsl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colapa_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefacturados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invstockskubodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.srhArticulo = new DevExpress.XtraEditors.SearchControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelInvBodega = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lstBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvStockBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockskubodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInvBodega)).BeginInit();
            this.panelInvBodega.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstBodegas
            // 
            this.lstBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstBodegas.DataSource = this.invbodegaBindingSource;
            this.lstBodegas.DisplayMember = "bod_descripcion_dsc";
            this.lstBodegas.Location = new System.Drawing.Point(5, 36);
            this.lstBodegas.Name = "lstBodegas";
            this.lstBodegas.Size = new System.Drawing.Size(173, 345);
            this.lstBodegas.TabIndex = 2;
            this.lstBodegas.ToolTip = "Lista de bodegas";
            this.lstBodegas.ValueMember = "bod_id_idt";
            this.lstBodegas.SelectedValueChanged += new System.EventHandler(this.lstBodegas_SelectedValueChanged);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // srhBuscaBodega
            // 
            this.srhBuscaBodega.Location = new System.Drawing.Point(5, 4);
            this.srhBuscaBodega.Name = "srhBuscaBodega";
            this.srhBuscaBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaBodega.Properties.NullValuePrompt = "Buscar bodega...";
            this.srhBuscaBodega.Size = new System.Drawing.Size(173, 20);
            this.srhBuscaBodega.TabIndex = 1;
            this.srhBuscaBodega.ToolTip = "Filtrar bodegas por su descripción";
            this.srhBuscaBodega.EditValueChanged += new System.EventHandler(this.srhBuscaBodega_EditValueChanged);
            // 
            // gridInvStockBodega
            // 
            this.gridInvStockBodega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridInvStockBodega.DataSource = this.invstockarticulobodegaBindingSource;
            this.gridInvStockBodega.Location = new System.Drawing.Point(202, 36);
            this.gridInvStockBodega.MainView = this.gridView1;
            this.gridInvStockBodega.Name = "gridInvStockBodega";
            this.gridInvStockBodega.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtCantidad});
            this.gridInvStockBodega.Size = new System.Drawing.Size(419, 345);
            this.gridInvStockBodega.TabIndex = 4;
            this.gridInvStockBodega.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // invstockarticulobodegaBindingSource
            // 
            this.invstockarticulobodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_stock_articulo_bodega);
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsku_sku_cod,
            this.colsku_descripcion_dsl,
            this.colsku_cantidad_ctd,
            this.colapa_cantidad_ctd,
            this.colPrefacturados});
            this.gridView1.GridControl = this.gridInvStockBodega;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsku_sku_cod
            // 
            this.colsku_sku_cod.Caption = "Código";
            this.colsku_sku_cod.FieldName = "inv_articulo.art_sku_cod";
            this.colsku_sku_cod.Name = "colsku_sku_cod";
            this.colsku_sku_cod.OptionsColumn.AllowEdit = false;
            this.colsku_sku_cod.OptionsColumn.ReadOnly = true;
            this.colsku_sku_cod.OptionsColumn.ShowInExpressionEditor = false;
            this.colsku_sku_cod.OptionsFilter.AllowFilter = false;
            this.colsku_sku_cod.ToolTip = "Código del artículo";
            this.colsku_sku_cod.Visible = true;
            this.colsku_sku_cod.VisibleIndex = 0;
            // 
            // colsku_descripcion_dsl
            // 
            this.colsku_descripcion_dsl.Caption = "Artículo";
            this.colsku_descripcion_dsl.FieldName = "inv_articulo.art_nombre_nbr";
            this.colsku_descripcion_dsl.Name = "colsku_descripcion_dsl";
            this.colsku_descripcion_dsl.OptionsColumn.AllowEdit = false;
            this.colsku_descripcion_dsl.OptionsColumn.ReadOnly = true;
            this.colsku_descripcion_dsl.OptionsFilter.AllowFilter = false;
            this.colsku_descripcion_dsl.ToolTip = "Nombre del artículo";
            this.colsku_descripcion_dsl.Visible = true;
            this.colsku_descripcion_dsl.VisibleIndex = 1;
            // 
            // colsku_cantidad_ctd
            // 
            this.colsku_cantidad_ctd.Caption = "Cantidad";
            this.colsku_cantidad_ctd.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colsku_cantidad_ctd.FieldName = "sab_cantidad_stock_ctd";
            this.colsku_cantidad_ctd.Name = "colsku_cantidad_ctd";
            this.colsku_cantidad_ctd.OptionsColumn.ReadOnly = true;
            this.colsku_cantidad_ctd.OptionsFilter.AllowFilter = false;
            this.colsku_cantidad_ctd.ToolTip = "Cantidad de unidades del artículo en bodega";
            this.colsku_cantidad_ctd.Visible = true;
            this.colsku_cantidad_ctd.VisibleIndex = 2;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // colapa_cantidad_ctd
            // 
            this.colapa_cantidad_ctd.Caption = "Apartados";
            this.colapa_cantidad_ctd.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colapa_cantidad_ctd.FieldName = "sab_cantidad_apartado_ctd";
            this.colapa_cantidad_ctd.Name = "colapa_cantidad_ctd";
            this.colapa_cantidad_ctd.OptionsColumn.ReadOnly = true;
            this.colapa_cantidad_ctd.OptionsFilter.AllowFilter = false;
            this.colapa_cantidad_ctd.ToolTip = "Cantidad de artículos reservados por Apartado";
            this.colapa_cantidad_ctd.Visible = true;
            this.colapa_cantidad_ctd.VisibleIndex = 3;
            // 
            // colPrefacturados
            // 
            this.colPrefacturados.Caption = "Prefacturados";
            this.colPrefacturados.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colPrefacturados.FieldName = "sab_cantidad_prefactura_ctd";
            this.colPrefacturados.Name = "colPrefacturados";
            this.colPrefacturados.OptionsColumn.ReadOnly = true;
            this.colPrefacturados.OptionsFilter.AllowFilter = false;
            this.colPrefacturados.Visible = true;
            this.colPrefacturados.VisibleIndex = 4;
            // 
            // srhArticulo
            // 
            this.srhArticulo.Location = new System.Drawing.Point(248, 4);
            this.srhArticulo.Name = "srhArticulo";
            this.srhArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhArticulo.Properties.NullValuePrompt = "Buscar artículo...";
            this.srhArticulo.Size = new System.Drawing.Size(373, 20);
            this.srhArticulo.TabIndex = 3;
            this.srhArticulo.ToolTip = "Filtrar artículos por código o nombre";
            this.srhArticulo.EditValueChanged += new System.EventHandler(this.srhArticulo_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(202, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Artículo:";
            // 
            // panelInvBodega
            // 
            this.panelInvBodega.Controls.Add(this.srhBuscaBodega);
            this.panelInvBodega.Controls.Add(this.labelControl1);
            this.panelInvBodega.Controls.Add(this.lstBodegas);
            this.panelInvBodega.Controls.Add(this.srhArticulo);
            this.panelInvBodega.Controls.Add(this.gridInvStockBodega);
            this.panelInvBodega.Location = new System.Drawing.Point(12, 30);
            this.panelInvBodega.Name = "panelInvBodega";
            this.panelInvBodega.Size = new System.Drawing.Size(644, 386);
            this.panelInvBodega.TabIndex = 53;
            // 
            // FrmInventarioBodegas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 447);
            this.Controls.Add(this.panelInvBodega);
            this.Name = "FrmInventarioBodegas";
            this.Text = "FrmInventarioBodegas";
            this.Shown += new System.EventHandler(this.FrmInventarioBodegas_Shown);
            this.Resize += new System.EventHandler(this.FrmInventarioBodegas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lstBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvStockBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockskubodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInvBodega)).EndInit();
            this.panelInvBodega.ResumeLayout(false);
            this.panelInvBodega.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The designer controls. The event handlers above reach them through these fields.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstBodegas;
        private DevExpress.XtraEditors.SearchControl srhBuscaBodega;
        private DevExpress.XtraGrid.GridControl gridInvStockBodega;
        private System.Windows.Forms.BindingSource invstockskubodegaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_sku_cod;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_descripcion_dsl;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_cantidad_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colapa_cantidad_ctd;
        /// <summary>
        /// Data source of lstBodegas. Each warehouse search replaces its DataSource with a new
        /// list.
        /// </summary>
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraEditors.SearchControl srhArticulo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Data source of the grid. Each stock load or article filter replaces its DataSource with
        /// a new list.
        /// </summary>
        private System.Windows.Forms.BindingSource invstockarticulobodegaBindingSource;
        private DevExpress.XtraEditors.PanelControl panelInvBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefacturados;
        /// <summary>
        /// One editor shared by the three quantity columns. It carries the decimal mask applied in
        /// the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;

        #endregion
    }
}
