namespace PuntoVentas.Inventario.UI
{
	partial class FrmFichaArticulo
	{
		private void InitializeComponentPart3()
		{

            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // grdPrecios
            // 
            this.grdPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrecios.DataSource = this.invprecioventaBindingSource;
            this.grdPrecios.Location = new System.Drawing.Point(11, 30);
            this.grdPrecios.MainView = this.viewListaPrecios;
            this.grdPrecios.Name = "grdPrecios";
            this.grdPrecios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarPrecio,
            this.spnRendondeoPrecio,
            this.cmbLibroPrecio,
            this.cmbBaseCalculo,
            this.edtCoeficientes,
            this.edtImportes});
            this.grdPrecios.Size = new System.Drawing.Size(700, 120);
            this.grdPrecios.TabIndex = 37;
            this.grdPrecios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewListaPrecios});
            this.invprecioventaBindingSource.CurrentChanged += new System.EventHandler(this.invprecioventaBindingSource_CurrentChanged);
            // 
            // viewListaPrecios
            // 
            this.viewListaPrecios.ActiveFilterEnabled = false;
            this.viewListaPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrecioPrecios,
            this.colBaseCalcPrecios,
            this.colCoef1Precios,
            this.colCoef2Precios,
            this.colRedPrecios,
            this.colSumFijPrecios,
            this.colPrecioBase,
            this.colPrecioFinal,
            this.colElimPrecios});
            this.viewListaPrecios.GridControl = this.grdPrecios;
            this.viewListaPrecios.Name = "viewListaPrecios";
            this.viewListaPrecios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewListaPrecios.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewListaPrecios.OptionsCustomization.AllowColumnMoving = false;
            this.viewListaPrecios.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewListaPrecios.OptionsFilter.AllowFilterEditor = false;
            this.viewListaPrecios.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.viewListaPrecios.OptionsFilter.AllowMRUFilterList = false;
            this.viewListaPrecios.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.viewListaPrecios.OptionsMenu.EnableColumnMenu = false;
            this.viewListaPrecios.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewListaPrecios.OptionsNavigation.AutoFocusNewRow = true;
            this.viewListaPrecios.OptionsView.ShowGroupPanel = false;
            this.viewListaPrecios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewListaPrecios_FocusedRowChanged);
            this.viewListaPrecios.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewListaPrecios_CellValueChanged);
            this.viewListaPrecios.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewListaPrecios_ValidateRow);
            this.viewListaPrecios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewListaPrecios_CustomUnboundColumnData);
            // 
            // colPrecioPrecios
            // 
            this.colPrecioPrecios.Caption = "Precio";
            this.colPrecioPrecios.ColumnEdit = this.cmbLibroPrecio;
            this.colPrecioPrecios.FieldName = "lpv_id_idt";
            this.colPrecioPrecios.Name = "colPrecioPrecios";
            this.colPrecioPrecios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecioPrecios.OptionsColumn.AllowMove = false;
            this.colPrecioPrecios.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.colPrecioPrecios.OptionsFilter.AllowFilter = false;
            this.colPrecioPrecios.Visible = true;
            this.colPrecioPrecios.VisibleIndex = 0;
            this.colPrecioPrecios.Width = 104;
            // 
            // cmbLibroPrecio
            // 
            this.cmbLibroPrecio.AutoHeight = false;
            this.cmbLibroPrecio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLibroPrecio.DataSource = this.invlibroprecioventaBindingSource;
            this.cmbLibroPrecio.DisplayMember = "lpv_nombre_nbr";
            this.cmbLibroPrecio.Name = "cmbLibroPrecio";
            this.cmbLibroPrecio.NullText = "";
            this.cmbLibroPrecio.ValueMember = "lpv_id_idt";
            this.cmbLibroPrecio.View = this.viewPrecios;
            this.cmbLibroPrecio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbLibroPrecio_EditValueChanging);
            // 
            // viewPrecios
            // 
            this.viewPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27});
            this.viewPrecios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewPrecios.Name = "viewPrecios";
            this.viewPrecios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPrecios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Precio";
            this.gridColumn27.FieldName = "lpv_nombre_nbr";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowFocus = false;
            this.gridColumn27.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // colBaseCalcPrecios
            // 
            this.colBaseCalcPrecios.Caption = "Base de cálculo";
            this.colBaseCalcPrecios.ColumnEdit = this.cmbBaseCalculo;
            this.colBaseCalcPrecios.FieldName = "tcp_id_idt";
            this.colBaseCalcPrecios.Name = "colBaseCalcPrecios";
            this.colBaseCalcPrecios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBaseCalcPrecios.OptionsColumn.AllowMove = false;
            this.colBaseCalcPrecios.OptionsFilter.AllowFilter = false;
            this.colBaseCalcPrecios.Visible = true;
            this.colBaseCalcPrecios.VisibleIndex = 1;
            this.colBaseCalcPrecios.Width = 106;
            // 
            // cmbBaseCalculo
            // 
            this.cmbBaseCalculo.AutoHeight = false;
            this.cmbBaseCalculo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBaseCalculo.DataSource = this.invtipocalculoprecioBindingSource;
            this.cmbBaseCalculo.DisplayMember = "tcp_nombre_nbr";
            this.cmbBaseCalculo.Name = "cmbBaseCalculo";
            this.cmbBaseCalculo.NullText = "";
            this.cmbBaseCalculo.ValueMember = "tcp_id_idt";
            this.cmbBaseCalculo.View = this.viewCalculo;
            this.cmbBaseCalculo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbBaseCalculo_EditValueChanging);
            // 
            // viewCalculo
            // 
            this.viewCalculo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28});
            this.viewCalculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCalculo.Name = "viewCalculo";
            this.viewCalculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCalculo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Base de cálculo";
            this.gridColumn28.FieldName = "tcp_nombre_nbr";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowFocus = false;
            this.gridColumn28.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.AllowMove = false;
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // colCoef1Precios
            // 
            this.colCoef1Precios.Caption = "% Coef 1";
            this.colCoef1Precios.ColumnEdit = this.edtCoeficientes;
            this.colCoef1Precios.FieldName = "prv_porcentaje_ganancia_a_prc";
            this.colCoef1Precios.Name = "colCoef1Precios";
            this.colCoef1Precios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCoef1Precios.OptionsColumn.AllowMove = false;
            this.colCoef1Precios.OptionsFilter.AllowFilter = false;
            this.colCoef1Precios.Visible = true;
            this.colCoef1Precios.VisibleIndex = 2;
            this.colCoef1Precios.Width = 59;
            // 
            // edtCoeficientes
            // 
            this.edtCoeficientes.AutoHeight = false;
            this.edtCoeficientes.Name = "edtCoeficientes";
            // 
            // colCoef2Precios
            // 
            this.colCoef2Precios.Caption = "% Coef 2";
            this.colCoef2Precios.ColumnEdit = this.edtCoeficientes;
            this.colCoef2Precios.FieldName = "prv_porcentaje_ganancia_b_prc";
            this.colCoef2Precios.Name = "colCoef2Precios";
            this.colCoef2Precios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCoef2Precios.OptionsColumn.AllowMove = false;
            this.colCoef2Precios.OptionsFilter.AllowFilter = false;
            this.colCoef2Precios.Visible = true;
            this.colCoef2Precios.VisibleIndex = 3;
            this.colCoef2Precios.Width = 74;
            // 
            // colRedPrecios
            // 
            this.colRedPrecios.Caption = "Redondeo";
            this.colRedPrecios.ColumnEdit = this.spnRendondeoPrecio;
            this.colRedPrecios.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRedPrecios.FieldName = "prv_redondeo_cte";
            this.colRedPrecios.Name = "colRedPrecios";
            this.colRedPrecios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRedPrecios.OptionsColumn.AllowMove = false;
            this.colRedPrecios.OptionsFilter.AllowFilter = false;
            this.colRedPrecios.Visible = true;
            this.colRedPrecios.VisibleIndex = 4;
            this.colRedPrecios.Width = 57;
            // 
            // spnRendondeoPrecio
            // 
            this.spnRendondeoPrecio.AutoHeight = false;
            this.spnRendondeoPrecio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnRendondeoPrecio.IsFloatValue = false;
            this.spnRendondeoPrecio.Mask.EditMask = "N00";
            this.spnRendondeoPrecio.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spnRendondeoPrecio.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.spnRendondeoPrecio.Name = "spnRendondeoPrecio";
            this.spnRendondeoPrecio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit2_EditValueChanging);
            // 
            // colSumFijPrecios
            // 
            this.colSumFijPrecios.Caption = "Suma Fija";
            this.colSumFijPrecios.ColumnEdit = this.edtImportes;
            this.colSumFijPrecios.FieldName = "prv_suma_fija_imp";
            this.colSumFijPrecios.Name = "colSumFijPrecios";
            this.colSumFijPrecios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSumFijPrecios.OptionsColumn.AllowMove = false;
            this.colSumFijPrecios.OptionsFilter.AllowFilter = false;
            this.colSumFijPrecios.Visible = true;
            this.colSumFijPrecios.VisibleIndex = 5;
            this.colSumFijPrecios.Width = 54;
            // 
            // edtImportes
            // 
            this.edtImportes.AutoHeight = false;
            this.edtImportes.Name = "edtImportes";
            // 
            // colPrecioBase
            // 
            this.colPrecioBase.Caption = "Precio sin IV";
            this.colPrecioBase.ColumnEdit = this.edtImportes;
            this.colPrecioBase.FieldName = "prv_precio_base_imp";
            this.colPrecioBase.Name = "colPrecioBase";
            this.colPrecioBase.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecioBase.OptionsColumn.AllowMove = false;
            this.colPrecioBase.OptionsFilter.AllowFilter = false;
            this.colPrecioBase.Visible = true;
            this.colPrecioBase.VisibleIndex = 6;
            this.colPrecioBase.Width = 105;
            // 
            // colPrecioFinal
            // 
            this.colPrecioFinal.Caption = "Precio con IV";
            this.colPrecioFinal.ColumnEdit = this.edtImportes;
            this.colPrecioFinal.FieldName = "prv_precio_final_imp";
            this.colPrecioFinal.Name = "colPrecioFinal";
            this.colPrecioFinal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecioFinal.OptionsColumn.AllowMove = false;
            this.colPrecioFinal.OptionsFilter.AllowFilter = false;
            this.colPrecioFinal.Visible = true;
            this.colPrecioFinal.VisibleIndex = 7;
            this.colPrecioFinal.Width = 94;
            // 
            // colElimPrecios
            // 
            this.colElimPrecios.ColumnEdit = this.btnEliminarPrecio;
            this.colElimPrecios.Name = "colElimPrecios";
            this.colElimPrecios.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colElimPrecios.OptionsColumn.AllowMove = false;
            this.colElimPrecios.OptionsFilter.AllowFilter = false;
            this.colElimPrecios.ToolTip = "Borrar precio de venta del artículo";
            this.colElimPrecios.Visible = true;
            this.colElimPrecios.VisibleIndex = 8;
            this.colElimPrecios.Width = 20;
            // 
            // btnEliminarPrecio
            // 
            this.btnEliminarPrecio.AutoHeight = false;
            this.btnEliminarPrecio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.btnEliminarPrecio.Name = "btnEliminarPrecio";
            this.btnEliminarPrecio.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPrecio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarPrecio_ButtonClick);
            // 
            // dtpFechaUltimaCompraArticulo
            // 
            this.dtpFechaUltimaCompraArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaUltimaCompraArticulo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaUltimaCompraArticulo.Properties.ReadOnly = true;
            this.dtpFechaUltimaCompraArticulo.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaUltimaCompraArticulo.TabIndex = 1;
            this.dtpFechaUltimaCompraArticulo.ToolTip = "Fecha de última compra registrada";
            // 
            // lblArtCostProm
            // 
            this.lblArtCostProm.Location = new System.Drawing.Point(68, 91);
            this.lblArtCostProm.Name = "lblArtCostProm";
            this.lblArtCostProm.Size = new System.Drawing.Size(75, 13);
            this.lblArtCostProm.TabIndex = 36;
            this.lblArtCostProm.Text = "Costo promedio";
            // 
            // lblArtPreComp
            // 
            this.lblArtPreComp.Location = new System.Drawing.Point(59, 62);
            this.lblArtPreComp.Name = "lblArtPreComp";
            this.lblArtPreComp.Size = new System.Drawing.Size(82, 13);
            this.lblArtPreComp.TabIndex = 35;
            this.lblArtPreComp.Text = "Precio de compra";
            // 
            // lblArtDescMax
            // 
            this.lblArtDescMax.Location = new System.Drawing.Point(40, 128);
            this.lblArtDescMax.Name = "lblArtDescMax";
            this.lblArtDescMax.Size = new System.Drawing.Size(104, 13);
            this.lblArtDescMax.TabIndex = 33;
            this.lblArtDescMax.Text = "Descuento máximo %";
            // 
            // lblArtUltComp
            // 
            this.lblArtUltComp.Location = new System.Drawing.Point(26, 28);
            this.lblArtUltComp.Name = "lblArtUltComp";
            this.lblArtUltComp.Size = new System.Drawing.Size(114, 13);
            this.lblArtUltComp.TabIndex = 32;
            this.lblArtUltComp.Text = "Fecha de Última compra";
            // 
            // TabPrecios
            // 
            this.TabPrecios.Controls.Add(this.btnAgregarPrecio);
            this.TabPrecios.Controls.Add(this.grdPrecios);
            this.TabPrecios.Name = "TabPrecios";
            this.TabPrecios.Size = new System.Drawing.Size(749, 271);
            this.TabPrecios.Text = "Precios";
            // 
            // btnAgregarPrecio
            // 
            this.btnAgregarPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarPrecio.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregarPrecio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarPrecio.Location = new System.Drawing.Point(717, 32);
            this.btnAgregarPrecio.Name = "btnAgregarPrecio";
            this.btnAgregarPrecio.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarPrecio.TabIndex = 38;
            this.btnAgregarPrecio.ToolTip = "Agregar precio de venta al artículo";
            this.btnAgregarPrecio.Click += new System.EventHandler(this.btnAgregarPrecio_Click);
            // 
            // tabNumeroSerie
            // 
            this.tabNumeroSerie.Controls.Add(this.btnAgregaNumSerie);
            this.tabNumeroSerie.Controls.Add(this.lblVerSeries);
            this.tabNumeroSerie.Controls.Add(this.lblOrdenarSeries);
            this.tabNumeroSerie.Controls.Add(this.grdNumeroSerie);
            this.tabNumeroSerie.Controls.Add(this.srhBuscaComprobante);
            this.tabNumeroSerie.Controls.Add(this.srcBuscaNumSerie);
            this.tabNumeroSerie.Controls.Add(this.cmbOrdenaSeries);
            this.tabNumeroSerie.Controls.Add(this.cmbVerSeries);
            this.tabNumeroSerie.Name = "tabNumeroSerie";
            this.tabNumeroSerie.PageVisible = false;
            this.tabNumeroSerie.Size = new System.Drawing.Size(749, 271);
            this.tabNumeroSerie.Text = "xtraTabPage1";
            // 
            // btnAgregaNumSerie
            // 
            this.btnAgregaNumSerie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregaNumSerie.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaNumSerie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaNumSerie.Location = new System.Drawing.Point(689, 94);
            this.btnAgregaNumSerie.Name = "btnAgregaNumSerie";
            this.btnAgregaNumSerie.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaNumSerie.TabIndex = 4;
            this.btnAgregaNumSerie.Click += new System.EventHandler(this.btnAgregaNumSerie_Click);
            // 
            // lblVerSeries
            // 
            this.lblVerSeries.Location = new System.Drawing.Point(368, 62);
            this.lblVerSeries.Name = "lblVerSeries";
            this.lblVerSeries.Size = new System.Drawing.Size(16, 13);
            this.lblVerSeries.TabIndex = 4;
            this.lblVerSeries.Text = "Ver";
            // 
            // lblOrdenarSeries
            // 
            this.lblOrdenarSeries.Location = new System.Drawing.Point(30, 62);
            this.lblOrdenarSeries.Name = "lblOrdenarSeries";
            this.lblOrdenarSeries.Size = new System.Drawing.Size(59, 13);
            this.lblOrdenarSeries.TabIndex = 3;
            this.lblOrdenarSeries.Text = "Ordenar por";
            // 
            // srhBuscaComprobante
            // 
            this.srhBuscaComprobante.Location = new System.Drawing.Point(368, 30);
            this.srhBuscaComprobante.Name = "srhBuscaComprobante";
            this.srhBuscaComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobante.Size = new System.Drawing.Size(292, 20);
            this.srhBuscaComprobante.TabIndex = 1;
            this.srhBuscaComprobante.EditValueChanged += new System.EventHandler(this.srcBuscaNumSerie_EditValueChanged);
            // 
            // srcBuscaNumSerie
            // 
            this.srcBuscaNumSerie.Location = new System.Drawing.Point(30, 30);
            this.srcBuscaNumSerie.Name = "srcBuscaNumSerie";
            this.srcBuscaNumSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srcBuscaNumSerie.Size = new System.Drawing.Size(292, 20);
            this.srcBuscaNumSerie.TabIndex = 0;
            this.srcBuscaNumSerie.EditValueChanged += new System.EventHandler(this.srcBuscaNumSerie_EditValueChanged);
            // 
            // cmbOrdenaSeries
            // 
            this.cmbOrdenaSeries.Location = new System.Drawing.Point(99, 59);
            this.cmbOrdenaSeries.Name = "cmbOrdenaSeries";
            this.cmbOrdenaSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrdenaSeries.Properties.DisplayMember = "Texto";
            this.cmbOrdenaSeries.Properties.NullText = "";
            this.cmbOrdenaSeries.Properties.PopupSizeable = false;
            this.cmbOrdenaSeries.Properties.ValueMember = "Tipo";
            this.cmbOrdenaSeries.Properties.View = this.viewOrdenamiento;
            this.cmbOrdenaSeries.Size = new System.Drawing.Size(118, 20);
            this.cmbOrdenaSeries.TabIndex = 2;
            this.cmbOrdenaSeries.EditValueChanged += new System.EventHandler(this.cmbOrdenaSeries_SelectedValueChanged);
            // 
            // viewOrdenamiento
            // 
            this.viewOrdenamiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmTextOrdenar});
            this.viewOrdenamiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewOrdenamiento.Name = "viewOrdenamiento";
            this.viewOrdenamiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewOrdenamiento.OptionsView.ShowGroupPanel = false;
            // 
            // clmTextOrdenar
            // 
            this.clmTextOrdenar.Caption = "gridColumn3";
            this.clmTextOrdenar.FieldName = "Texto";
            this.clmTextOrdenar.Name = "clmTextOrdenar";
            this.clmTextOrdenar.OptionsColumn.AllowEdit = false;
            this.clmTextOrdenar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTextOrdenar.OptionsColumn.AllowMove = false;
            this.clmTextOrdenar.OptionsFilter.AllowAutoFilter = false;
            this.clmTextOrdenar.OptionsFilter.AllowFilter = false;
            this.clmTextOrdenar.Visible = true;
            this.clmTextOrdenar.VisibleIndex = 0;
            // 
            // cmbVerSeries
            // 
            this.cmbVerSeries.Location = new System.Drawing.Point(390, 59);
            this.cmbVerSeries.Name = "cmbVerSeries";
            this.cmbVerSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVerSeries.Properties.DisplayMember = "Texto";
            this.cmbVerSeries.Properties.NullText = "";
            this.cmbVerSeries.Properties.PopupSizeable = false;
            this.cmbVerSeries.Properties.ValueMember = "Tipo";
            this.cmbVerSeries.Properties.View = this.viewVistasSeries;
            this.cmbVerSeries.Size = new System.Drawing.Size(154, 20);
            this.cmbVerSeries.TabIndex = 3;
            this.cmbVerSeries.EditValueChanged += new System.EventHandler(this.cmbVerSeries_SelectedValueChanged);
            // 
            // viewVistasSeries
            // 
            this.viewVistasSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmVistaSeries});
            this.viewVistasSeries.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewVistasSeries.Name = "viewVistasSeries";
            this.viewVistasSeries.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewVistasSeries.OptionsView.ShowGroupPanel = false;
            // 
            // clmVistaSeries
            // 
            this.clmVistaSeries.Caption = "gridColumn3";
            this.clmVistaSeries.FieldName = "Texto";
            this.clmVistaSeries.Name = "clmVistaSeries";
            this.clmVistaSeries.OptionsColumn.AllowEdit = false;
            this.clmVistaSeries.OptionsColumn.AllowMove = false;
            this.clmVistaSeries.OptionsColumn.AllowSize = false;
            this.clmVistaSeries.OptionsFilter.AllowAutoFilter = false;
            this.clmVistaSeries.OptionsFilter.AllowFilter = false;
            this.clmVistaSeries.Visible = true;
            this.clmVistaSeries.VisibleIndex = 0;
            // 
            // TabArtComp
            // 
            this.TabArtComp.Controls.Add(this.chkReservaStockCompuesto);
            this.TabArtComp.Controls.Add(this.grdCompuesto);
            this.TabArtComp.Controls.Add(this.lstArticuloComposicion);
            this.TabArtComp.Controls.Add(this.srhBuscaArticuloComposicion);
            this.TabArtComp.Name = "TabArtComp";
            this.TabArtComp.PageVisible = false;
            this.TabArtComp.Size = new System.Drawing.Size(749, 271);
            this.TabArtComp.Text = "Articulo compuesto";
            // 
            // chkReservaStockCompuesto
            // 
            this.chkReservaStockCompuesto.Location = new System.Drawing.Point(219, 21);
            this.chkReservaStockCompuesto.Name = "chkReservaStockCompuesto";
            this.chkReservaStockCompuesto.Properties.Caption = "checkEdit1";
            this.chkReservaStockCompuesto.Size = new System.Drawing.Size(489, 19);
            this.chkReservaStockCompuesto.TabIndex = 41;
            this.chkReservaStockCompuesto.CheckedChanged += new System.EventHandler(this.chkReservaStockCompuesto_CheckedChanged);
            this.chkReservaStockCompuesto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkReservaStockCompuesto_EditValueChanging);
            // 
            // grdCompuesto
            // 
            this.grdCompuesto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCompuesto.DataSource = this.invcompuestodetalleBindingSource;
            this.grdCompuesto.Location = new System.Drawing.Point(219, 52);
            this.grdCompuesto.MainView = this.viewCompuestos;
            this.grdCompuesto.Name = "grdCompuesto";
            this.grdCompuesto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnBorrarCompuesto,
            this.edtCantidadCompuesto,
            this.edtPrecioUnitarioCom});
            this.grdCompuesto.Size = new System.Drawing.Size(489, 179);
            this.grdCompuesto.TabIndex = 40;
            this.grdCompuesto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompuestos});
            this.invcompuestodetalleBindingSource.CurrentChanged += new System.EventHandler(this.invcompuestodetalleBindingSource_CurrentChanged);
            // 
            // viewCompuestos
            // 
            this.viewCompuestos.ActiveFilterEnabled = false;
            this.viewCompuestos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodArtComp,
            this.colDescArtComp,
            this.colCantArtComp,
            this.colPrecioUnitarioArtComp,
            this.colTotalArtComp,
            this.gridColumn13,
            this.colElimArtComp});
            this.viewCompuestos.GridControl = this.grdCompuesto;
            this.viewCompuestos.Name = "viewCompuestos";
            this.viewCompuestos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewCompuestos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewCompuestos.OptionsCustomization.AllowColumnMoving = false;
            this.viewCompuestos.OptionsMenu.EnableColumnMenu = false;
            this.viewCompuestos.OptionsMenu.EnableFooterMenu = false;
            this.viewCompuestos.OptionsNavigation.AutoFocusNewRow = true;
            this.viewCompuestos.OptionsView.ShowFooter = true;
            this.viewCompuestos.OptionsView.ShowGroupPanel = false;
            this.viewCompuestos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewCompuestos_ValidatingEditor);
            // 
            // colCodArtComp
            // 
            this.colCodArtComp.Caption = "Código";
            this.colCodArtComp.FieldName = "Codigo";
            this.colCodArtComp.Name = "colCodArtComp";
            this.colCodArtComp.OptionsColumn.AllowEdit = false;
            this.colCodArtComp.OptionsColumn.AllowFocus = false;
            this.colCodArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCodArtComp.OptionsColumn.AllowMove = false;
            this.colCodArtComp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCodArtComp.OptionsFilter.AllowAutoFilter = false;
            this.colCodArtComp.OptionsFilter.AllowFilter = false;
            this.colCodArtComp.UnboundExpression = "Iif([inv_articulo1] Is Null, [codigo], [inv_articulo1.art_sku_cod])";
            this.colCodArtComp.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCodArtComp.Visible = true;
            this.colCodArtComp.VisibleIndex = 0;
            this.colCodArtComp.Width = 182;
            // 
            // colDescArtComp
            // 
            this.colDescArtComp.Caption = "Descripción";
            this.colDescArtComp.FieldName = "Descripcion";
            this.colDescArtComp.Name = "colDescArtComp";
            this.colDescArtComp.OptionsColumn.AllowEdit = false;
            this.colDescArtComp.OptionsColumn.AllowFocus = false;
            this.colDescArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDescArtComp.OptionsColumn.AllowMove = false;
            this.colDescArtComp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDescArtComp.OptionsColumn.ReadOnly = true;
            this.colDescArtComp.OptionsFilter.AllowFilter = false;
            this.colDescArtComp.UnboundExpression = "Iif([inv_articulo1] Is Null, [descripcion], [inv_articulo1.art_nombre_nbr])";
            this.colDescArtComp.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDescArtComp.Visible = true;
            this.colDescArtComp.VisibleIndex = 1;
            this.colDescArtComp.Width = 237;
            // 
            // colCantArtComp
            // 
            this.colCantArtComp.Caption = "Cantidad";
            this.colCantArtComp.ColumnEdit = this.edtCantidadCompuesto;
            this.colCantArtComp.FieldName = "cdt_cantidad_ctd";
            this.colCantArtComp.Name = "colCantArtComp";
            this.colCantArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCantArtComp.OptionsColumn.AllowMove = false;
            this.colCantArtComp.OptionsFilter.AllowFilter = false;
            this.colCantArtComp.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCantArtComp.Visible = true;
            this.colCantArtComp.VisibleIndex = 2;
            this.colCantArtComp.Width = 105;
            // 
            // edtCantidadCompuesto
            // 
            this.edtCantidadCompuesto.AutoHeight = false;
            this.edtCantidadCompuesto.Name = "edtCantidadCompuesto";
            // 
            // colPrecioUnitarioArtComp
            // 
            this.colPrecioUnitarioArtComp.Caption = "gridColumn5";
            this.colPrecioUnitarioArtComp.ColumnEdit = this.edtPrecioUnitarioCom;
            this.colPrecioUnitarioArtComp.FieldName = "PrecioCompra";
            this.colPrecioUnitarioArtComp.Name = "colPrecioUnitarioArtComp";
            this.colPrecioUnitarioArtComp.OptionsColumn.AllowEdit = false;
            this.colPrecioUnitarioArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecioUnitarioArtComp.OptionsColumn.AllowMove = false;
            this.colPrecioUnitarioArtComp.OptionsFilter.AllowFilter = false;
            this.colPrecioUnitarioArtComp.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPrecioUnitarioArtComp.Visible = true;
            this.colPrecioUnitarioArtComp.VisibleIndex = 3;
            this.colPrecioUnitarioArtComp.Width = 144;
            // 
            // edtPrecioUnitarioCom
            // 
            this.edtPrecioUnitarioCom.AutoHeight = false;
            this.edtPrecioUnitarioCom.Name = "edtPrecioUnitarioCom";
            // 
            // colTotalArtComp
            // 
            this.colTotalArtComp.Caption = "gridColumn4";
            this.colTotalArtComp.ColumnEdit = this.edtPrecioUnitarioCom;
            this.colTotalArtComp.FieldName = "colTotalArtComp";
            this.colTotalArtComp.Name = "colTotalArtComp";
            this.colTotalArtComp.OptionsColumn.AllowEdit = false;
            this.colTotalArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalArtComp.OptionsColumn.AllowMove = false;
            this.colTotalArtComp.OptionsFilter.AllowFilter = false;
            this.colTotalArtComp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colTotalArtComp", "Total Costo: {0:#,#,0.##}")});
            this.colTotalArtComp.UnboundExpression = "Round([PrecioCompra] * [cdt_cantidad_ctd], 4)";
            this.colTotalArtComp.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTotalArtComp.Visible = true;
            this.colTotalArtComp.VisibleIndex = 4;
            this.colTotalArtComp.Width = 249;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "inv_articulo1.art_id_idt";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowMove = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.ToolTip = "Borrar artículo de la composición";
            // 
            // colElimArtComp
            // 
            this.colElimArtComp.ColumnEdit = this.btnBorrarCompuesto;
            this.colElimArtComp.Name = "colElimArtComp";
            this.colElimArtComp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colElimArtComp.OptionsColumn.AllowMove = false;
            this.colElimArtComp.OptionsFilter.AllowFilter = false;
            this.colElimArtComp.ToolTip = "Borrar artículo de la composición";
            this.colElimArtComp.Visible = true;
            this.colElimArtComp.VisibleIndex = 5;
            this.colElimArtComp.Width = 43;
            // 
            // btnBorrarCompuesto
            // 
            this.btnBorrarCompuesto.AutoHeight = false;
            this.btnBorrarCompuesto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.btnBorrarCompuesto.Name = "btnBorrarCompuesto";
            this.btnBorrarCompuesto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBorrarCompuesto.Click += new System.EventHandler(this.btnBorrarCompuesto_Click);
            // 
            // lstArticuloComposicion
            // 
            this.lstArticuloComposicion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstArticuloComposicion.DisplayMember = "art_nombre_nbr";
            this.lstArticuloComposicion.Location = new System.Drawing.Point(30, 52);
            this.lstArticuloComposicion.Name = "lstArticuloComposicion";
            this.lstArticuloComposicion.Size = new System.Drawing.Size(171, 179);
            this.lstArticuloComposicion.TabIndex = 39;
            this.lstArticuloComposicion.ToolTip = "Composición del artículo compuesto”";
            this.lstArticuloComposicion.ValueMember = "art_id_idt";
            this.lstArticuloComposicion.DoubleClick += new System.EventHandler(this.lstArticuloComposicion_DoubleClick);
            // 
            // srhBuscaArticuloComposicion
            // 
            this.srhBuscaArticuloComposicion.Location = new System.Drawing.Point(30, 20);
            this.srhBuscaArticuloComposicion.Name = "srhBuscaArticuloComposicion";
            this.srhBuscaArticuloComposicion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticuloComposicion.Properties.NullValuePrompt = "Código del artículo...";
            this.srhBuscaArticuloComposicion.Size = new System.Drawing.Size(171, 20);
            this.srhBuscaArticuloComposicion.TabIndex = 38;
            this.srhBuscaArticuloComposicion.ToolTip = "Filtrar artículos por el nombre";
            this.srhBuscaArticuloComposicion.EditValueChanged += new System.EventHandler(this.srhBuscaArticuloComposicion_EditValueChanged);
            // 
            // tabPresentacion
            // 
            this.tabPresentacion.Controls.Add(this.grpPresentacion);
            this.tabPresentacion.Controls.Add(this.chkActualizaPrecioCompraPresentacion);
            this.tabPresentacion.Controls.Add(this.lstListaArtPresentacion);
            this.tabPresentacion.Controls.Add(this.srhBuscaArticuloPresentacion);
            this.tabPresentacion.Name = "tabPresentacion";
            this.tabPresentacion.PageVisible = false;
            this.tabPresentacion.Size = new System.Drawing.Size(749, 271);
            this.tabPresentacion.Text = "xtraTabPage1";
            // 
            // grpPresentacion
            // 
            this.grpPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPresentacion.Controls.Add(this.edtCantidadPresentacion);
            this.grpPresentacion.Controls.Add(this.lblNombreArtPresentacion);
            this.grpPresentacion.Controls.Add(this.lblCodigoArtPresentacion);
            this.grpPresentacion.Controls.Add(this.lblCantidadPresentacion);
            this.grpPresentacion.Controls.Add(this.lblNombrePresentacion);
            this.grpPresentacion.Controls.Add(this.lblCodigoPresentacion);
            this.grpPresentacion.Location = new System.Drawing.Point(254, 47);
            this.grpPresentacion.Name = "grpPresentacion";
            this.grpPresentacion.Size = new System.Drawing.Size(404, 206);
            this.grpPresentacion.TabIndex = 3;
            this.grpPresentacion.Text = "groupControl1";
            // 
            // edtCantidadPresentacion
            // 
            this.edtCantidadPresentacion.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtCantidadPresentacion.Location = new System.Drawing.Point(108, 118);
            this.edtCantidadPresentacion.Name = "edtCantidadPresentacion";
            this.edtCantidadPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCantidadPresentacion.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.edtCantidadPresentacion.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtCantidadPresentacion.Size = new System.Drawing.Size(63, 20);
            this.edtCantidadPresentacion.TabIndex = 1;
            // 
            // lblNombreArtPresentacion
            // 
            this.lblNombreArtPresentacion.Location = new System.Drawing.Point(108, 87);
            this.lblNombreArtPresentacion.Name = "lblNombreArtPresentacion";
            this.lblNombreArtPresentacion.Size = new System.Drawing.Size(0, 13);
            this.lblNombreArtPresentacion.TabIndex = 0;
            // 
            // lblCodigoArtPresentacion
            // 
            this.lblCodigoArtPresentacion.Location = new System.Drawing.Point(108, 56);
            this.lblCodigoArtPresentacion.Name = "lblCodigoArtPresentacion";
            this.lblCodigoArtPresentacion.Size = new System.Drawing.Size(0, 13);
            this.lblCodigoArtPresentacion.TabIndex = 0;
            // 
            // lblCantidadPresentacion
            // 
            this.lblCantidadPresentacion.Location = new System.Drawing.Point(39, 121);
            this.lblCantidadPresentacion.Name = "lblCantidadPresentacion";
            this.lblCantidadPresentacion.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadPresentacion.TabIndex = 0;
            this.lblCantidadPresentacion.Text = "labelControl2";
            // 
            // lblNombrePresentacion
            // 
            this.lblNombrePresentacion.Location = new System.Drawing.Point(39, 87);
            this.lblNombrePresentacion.Name = "lblNombrePresentacion";
            this.lblNombrePresentacion.Size = new System.Drawing.Size(63, 13);
            this.lblNombrePresentacion.TabIndex = 0;
            this.lblNombrePresentacion.Text = "labelControl2";
            // 
            // lblCodigoPresentacion
            // 
            this.lblCodigoPresentacion.Location = new System.Drawing.Point(39, 56);
            this.lblCodigoPresentacion.Name = "lblCodigoPresentacion";
            this.lblCodigoPresentacion.Size = new System.Drawing.Size(63, 13);
            this.lblCodigoPresentacion.TabIndex = 0;
            this.lblCodigoPresentacion.Text = "labelControl2";
            // 
            // chkActualizaPrecioCompraPresentacion
            // 
            this.chkActualizaPrecioCompraPresentacion.Location = new System.Drawing.Point(254, 22);
            this.chkActualizaPrecioCompraPresentacion.Name = "chkActualizaPrecioCompraPresentacion";
            this.chkActualizaPrecioCompraPresentacion.Properties.Caption = "checkEdit1";
            this.chkActualizaPrecioCompraPresentacion.Size = new System.Drawing.Size(404, 19);
            this.chkActualizaPrecioCompraPresentacion.TabIndex = 2;
            // 
            // lstListaArtPresentacion
            // 
            this.lstListaArtPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstListaArtPresentacion.DisplayMember = "art_nombre_nbr";
            this.lstListaArtPresentacion.Location = new System.Drawing.Point(17, 47);
            this.lstListaArtPresentacion.Name = "lstListaArtPresentacion";
            this.lstListaArtPresentacion.Size = new System.Drawing.Size(200, 206);
            this.lstListaArtPresentacion.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lstListaArtPresentacion.TabIndex = 1;
            this.lstListaArtPresentacion.ValueMember = "art_id_idt";
            this.lstListaArtPresentacion.SelectedValueChanged += new System.EventHandler(this.lstListaArtPresentacion_SelectedValueChanged);
            // 
            // srhBuscaArticuloPresentacion
            // 
            this.srhBuscaArticuloPresentacion.Location = new System.Drawing.Point(17, 21);
            this.srhBuscaArticuloPresentacion.Name = "srhBuscaArticuloPresentacion";
            this.srhBuscaArticuloPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticuloPresentacion.Size = new System.Drawing.Size(200, 20);
            this.srhBuscaArticuloPresentacion.TabIndex = 0;
            this.srhBuscaArticuloPresentacion.EditValueChanged += new System.EventHandler(this.srhBuscaArticuloPresentacion_EditValueChanged);
            // 
            // tabLotesVencimiento
            // 
            this.tabLotesVencimiento.Controls.Add(this.chkLotesExistencia);
            this.tabLotesVencimiento.Controls.Add(this.btnAgregarVencimiento);
            this.tabLotesVencimiento.Controls.Add(this.cmbVerVencimiento);
            this.tabLotesVencimiento.Controls.Add(this.lblVerVencimiento);
            this.tabLotesVencimiento.Controls.Add(this.grdVencimientos);
            this.tabLotesVencimiento.Controls.Add(this.srhBuscaLoteVencimiento);
            this.tabLotesVencimiento.Name = "tabLotesVencimiento";
            this.tabLotesVencimiento.PageVisible = false;
            this.tabLotesVencimiento.Size = new System.Drawing.Size(749, 271);
            this.tabLotesVencimiento.Text = "xtraTabPage1";
            // 
            // chkLotesExistencia
            // 
            this.chkLotesExistencia.EditValue = true;
            this.chkLotesExistencia.Location = new System.Drawing.Point(30, 37);
            this.chkLotesExistencia.Name = "chkLotesExistencia";
            this.chkLotesExistencia.Properties.Caption = "Ocultar lotes de vencimiento que ya no tengan existencias";
            this.chkLotesExistencia.Size = new System.Drawing.Size(299, 19);
            this.chkLotesExistencia.TabIndex = 40;
            this.chkLotesExistencia.CheckedChanged += new System.EventHandler(this.chkLotesExistencia_CheckedChanged);
            // 
            // btnAgregarVencimiento
            // 
            this.btnAgregarVencimiento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarVencimiento.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregarVencimiento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarVencimiento.Location = new System.Drawing.Point(715, 62);
            this.btnAgregarVencimiento.Name = "btnAgregarVencimiento";
            this.btnAgregarVencimiento.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarVencimiento.TabIndex = 39;
            this.btnAgregarVencimiento.Click += new System.EventHandler(this.btnAgregarVencimiento_Click);
            // 
            // cmbVerVencimiento
            // 
            this.cmbVerVencimiento.Location = new System.Drawing.Point(495, 11);
            this.cmbVerVencimiento.Name = "cmbVerVencimiento";
            this.cmbVerVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVerVencimiento.Properties.DisplayMember = "Texto";
            this.cmbVerVencimiento.Properties.NullText = "";
            this.cmbVerVencimiento.Properties.ValueMember = "Tipo";
            this.cmbVerVencimiento.Properties.View = this.viewTipoVistaLote;
            this.cmbVerVencimiento.Size = new System.Drawing.Size(214, 20);
            this.cmbVerVencimiento.TabIndex = 3;
            this.cmbVerVencimiento.EditValueChanged += new System.EventHandler(this.srhBuscaLoteVencimiento_EditValueChanged);
            // 
            // viewTipoVistaLote
            // 
            this.viewTipoVistaLote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.viewTipoVistaLote.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoVistaLote.Name = "viewTipoVistaLote";
            this.viewTipoVistaLote.OptionsMenu.EnableColumnMenu = false;
            this.viewTipoVistaLote.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoVistaLote.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.FieldName = "Texto";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // lblVerVencimiento
            // 
            this.lblVerVencimiento.Location = new System.Drawing.Point(426, 14);
            this.lblVerVencimiento.Name = "lblVerVencimiento";
            this.lblVerVencimiento.Size = new System.Drawing.Size(63, 13);
            this.lblVerVencimiento.TabIndex = 2;
            this.lblVerVencimiento.Text = "labelControl2";
            // 
            // grdVencimientos
            // 
            this.grdVencimientos.DataSource = this.invlotevencimientoBindingSource;
            this.grdVencimientos.Location = new System.Drawing.Point(30, 62);
            this.grdVencimientos.MainView = this.viewLotesVencimiento;
            this.grdVencimientos.Name = "grdVencimientos";
            this.grdVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarLote,
            this.edtTextoLoteVencimiento,
            this.edtCantidadLoteVencimiento,
            this.cmbBodegasLotes});
            this.grdVencimientos.Size = new System.Drawing.Size(679, 156);
            this.grdVencimientos.TabIndex = 1;
            this.grdVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLotesVencimiento});
            this.invlotevencimientoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_lote_vencimiento);
            this.invlotevencimientoBindingSource.CurrentChanged += new System.EventHandler(this.invlotevencimientoBindingSource_CurrentChanged);
            // 
            // viewLotesVencimiento
            // 
            this.viewLotesVencimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmBodegaLoteVencimiento,
            this.clmCodigoLoteVencimiento,
            this.clmNombreLoteVencimiento,
            this.clmFechaLoteVencimiento,
            this.clmCantidadInicialVencimiento,
            this.clmCantidadActualVencimiento,
            this.clmBorrarVencimiento});
            this.viewLotesVencimiento.GridControl = this.grdVencimientos;
            this.viewLotesVencimiento.Name = "viewLotesVencimiento";
            this.viewLotesVencimiento.OptionsMenu.EnableColumnMenu = false;
            this.viewLotesVencimiento.OptionsMenu.EnableGroupPanelMenu = false;
        }
    }
}
