namespace PuntoVentas.Inventario.UI
{
    partial class FrmCierreInventario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAplicarFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevoCierre = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarHojaCalculo = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.cbbBodega = new DevExpress.XtraEditors.ComboBoxEdit();
            this.srhBuscaArticulo = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaCierre = new DevExpress.XtraEditors.SearchControl();
            this.eddtFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.eddtFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.prgpnlCargando = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControlCierreInventario = new DevExpress.XtraGrid.GridControl();
            this.viewCierreInventarioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdCierreInventario = new PuntoVentas.Common.UI.ColorCellGridView();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolReservaApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolReservaPrefactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnVerExistencia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sfdExportarExcel = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCierre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCierreInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCierreInventarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCierreInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAplicarFiltro);
            this.panelControl1.Controls.Add(this.btnNuevoCierre);
            this.panelControl1.Controls.Add(this.btnExportarHojaCalculo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(703, 74);
            this.panelControl1.TabIndex = 8;
            // 
            // btnAplicarFiltro
            // 
            this.btnAplicarFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAplicarFiltro.Image = global::PuntoVentas.Inventario.Properties.Resources._25_Actualizar;
            this.btnAplicarFiltro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAplicarFiltro.Location = new System.Drawing.Point(522, 11);
            this.btnAplicarFiltro.Margin = new System.Windows.Forms.Padding(2);
            this.btnAplicarFiltro.Name = "btnAplicarFiltro";
            this.btnAplicarFiltro.Size = new System.Drawing.Size(54, 54);
            this.btnAplicarFiltro.TabIndex = 0;
            this.btnAplicarFiltro.ToolTip = "Eliminar artículo del sistema";
            this.btnAplicarFiltro.Click += new System.EventHandler(this.btnAplicarFiltro_Click);
            // 
            // btnNuevoCierre
            // 
            this.btnNuevoCierre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevoCierre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNuevoCierre.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnNuevoCierre.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNuevoCierre.Location = new System.Drawing.Point(580, 11);
            this.btnNuevoCierre.Margin = new System.Windows.Forms.Padding(2);
            this.btnNuevoCierre.Name = "btnNuevoCierre";
            this.btnNuevoCierre.Size = new System.Drawing.Size(54, 54);
            this.btnNuevoCierre.TabIndex = 1;
            this.btnNuevoCierre.ToolTip = "Eliminar artículo del sistema";
            this.btnNuevoCierre.Click += new System.EventHandler(this.btnNuevoCierre_Click);
            // 
            // btnExportarHojaCalculo
            // 
            this.btnExportarHojaCalculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarHojaCalculo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportarHojaCalculo.Image = global::PuntoVentas.Inventario.Properties.Resources._18_Exportar;
            this.btnExportarHojaCalculo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExportarHojaCalculo.Location = new System.Drawing.Point(638, 11);
            this.btnExportarHojaCalculo.Margin = new System.Windows.Forms.Padding(2);
            this.btnExportarHojaCalculo.Name = "btnExportarHojaCalculo";
            this.btnExportarHojaCalculo.Size = new System.Drawing.Size(54, 54);
            this.btnExportarHojaCalculo.TabIndex = 2;
            this.btnExportarHojaCalculo.ToolTip = "Eliminar artículo del sistema";
            this.btnExportarHojaCalculo.Click += new System.EventHandler(this.btnExportarHojaCalculo_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(506, 83);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(36, 13);
            this.lblBodega.TabIndex = 19;
            this.lblBodega.Text = "Bodega";
            // 
            // cbbBodega
            // 
            this.cbbBodega.Location = new System.Drawing.Point(548, 81);
            this.cbbBodega.Name = "cbbBodega";
            this.cbbBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBodega.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBodega.Size = new System.Drawing.Size(142, 20);
            this.cbbBodega.TabIndex = 3;
            this.cbbBodega.ToolTip = "Lista de paginación";
            this.cbbBodega.EditValueChanged += new System.EventHandler(this.cbbBodega_EditValueChanged);
            // 
            // srhBuscaArticulo
            // 
            this.srhBuscaArticulo.Location = new System.Drawing.Point(247, 107);
            this.srhBuscaArticulo.Name = "srhBuscaArticulo";
            this.srhBuscaArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticulo.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaArticulo.Size = new System.Drawing.Size(229, 20);
            this.srhBuscaArticulo.TabIndex = 5;
            this.srhBuscaArticulo.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // srhBuscaCierre
            // 
            this.srhBuscaCierre.Location = new System.Drawing.Point(12, 107);
            this.srhBuscaCierre.Name = "srhBuscaCierre";
            this.srhBuscaCierre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCierre.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaCierre.Size = new System.Drawing.Size(229, 20);
            this.srhBuscaCierre.TabIndex = 4;
            this.srhBuscaCierre.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaCierre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaCierre_KeyPress);
            // 
            // eddtFechaDesde
            // 
            this.eddtFechaDesde.EditValue = null;
            this.eddtFechaDesde.Location = new System.Drawing.Point(62, 81);
            this.eddtFechaDesde.Name = "eddtFechaDesde";
            this.eddtFechaDesde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.eddtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eddtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eddtFechaDesde.Size = new System.Drawing.Size(179, 20);
            this.eddtFechaDesde.TabIndex = 1;
            this.eddtFechaDesde.EditValueChanged += new System.EventHandler(this.eddtFechaDesde_EditValueChanged);
            // 
            // eddtFechaHasta
            // 
            this.eddtFechaHasta.EditValue = new System.DateTime(2016, 3, 31, 8, 57, 10, 7);
            this.eddtFechaHasta.Location = new System.Drawing.Point(297, 80);
            this.eddtFechaHasta.Name = "eddtFechaHasta";
            this.eddtFechaHasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.eddtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eddtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eddtFechaHasta.Size = new System.Drawing.Size(179, 20);
            this.eddtFechaHasta.TabIndex = 2;
            this.eddtFechaHasta.EditValueChanged += new System.EventHandler(this.eddtFechaHasta_EditValueChanged);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(247, 84);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 22;
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(12, 83);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 23;
            this.lblDesde.Text = "Desde";
            // 
            // prgpnlCargando
            // 
            this.prgpnlCargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgpnlCargando.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgpnlCargando.Appearance.Options.UseBackColor = true;
            this.prgpnlCargando.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.prgpnlCargando.AppearanceCaption.Options.UseFont = true;
            this.prgpnlCargando.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.prgpnlCargando.AppearanceDescription.Options.UseFont = true;
            this.prgpnlCargando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.prgpnlCargando.Location = new System.Drawing.Point(230, 248);
            this.prgpnlCargando.MaximumSize = new System.Drawing.Size(246, 66);
            this.prgpnlCargando.MinimumSize = new System.Drawing.Size(246, 66);
            this.prgpnlCargando.Name = "prgpnlCargando";
            this.prgpnlCargando.ShowToolTips = false;
            this.prgpnlCargando.Size = new System.Drawing.Size(246, 66);
            this.prgpnlCargando.TabIndex = 25;
            this.prgpnlCargando.Visible = false;
            // 
            // gridControlCierreInventario
            // 
            this.gridControlCierreInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCierreInventario.DataSource = this.viewCierreInventarioBindingSource;
            this.gridControlCierreInventario.Location = new System.Drawing.Point(12, 136);
            this.gridControlCierreInventario.MainView = this.grdCierreInventario;
            this.gridControlCierreInventario.Name = "gridControlCierreInventario";
            this.gridControlCierreInventario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstado,
            this.btnVerExistencia,
            this.repositoryItemTxtCantidad});
            this.gridControlCierreInventario.Size = new System.Drawing.Size(680, 423);
            this.gridControlCierreInventario.TabIndex = 6;
            this.gridControlCierreInventario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdCierreInventario});
            this.gridControlCierreInventario.Click += new System.EventHandler(this.gridControlCierreInventario_Click);
            // 
            // viewCierreInventarioBindingSource
            // 
            this.viewCierreInventarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.View_CierreInventario);
            // 
            // grdCierreInventario
            // 
            this.grdCierreInventario.ActiveFilterEnabled = false;
            this.grdCierreInventario.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdCierreInventario.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdCierreInventario.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdCierreInventario.Appearance.OddRow.Options.UseBackColor = true;
            this.grdCierreInventario.AppearancePrint.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdCierreInventario.AppearancePrint.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdCierreInventario.AppearancePrint.FilterPanel.Options.UseBackColor = true;
            this.grdCierreInventario.AppearancePrint.FilterPanel.Options.UseForeColor = true;
            this.grdCierreInventario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolComprobante,
            this.grdcolFecha,
            this.grdcolCodigoArticulo,
            this.grdcolNombreArticulo,
            this.grdcolCantidad,
            this.grdcolReservaApartado,
            this.grdcolReservaPrefactura});
            this.grdCierreInventario.DefaultCellColor = System.Drawing.Color.White;
            this.grdCierreInventario.GridControl = this.gridControlCierreInventario;
            this.grdCierreInventario.MostrarMensaje = false;
            this.grdCierreInventario.Name = "grdCierreInventario";
            this.grdCierreInventario.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdCierreInventario.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdCierreInventario.OptionsBehavior.Editable = false;
            this.grdCierreInventario.OptionsBehavior.ReadOnly = true;
            this.grdCierreInventario.OptionsCustomization.AllowColumnMoving = false;
            this.grdCierreInventario.OptionsCustomization.AllowFilter = false;
            this.grdCierreInventario.OptionsCustomization.AllowGroup = false;
            this.grdCierreInventario.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdCierreInventario.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.grdCierreInventario.OptionsNavigation.AutoFocusNewRow = true;
            this.grdCierreInventario.OptionsView.EnableAppearanceEvenRow = true;
            this.grdCierreInventario.OptionsView.EnableAppearanceOddRow = true;
            this.grdCierreInventario.OptionsView.ShowFooter = true;
            this.grdCierreInventario.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolComprobante
            // 
            this.grdcolComprobante.FieldName = "comprobante";
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 0;
            // 
            // grdcolFecha
            // 
            this.grdcolFecha.FieldName = "fecha";
            this.grdcolFecha.Name = "grdcolFecha";
            this.grdcolFecha.Visible = true;
            this.grdcolFecha.VisibleIndex = 1;
            // 
            // grdcolCodigoArticulo
            // 
            this.grdcolCodigoArticulo.FieldName = "codigo";
            this.grdcolCodigoArticulo.Name = "grdcolCodigoArticulo";
            this.grdcolCodigoArticulo.Visible = true;
            this.grdcolCodigoArticulo.VisibleIndex = 2;
            // 
            // grdcolNombreArticulo
            // 
            this.grdcolNombreArticulo.FieldName = "nombre";
            this.grdcolNombreArticulo.Name = "grdcolNombreArticulo";
            this.grdcolNombreArticulo.Visible = true;
            this.grdcolNombreArticulo.VisibleIndex = 3;
            // 
            // grdcolCantidad
            // 
            this.grdcolCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolCantidad.FieldName = "cantidad";
            this.grdcolCantidad.Name = "grdcolCantidad";
            this.grdcolCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.grdcolCantidad.Visible = true;
            this.grdcolCantidad.VisibleIndex = 4;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // grdcolReservaApartado
            // 
            this.grdcolReservaApartado.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolReservaApartado.FieldName = "reservado_apartado";
            this.grdcolReservaApartado.Name = "grdcolReservaApartado";
            this.grdcolReservaApartado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.grdcolReservaApartado.Visible = true;
            this.grdcolReservaApartado.VisibleIndex = 5;
            // 
            // grdcolReservaPrefactura
            // 
            this.grdcolReservaPrefactura.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolReservaPrefactura.FieldName = "reservado_prefactura";
            this.grdcolReservaPrefactura.Name = "grdcolReservaPrefactura";
            this.grdcolReservaPrefactura.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.grdcolReservaPrefactura.Visible = true;
            this.grdcolReservaPrefactura.VisibleIndex = 6;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.ValueChecked = ((byte)(1));
            this.chkEstado.ValueUnchecked = ((byte)(0));
            // 
            // btnVerExistencia
            // 
            this.btnVerExistencia.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.btnVerExistencia.AutoHeight = false;
            this.btnVerExistencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Inventario.Properties.Resources.Existencia, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.btnVerExistencia.HideSelection = false;
            this.btnVerExistencia.Name = "btnVerExistencia";
            this.btnVerExistencia.ReadOnly = true;
            // 
            // sfdExportarExcel
            // 
            this.sfdExportarExcel.DefaultExt = "xls";
            // 
            // FrmCierreInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 571);
            this.Controls.Add(this.prgpnlCargando);
            this.Controls.Add(this.gridControlCierreInventario);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.eddtFechaHasta);
            this.Controls.Add(this.eddtFechaDesde);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.cbbBodega);
            this.Controls.Add(this.srhBuscaArticulo);
            this.Controls.Add(this.srhBuscaCierre);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCierreInventario";
            this.Text = "FrmCierreInventario";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCierre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCierreInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCierreInventarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCierreInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExportarHojaCalculo;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.ComboBoxEdit cbbBodega;
        private DevExpress.XtraEditors.SearchControl srhBuscaArticulo;
        private DevExpress.XtraEditors.SearchControl srhBuscaCierre;
        private DevExpress.XtraEditors.CustomDateEdit eddtFechaDesde;
        private DevExpress.XtraEditors.CustomDateEdit eddtFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraWaitForm.ProgressPanel prgpnlCargando;
        private DevExpress.XtraGrid.GridControl gridControlCierreInventario;
        private PuntoVentas.Common.UI.ColorCellGridView grdCierreInventario;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVerExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFecha;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolReservaApartado;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolReservaPrefactura;
        private DevExpress.XtraEditors.SimpleButton btnNuevoCierre;
        private System.Windows.Forms.BindingSource viewCierreInventarioBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnAplicarFiltro;
        private System.Windows.Forms.SaveFileDialog sfdExportarExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
    }
}
