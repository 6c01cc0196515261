namespace PuntoVentas.Inventario.UI
{
    partial class FrmMovimientoBodega
    {
        /// <summary>
        /// Creates and initializes the designer components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovimientoBodega));
            this.lstBodOrigen = new DevExpress.XtraEditors.ListBoxControl();
            this.lstBodDestino = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBodOrigen = new DevExpress.XtraEditors.SearchControl();
            this.srhBodDestino = new DevExpress.XtraEditors.SearchControl();
            this.invstockarticulobodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdDestino = new DevExpress.XtraGrid.GridControl();
            this.invmovimientoarticulodetalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewDestino = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ArticuloAgregado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoAgregar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CantidadAgregar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.BodegaAgregar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdlookupeditBodegaDestino = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridViewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBOdega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSeries = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Eliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarMov = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lkeBodegaDestino = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.srhInvDestino = new DevExpress.XtraEditors.SearchControl();
            this.srhInvOrigen = new DevExpress.XtraEditors.SearchControl();
            this.invmovimientoarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.invtallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invubicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lkeColor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdVColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.lblO = new DevExpress.XtraEditors.LabelControl();
            this.lblD = new DevExpress.XtraEditors.LabelControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.listadEntradsSalidas = new System.Windows.Forms.BindingSource(this.components);
            this.panelMovBodegas = new DevExpress.XtraEditors.PanelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.spnCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.btBusquedaProductoArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblUbicacion = new DevExpress.XtraEditors.LabelControl();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblTalla = new DevExpress.XtraEditors.LabelControl();
            this.lkeFamilia = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invfamiliaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDepartamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeUbicacion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewUbicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colubicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtFechaMov = new DevExpress.XtraEditors.CustomDateEdit();
            this.lkeClasificacion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invclasificaciontipomovimientoarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkeTalla = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewTalla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpMovimientos = new FastReport.Report();
            this.listadoMovimientosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serieLigadaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rpEntradaSalida = new FastReport.Report();
            this.listadEntradsSalidass = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lstBodOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBodDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticulodetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlookupeditBodegaDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridViewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodegaDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhInvDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhInvOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listadEntradsSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovBodegas)).BeginInit();
            this.panelMovBodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaMov.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeClasificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invclasificaciontipomovimientoarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadoMovimientosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieLigadaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpEntradaSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadEntradsSalidass)).BeginInit();
            this.SuspendLayout();
            // 
            // lstBodOrigen
            // 
            this.lstBodOrigen.DisplayMember = "Nombre";
            this.lstBodOrigen.Location = new System.Drawing.Point(8, 75);
            this.lstBodOrigen.Name = "lstBodOrigen";
            this.lstBodOrigen.Size = new System.Drawing.Size(143, 74);
            this.lstBodOrigen.TabIndex = 2;
            this.lstBodOrigen.ToolTip = "Lista de bodegas de origen";
            this.lstBodOrigen.ValueMember = "Id";
            this.lstBodOrigen.SelectedIndexChanged += new System.EventHandler(this.lstBodOrigen_SelectedIndexChanged);
            this.lstBodOrigen.SelectedValueChanged += new System.EventHandler(this.lstBodOrigen_SelectedValueChanged);
            this.lstBodOrigen.Leave += new System.EventHandler(this.lstBodOrigen_Leave);
            // 
            // lstBodDestino
            // 
            this.lstBodDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstBodDestino.DisplayMember = "Nombre";
            this.lstBodDestino.Location = new System.Drawing.Point(8, 224);
            this.lstBodDestino.Name = "lstBodDestino";
            this.lstBodDestino.Size = new System.Drawing.Size(143, 191);
            this.lstBodDestino.TabIndex = 13;
            this.lstBodDestino.ToolTip = "Lista de bodegas de destino";
            this.lstBodDestino.ValueMember = "Id";
            this.lstBodDestino.SelectedIndexChanged += new System.EventHandler(this.lstBodDestino_SelectedIndexChanged);
            this.lstBodDestino.Leave += new System.EventHandler(this.lstBodDestino_Leave);
            // 
            // srhBodOrigen
            // 
            this.srhBodOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.srhBodOrigen.Location = new System.Drawing.Point(8, 49);
            this.srhBodOrigen.Name = "srhBodOrigen";
            this.srhBodOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBodOrigen.Properties.NullValuePrompt = "Bodega a buscar...";
            this.srhBodOrigen.Size = new System.Drawing.Size(143, 20);
            this.srhBodOrigen.TabIndex = 1;
            this.srhBodOrigen.ToolTip = "Filtrar bodegas por su nombre";
            this.srhBodOrigen.EditValueChanged += new System.EventHandler(this.srhBodOrigen_EditValueChanged);
            // 
            // srhBodDestino
            // 
            this.srhBodDestino.Location = new System.Drawing.Point(8, 197);
            this.srhBodDestino.Name = "srhBodDestino";
            this.srhBodDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBodDestino.Properties.NullValuePrompt = "Bodega a buscar...";
            this.srhBodDestino.Size = new System.Drawing.Size(143, 20);
            this.srhBodDestino.TabIndex = 12;
            this.srhBodDestino.ToolTip = "Filtrar bodegas por su nombre";
            this.srhBodDestino.EditValueChanged += new System.EventHandler(this.srhBodDestino_EditValueChanged);
            // 
            // invstockarticulobodegaBindingSource
            // 
            this.invstockarticulobodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_stock_articulo_bodega);
            // 
            // grdDestino
            // 
            this.grdDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdDestino.DataSource = this.invmovimientoarticulodetalleBindingSource;
            this.grdDestino.Location = new System.Drawing.Point(163, 201);
            this.grdDestino.MainView = this.grdViewDestino;
            this.grdDestino.Name = "grdDestino";
            this.grdDestino.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkeBodegaDestino,
            this.btnEliminarMov,
            this.edtCantidad,
            this.grdlookupeditBodegaDestino,
            this.btnSeries});
            this.grdDestino.Size = new System.Drawing.Size(674, 214);
            this.grdDestino.TabIndex = 15;
            this.grdDestino.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDestino});
            // 
            // invmovimientoarticulodetalleBindingSource
            // 
            this.invmovimientoarticulodetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_movimiento_articulo_detalle);
            // 
            // grdViewDestino
            // 
            this.grdViewDestino.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdViewDestino.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewDestino.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdViewDestino.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewDestino.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ArticuloAgregado,
            this.CodigoAgregar,
            this.CantidadAgregar,
            this.BodegaAgregar,
            this.colSeries,
            this.Eliminar});
            this.grdViewDestino.GridControl = this.grdDestino;
            this.grdViewDestino.Name = "grdViewDestino";
            this.grdViewDestino.OptionsMenu.EnableColumnMenu = false;
            this.grdViewDestino.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewDestino.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewDestino.OptionsView.ShowGroupPanel = false;
            this.grdViewDestino.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDestino_CellValueChanged);
            // 
            // ArticuloAgregado
            // 
            this.ArticuloAgregado.Caption = "Artículo";
            this.ArticuloAgregado.FieldName = "inv_articulo.art_nombre_nbr";
            this.ArticuloAgregado.Name = "ArticuloAgregado";
            this.ArticuloAgregado.OptionsColumn.AllowEdit = false;
            this.ArticuloAgregado.OptionsColumn.AllowMove = false;
            this.ArticuloAgregado.OptionsFilter.AllowFilter = false;
            this.ArticuloAgregado.ToolTip = "Nombre del artículo";
            this.ArticuloAgregado.Visible = true;
            this.ArticuloAgregado.VisibleIndex = 0;
            this.ArticuloAgregado.Width = 193;
            // 
            // CodigoAgregar
            // 
            this.CodigoAgregar.Caption = "Código";
            this.CodigoAgregar.FieldName = "inv_articulo.art_sku_cod";
            this.CodigoAgregar.Name = "CodigoAgregar";
            this.CodigoAgregar.OptionsColumn.AllowEdit = false;
            this.CodigoAgregar.OptionsColumn.AllowMove = false;
            this.CodigoAgregar.OptionsFilter.AllowFilter = false;
            this.CodigoAgregar.ToolTip = "Código del artículo";
            this.CodigoAgregar.Visible = true;
            this.CodigoAgregar.VisibleIndex = 1;
            this.CodigoAgregar.Width = 150;
            // 
            // CantidadAgregar
            // 
            this.CantidadAgregar.Caption = "Cantidad";
            this.CantidadAgregar.ColumnEdit = this.edtCantidad;
            this.CantidadAgregar.FieldName = "mad_cantidad_ctd";
            this.CantidadAgregar.Name = "CantidadAgregar";
            this.CantidadAgregar.OptionsColumn.AllowMove = false;
            this.CantidadAgregar.OptionsFilter.AllowFilter = false;
            this.CantidadAgregar.ToolTip = "Cantidad de unidades final";
            this.CantidadAgregar.Visible = true;
            this.CantidadAgregar.VisibleIndex = 2;
            this.CantidadAgregar.Width = 69;
            // 
            // edtCantidad
            // 
            this.edtCantidad.AutoHeight = false;
            this.edtCantidad.Mask.EditMask = "[0-9.]+";
            this.edtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtCantidad.Name = "edtCantidad";
            // 
            // BodegaAgregar
            // 
            this.BodegaAgregar.Caption = "Bodega Destino";
            this.BodegaAgregar.ColumnEdit = this.grdlookupeditBodegaDestino;
            this.BodegaAgregar.FieldName = "inv_movimiento_articulo.mar_bodega_destino_idt";
            this.BodegaAgregar.Name = "BodegaAgregar";
            this.BodegaAgregar.OptionsColumn.AllowMove = false;
            this.BodegaAgregar.OptionsFilter.AllowFilter = false;
            this.BodegaAgregar.ToolTip = "Nombre de la bodega destino";
            this.BodegaAgregar.Visible = true;
            this.BodegaAgregar.VisibleIndex = 3;
            this.BodegaAgregar.Width = 137;
            // 
            // grdlookupeditBodegaDestino
            // 
            this.grdlookupeditBodegaDestino.AutoHeight = false;
            this.grdlookupeditBodegaDestino.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grdlookupeditBodegaDestino.DataSource = this.invbodegaBindingSource;
            this.grdlookupeditBodegaDestino.DisplayMember = "Nombre";
            this.grdlookupeditBodegaDestino.Name = "grdlookupeditBodegaDestino";
            this.grdlookupeditBodegaDestino.NullText = "";
            this.grdlookupeditBodegaDestino.ValueMember = "Id";
            this.grdlookupeditBodegaDestino.View = this.repositoryItemGridViewBodegas;
            this.grdlookupeditBodegaDestino.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.grdlookupeditBodegaDestino_EditValueChanging);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.Seguridad.Modelos.Bodega);
            // 
            // repositoryItemGridViewBodegas
            // 
            this.repositoryItemGridViewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBOdega});
            this.repositoryItemGridViewBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridViewBodegas.Name = "repositoryItemGridViewBodegas";
            this.repositoryItemGridViewBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridViewBodegas.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridViewBodegas.OptionsView.ShowGroupPanel = false;
            // 
            // colBOdega
            // 
            this.colBOdega.Caption = "Bodega";
            this.colBOdega.FieldName = "Nombre";
            this.colBOdega.Name = "colBOdega";
            this.colBOdega.Visible = true;
            this.colBOdega.VisibleIndex = 0;
            // 
            // colSeries
            // 
            this.colSeries.Caption = " ";
            this.colSeries.ColumnEdit = this.btnSeries;
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.AllowMove = false;
            this.colSeries.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeries.OptionsFilter.AllowFilter = false;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 4;
            // 
            // btnSeries
            // 
            this.btnSeries.AutoHeight = false;
            this.btnSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Series", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.btnSeries.Name = "btnSeries";
            this.btnSeries.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnSeries.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSeries_ButtonClick);
            // 
            // Eliminar
            // 
            this.Eliminar.ColumnEdit = this.btnEliminarMov;
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.OptionsColumn.AllowMove = false;
            this.Eliminar.OptionsFilter.AllowFilter = false;
            this.Eliminar.ToolTip = "Quitar artículo de la selección";
            this.Eliminar.Visible = true;
            this.Eliminar.VisibleIndex = 5;
            this.Eliminar.Width = 33;
            // 
            // btnEliminarMov
            // 
            this.btnEliminarMov.AutoHeight = false;
            this.btnEliminarMov.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Inventario.Properties.Resources.cancel_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.btnEliminarMov.Name = "btnEliminarMov";
            this.btnEliminarMov.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarMov.Click += new System.EventHandler(this.btnEliminarMov_Click);
            // 
            // lkeBodegaDestino
            // 
            this.lkeBodegaDestino.AutoHeight = false;
            this.lkeBodegaDestino.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeBodegaDestino.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bod_descripcion_dsc", "Bodega Destino")});
            this.lkeBodegaDestino.DataSource = this.invbodegaBindingSource;
            this.lkeBodegaDestino.DisplayMember = "bod_descripcion_dsc";
            this.lkeBodegaDestino.Name = "lkeBodegaDestino";
            this.lkeBodegaDestino.ValueMember = "bod_id_idt";
            this.lkeBodegaDestino.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkeBodegaDestino_EditValueChanging);
            // 
            // srhInvDestino
            // 
            this.srhInvDestino.Location = new System.Drawing.Point(544, 175);
            this.srhInvDestino.Name = "srhInvDestino";
            this.srhInvDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhInvDestino.Properties.NullValuePrompt = "Ingrese artículo a buscar...";
            this.srhInvDestino.Size = new System.Drawing.Size(293, 20);
            this.srhInvDestino.TabIndex = 14;
            this.srhInvDestino.ToolTip = "Filtrar artículos por código o nombre";
            this.srhInvDestino.EditValueChanged += new System.EventHandler(this.srhInvDestino_EditValueChanged);
            this.srhInvDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhInvDestino_KeyPress);
            // 
            // srhInvOrigen
            // 
            this.srhInvOrigen.Location = new System.Drawing.Point(397, 119);
            this.srhInvOrigen.Name = "srhInvOrigen";
            this.srhInvOrigen.Properties.NullValuePrompt = "Ingrese artículo a buscar...";
            this.srhInvOrigen.Properties.ShowClearButton = false;
            this.srhInvOrigen.Properties.ShowSearchButton = false;
            this.srhInvOrigen.Size = new System.Drawing.Size(244, 20);
            this.srhInvOrigen.TabIndex = 10;
            this.srhInvOrigen.ToolTip = "Filtrar artículos por código o nombre";
            this.srhInvOrigen.EditValueChanged += new System.EventHandler(this.srhInvOrigen_EditValueChanged);
            this.srhInvOrigen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhInvOrigen_KeyPress);
            // 
            // invmovimientoarticuloBindingSource
            // 
            this.invmovimientoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_movimiento_articulo);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(783, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 17;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.BtnGuardaNuevoClick);
            // 
            // invtallaBindingSource
            // 
            this.invtallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_talla);
            // 
            // invubicacionBindingSource
            // 
            this.invubicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_ubicacion);
            // 
            // invcolorBindingSource
            // 
            this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
            // 
            // lkeColor
            // 
            this.lkeColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lkeColor.Location = new System.Drawing.Point(544, 80);
            this.lkeColor.Name = "lkeColor";
            this.lkeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeColor.Properties.DataSource = this.invcolorBindingSource;
            this.lkeColor.Properties.DisplayMember = "clr_nombre_nbr";
            this.lkeColor.Properties.NullText = "";
            this.lkeColor.Properties.ValueMember = "clr_id_idt";
            this.lkeColor.Properties.View = this.grdVColor;
            this.lkeColor.Size = new System.Drawing.Size(97, 20);
            this.lkeColor.TabIndex = 8;
            this.lkeColor.ToolTip = "Seleccione la familia de colores para filtrar";
            this.lkeColor.EditValueChanged += new System.EventHandler(this.glkeColor_EditValueChanged);
            // 
            // grdVColor
            // 
            this.grdVColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Color});
            this.grdVColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdVColor.Name = "grdVColor";
            this.grdVColor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVColor.OptionsView.ShowColumnHeaders = false;
            this.grdVColor.OptionsView.ShowGroupPanel = false;
            this.grdVColor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdVColor_RowCellStyle);
            this.grdVColor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdVColor_CustomColumnDisplayText);
            // 
            // Color
            // 
            this.Color.Caption = "Color";
            this.Color.FieldName = "clr_nombre_nbr";
            this.Color.Name = "Color";
            this.Color.OptionsFilter.AllowFilter = false;
            this.Color.Visible = true;
            this.Color.VisibleIndex = 0;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.Image = global::PuntoVentas.Inventario.Properties.Resources._25_Actualizar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(723, 12);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(54, 54);
            this.btnLimpiar.TabIndex = 16;
            this.btnLimpiar.ToolTip = "Quitar filtros aplicados";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // lblO
            // 
            this.lblO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblO.Location = new System.Drawing.Point(10, 30);
            this.lblO.Name = "lblO";
            this.lblO.Size = new System.Drawing.Size(71, 13);
            this.lblO.TabIndex = 19;
            this.lblO.Text = "Bodega Origen";
            // 
            // lblD
            // 
            this.lblD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblD.Location = new System.Drawing.Point(12, 178);
            this.lblD.Name = "lblD";
            this.lblD.Size = new System.Drawing.Size(75, 13);
            this.lblD.TabIndex = 20;
            this.lblD.Text = "Bodega Destino";
            // 
            // invarticuloBindingSource
            // 
            this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(849, 74);
            this.panelControl1.TabIndex = 23;
            // 
            // listadEntradsSalidas
            // 
            this.listadEntradsSalidas.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos);
            // 
            // panelMovBodegas
            // 
            this.panelMovBodegas.Controls.Add(this.lblCantidad);
            this.panelMovBodegas.Controls.Add(this.spnCantidad);
            this.panelMovBodegas.Controls.Add(this.btBusquedaProductoArticulo);
            this.panelMovBodegas.Controls.Add(this.lblUbicacion);
            this.panelMovBodegas.Controls.Add(this.lblDepartamento);
            this.panelMovBodegas.Controls.Add(this.lblColor);
            this.panelMovBodegas.Controls.Add(this.lblTalla);
            this.panelMovBodegas.Controls.Add(this.lkeFamilia);
            this.panelMovBodegas.Controls.Add(this.lkeUbicacion);
            this.panelMovBodegas.Controls.Add(this.labelControl5);
            this.panelMovBodegas.Controls.Add(this.labelControl4);
            this.panelMovBodegas.Controls.Add(this.txtDescripcion);
            this.panelMovBodegas.Controls.Add(this.labelControl3);
            this.panelMovBodegas.Controls.Add(this.labelControl2);
            this.panelMovBodegas.Controls.Add(this.dtFechaMov);
            this.panelMovBodegas.Controls.Add(this.lkeClasificacion);
            this.panelMovBodegas.Controls.Add(this.labelControl1);
            this.panelMovBodegas.Controls.Add(this.lblD);
            this.panelMovBodegas.Controls.Add(this.lblO);
            this.panelMovBodegas.Controls.Add(this.grdDestino);
            this.panelMovBodegas.Controls.Add(this.lkeColor);
            this.panelMovBodegas.Controls.Add(this.srhInvOrigen);
            this.panelMovBodegas.Controls.Add(this.srhInvDestino);
            this.panelMovBodegas.Controls.Add(this.srhBodDestino);
            this.panelMovBodegas.Controls.Add(this.srhBodOrigen);
            this.panelMovBodegas.Controls.Add(this.lstBodDestino);
            this.panelMovBodegas.Controls.Add(this.lstBodOrigen);
            this.panelMovBodegas.Controls.Add(this.lkeTalla);
            this.panelMovBodegas.Location = new System.Drawing.Point(0, 80);
            this.panelMovBodegas.Name = "panelMovBodegas";
            this.panelMovBodegas.Size = new System.Drawing.Size(849, 445);
            this.panelMovBodegas.TabIndex = 24;
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(703, 122);
            this.lblCantidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(43, 13);
            this.lblCantidad.TabIndex = 39;
            this.lblCantidad.Text = "Cantidad";
            // 
            // spnCantidad
            // 
            this.spnCantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidad.Location = new System.Drawing.Point(751, 119);
            this.spnCantidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnCantidad.Name = "spnCantidad";
            this.spnCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidad.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spnCantidad.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spnCantidad.Properties.ValidateOnEnterKey = true;
            this.spnCantidad.Size = new System.Drawing.Size(86, 20);
            this.spnCantidad.TabIndex = 38;
            this.spnCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spnCantidad_KeyPress);
            // 
            // btBusquedaProductoArticulo
            // 
            this.btBusquedaProductoArticulo.Image = ((System.Drawing.Image)(resources.GetObject("btBusquedaProductoArticulo.Image")));
            this.btBusquedaProductoArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btBusquedaProductoArticulo.Location = new System.Drawing.Point(647, 119);
            this.btBusquedaProductoArticulo.Name = "btBusquedaProductoArticulo";
            this.btBusquedaProductoArticulo.Size = new System.Drawing.Size(20, 20);
            this.btBusquedaProductoArticulo.TabIndex = 37;
            this.btBusquedaProductoArticulo.Text = "btnVerDepartamentos";
            this.btBusquedaProductoArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btBusquedaProductoArticulo.Click += new System.EventHandler(this.btBusquedaProductoArticulo_Click);
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Location = new System.Drawing.Point(191, 83);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Size = new System.Drawing.Size(45, 13);
            this.lblUbicacion.TabIndex = 36;
            this.lblUbicacion.Text = "Ubicación";
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(665, 83);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(69, 13);
            this.lblDepartamento.TabIndex = 35;
            this.lblDepartamento.Text = "Departamento";
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(513, 84);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(25, 13);
            this.lblColor.TabIndex = 34;
            this.lblColor.Text = "Color";
            // 
            // lblTalla
            // 
            this.lblTalla.Location = new System.Drawing.Point(369, 83);
            this.lblTalla.Name = "lblTalla";
            this.lblTalla.Size = new System.Drawing.Size(22, 13);
            this.lblTalla.TabIndex = 33;
            this.lblTalla.Text = "Talla";
            // 
            // lkeFamilia
            // 
            this.lkeFamilia.Location = new System.Drawing.Point(740, 80);
            this.lkeFamilia.Name = "lkeFamilia";
            this.lkeFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeFamilia.Properties.DataSource = this.invfamiliaBindingSource;
            this.lkeFamilia.Properties.DisplayMember = "fam_nombre_nbr";
            this.lkeFamilia.Properties.NullText = "";
            this.lkeFamilia.Properties.ValueMember = "fam_id_idt";
            this.lkeFamilia.Properties.View = this.gridViewDepartamento;
            this.lkeFamilia.Size = new System.Drawing.Size(97, 20);
            this.lkeFamilia.TabIndex = 9;
            this.lkeFamilia.EditValueChanged += new System.EventHandler(this.lkeFamilia_EditValueChanged);
            // 
            // invfamiliaBindingSource
            // 
            this.invfamiliaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            // 
            // gridViewDepartamento
            // 
            this.gridViewDepartamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartamento});
            this.gridViewDepartamento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDepartamento.Name = "gridViewDepartamento";
            this.gridViewDepartamento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDepartamento.OptionsView.ShowColumnHeaders = false;
            this.gridViewDepartamento.OptionsView.ShowGroupPanel = false;
            // 
            // colDepartamento
            // 
            this.colDepartamento.Caption = "Departamento";
            this.colDepartamento.FieldName = "fam_nombre_nbr";
            this.colDepartamento.Name = "colDepartamento";
            this.colDepartamento.OptionsColumn.AllowEdit = false;
            this.colDepartamento.OptionsColumn.AllowMove = false;
            this.colDepartamento.OptionsFilter.AllowFilter = false;
            this.colDepartamento.Visible = true;
            this.colDepartamento.VisibleIndex = 0;
            // 
            // lkeUbicacion
            // 
            this.lkeUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lkeUbicacion.Location = new System.Drawing.Point(242, 80);
            this.lkeUbicacion.Name = "lkeUbicacion";
            this.lkeUbicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeUbicacion.Properties.DataSource = this.invubicacionBindingSource;
            this.lkeUbicacion.Properties.DisplayMember = "ubi_descripcion_dsc";
            this.lkeUbicacion.Properties.NullText = "";
            this.lkeUbicacion.Properties.ValueMember = "ubi_id_idt";
            this.lkeUbicacion.Properties.View = this.grdViewUbicacion;
            this.lkeUbicacion.Size = new System.Drawing.Size(97, 20);
            this.lkeUbicacion.TabIndex = 6;
            this.lkeUbicacion.ToolTip = "Selecccione la ubicación para filtrar";
            this.lkeUbicacion.EditValueChanged += new System.EventHandler(this.lkeUbicacion_EditValueChanged);
            // 
            // grdViewUbicacion
            // 
            this.grdViewUbicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colubicacion});
            this.grdViewUbicacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewUbicacion.Name = "grdViewUbicacion";
            this.grdViewUbicacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewUbicacion.OptionsView.ShowColumnHeaders = false;
            this.grdViewUbicacion.OptionsView.ShowGroupPanel = false;
            // 
            // colubicacion
            // 
            this.colubicacion.Caption = "Ubicación";
            this.colubicacion.FieldName = "ubi_descripcion_dsc";
            this.colubicacion.Name = "colubicacion";
            this.colubicacion.OptionsFilter.AllowFilter = false;
            this.colubicacion.Visible = true;
            this.colubicacion.VisibleIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(163, 178);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(149, 13);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "Lista de artículos seleccionados";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(163, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(135, 13);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "Lista de artículos disponibles";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(242, 46);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.MaxLength = 150;
            this.txtDescripcion.Size = new System.Drawing.Size(595, 20);
            this.txtDescripcion.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(178, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Descripción:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(657, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Fecha:";
            // 
            // dtFechaMov
            // 
            this.dtFechaMov.EditValue = null;
            this.dtFechaMov.Location = new System.Drawing.Point(696, 20);
            this.dtFechaMov.Name = "dtFechaMov";
            this.dtFechaMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaMov.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaMov.Size = new System.Drawing.Size(141, 20);
            this.dtFechaMov.TabIndex = 4;
            // 
            // lkeClasificacion
            // 
            this.lkeClasificacion.EditValue = "";
            this.lkeClasificacion.Location = new System.Drawing.Point(311, 20);
            this.lkeClasificacion.Name = "lkeClasificacion";
            this.lkeClasificacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeClasificacion.Properties.DataSource = this.invclasificaciontipomovimientoarticuloBindingSource;
            this.lkeClasificacion.Properties.DisplayMember = "ctm_descripcion_nbr";
            this.lkeClasificacion.Properties.NullText = "";
            this.lkeClasificacion.Properties.ValueMember = "ctm_id_idt";
            this.lkeClasificacion.Properties.View = this.gridLookUpEdit1View;
            this.lkeClasificacion.Size = new System.Drawing.Size(227, 20);
            this.lkeClasificacion.TabIndex = 3;
            // 
            // invclasificaciontipomovimientoarticuloBindingSource
            // 
            this.invclasificaciontipomovimientoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_clasificacion_tipo_movimiento_articulo);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColTipo});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ColTipo
            // 
            this.ColTipo.Caption = "Tipo de Clasificación";
            this.ColTipo.FieldName = "ctm_descripcion_nbr";
            this.ColTipo.Name = "ColTipo";
            this.ColTipo.OptionsFilter.AllowFilter = false;
            this.ColTipo.Visible = true;
            this.ColTipo.VisibleIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(165, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Clasificación del movimiento:";
            // 
            // lkeTalla
            // 
            this.lkeTalla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lkeTalla.Location = new System.Drawing.Point(397, 80);
            this.lkeTalla.Name = "lkeTalla";
            this.lkeTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTalla.Properties.DataSource = this.invtallaBindingSource;
            this.lkeTalla.Properties.DisplayMember = "tll_nombre_nbr";
            this.lkeTalla.Properties.NullText = "";
            this.lkeTalla.Properties.ValueMember = "tll_id_idt";
            this.lkeTalla.Properties.View = this.grdViewTalla;
            this.lkeTalla.Size = new System.Drawing.Size(97, 20);
            this.lkeTalla.TabIndex = 7;
            this.lkeTalla.ToolTip = "Seleccione la familia de tallas para filtrar";
            this.lkeTalla.EditValueChanged += new System.EventHandler(this.lkeTalla_EditValueChanged);
            this.lkeTalla.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(this.lkeTalla_QueryProcessKey);
            this.lkeTalla.RegionChanged += new System.EventHandler(this.lkeTalla_RegionChanged);
            this.lkeTalla.Paint += new System.Windows.Forms.PaintEventHandler(this.lkeTalla_Paint);
            // 
            // grdViewTalla
            // 
            this.grdViewTalla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltalla});
            this.grdViewTalla.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTalla.Name = "grdViewTalla";
            this.grdViewTalla.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTalla.OptionsView.ShowColumnHeaders = false;
            this.grdViewTalla.OptionsView.ShowGroupPanel = false;
            this.grdViewTalla.RowCountChanged += new System.EventHandler(this.grdViewTalla_RowCountChanged);
            // 
            // coltalla
            // 
            this.coltalla.Caption = "Talla";
            this.coltalla.FieldName = "tll_nombre_nbr";
            this.coltalla.Name = "coltalla";
            this.coltalla.OptionsFilter.AllowFilter = false;
            this.coltalla.Visible = true;
            this.coltalla.VisibleIndex = 0;
            // 
            // rpMovimientos
            // 
            this.rpMovimientos.ReportResourceString = resources.GetString("rpMovimientos.ReportResourceString");
            this.rpMovimientos.RegisterData(this.listadoMovimientosBindingSource, "listadoMovimientosBindingSource");
            // 
            // listadoMovimientosBindingSource
            // 
            this.listadoMovimientosBindingSource.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos);
            // 
            // serieLigadaBindingSource
            // 
            this.serieLigadaBindingSource.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos.SerieLigada);
            // 
            // rpEntradaSalida
            // 
            this.rpEntradaSalida.ReportResourceString = resources.GetString("rpEntradaSalida.ReportResourceString");
            this.rpEntradaSalida.RegisterData(this.listadEntradsSalidas, "listadEntradsSalidas");
            // 
            // listadEntradsSalidass
            // 
            this.listadEntradsSalidass.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos.SerieLigada);
            this.listadEntradsSalidass.CurrentChanged += new System.EventHandler(this.listadEntradsSalidas_CurrentChanged);
            // 
            // FrmMovimientoBodega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 529);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelMovBodegas);
            this.KeyPreview = true;
            this.Name = "FrmMovimientoBodega";
            this.Text = "Movimiento de Artículos de Bodega";
            this.Load += new System.EventHandler(this.FrmMovimientoBodega_Load);
            this.Shown += new System.EventHandler(this.FrmMovimientoBodega_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMovimientoBodega_KeyUp);
            this.Resize += new System.EventHandler(this.FrmMovimientoBodega_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lstBodOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstBodDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBodDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticulodetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlookupeditBodegaDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridViewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodegaDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhInvDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhInvOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmovimientoarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listadEntradsSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMovBodegas)).EndInit();
            this.panelMovBodegas.ResumeLayout(false);
            this.panelMovBodegas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaMov.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeClasificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invclasificaciontipomovimientoarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadoMovimientosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieLigadaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpEntradaSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listadEntradsSalidass)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
