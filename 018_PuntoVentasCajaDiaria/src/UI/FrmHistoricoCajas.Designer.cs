namespace PuntoVentas.CajaDiaria.UI
{
    partial class FrmHistoricoCajas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistoricoCajas));
            this.gridViewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoFp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemimporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.cajcajadiariahistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEncabezado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.glkTipoMov = new DevExpress.XtraEditors.GridLookUpEdit();
            this.factipocomprobanteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkViewTp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkNCaja = new DevExpress.XtraEditors.GridLookUpEdit();
            this.conCajaIdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkViewNcaja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoMov = new DevExpress.XtraEditors.LabelControl();
            this.lblNCaja = new DevExpress.XtraEditors.LabelControl();
            this.srhComprobante = new DevExpress.XtraEditors.SearchControl();
            this.srhUsuario = new DevExpress.XtraEditors.SearchControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.reporteDetallado = new FastReport.Report();
            this.viewHistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemimporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEncabezado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipocomprobanteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkNCaja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conCajaIdBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewNcaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reporteDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHistoricoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetalle
            // 
            this.gridViewDetalle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFormaPago,
            this.colMontoFp});
            this.gridViewDetalle.GridControl = this.grdPrincipal;
            this.gridViewDetalle.Name = "gridViewDetalle";
            this.gridViewDetalle.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetalle.OptionsCustomization.AllowFilter = false;
            this.gridViewDetalle.OptionsCustomization.AllowGroup = false;
            this.gridViewDetalle.OptionsView.ShowGroupPanel = false;
            // 
            // colFormaPago
            // 
            this.colFormaPago.Caption = "gridColumn1";
            this.colFormaPago.FieldName = "nombreFP";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFormaPago.OptionsColumn.AllowMove = false;
            this.colFormaPago.OptionsColumn.ReadOnly = true;
            this.colFormaPago.OptionsFilter.AllowFilter = false;
            this.colFormaPago.Visible = true;
            this.colFormaPago.VisibleIndex = 0;
            // 
            // colMontoFp
            // 
            this.colMontoFp.Caption = "gridColumn1";
            this.colMontoFp.ColumnEdit = this.repositoryItemimporte;
            this.colMontoFp.FieldName = "montoFP";
            this.colMontoFp.Name = "colMontoFp";
            this.colMontoFp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMontoFp.OptionsColumn.AllowMove = false;
            this.colMontoFp.OptionsColumn.ReadOnly = true;
            this.colMontoFp.OptionsFilter.AllowFilter = false;
            this.colMontoFp.Visible = true;
            this.colMontoFp.VisibleIndex = 1;
            // 
            // repositoryItemimporte
            // 
            this.repositoryItemimporte.AutoHeight = false;
            this.repositoryItemimporte.Name = "repositoryItemimporte";
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.DataSource = this.cajcajadiariahistoricoBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewDetalle;
            gridLevelNode1.RelationName = "lvlFP";
            this.grdPrincipal.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPrincipal.Location = new System.Drawing.Point(10, 62);
            this.grdPrincipal.MainView = this.gridViewEncabezado;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemimporte});
            this.grdPrincipal.Size = new System.Drawing.Size(709, 313);
            this.grdPrincipal.TabIndex = 10;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEncabezado,
            this.gridViewDetalle});
            // 
            // cajcajadiariahistoricoBindingSource
            // 
            this.cajcajadiariahistoricoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria_historico);
            // 
            // gridViewEncabezado
            // 
            this.gridViewEncabezado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstado,
            this.colFecha,
            this.colTipoMov,
            this.colComprobante,
            this.colUsuario,
            this.colImpTotal,
            this.colConcepto});
            this.gridViewEncabezado.GridControl = this.grdPrincipal;
            this.gridViewEncabezado.Name = "gridViewEncabezado";
            this.gridViewEncabezado.OptionsDetail.ShowDetailTabs = false;
            this.gridViewEncabezado.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEncabezado.OptionsView.ShowGroupPanel = false;
            this.gridViewEncabezado.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewEncabezado_CustomDrawCell);
            this.gridViewEncabezado.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridViewEncabezado_MasterRowEmpty);
            this.gridViewEncabezado.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridViewEncabezado_MasterRowGetChildList);
            this.gridViewEncabezado.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewEncabezado_MasterRowGetRelationName);
            this.gridViewEncabezado.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewEncabezado_MasterRowGetRelationCount);
            // 
            // colEstado
            // 
            this.colEstado.Caption = "gridColumn1";
            this.colEstado.FieldName = "cdh_anulado_boo";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsColumn.ReadOnly = true;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 0;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "gridColumn1";
            this.colFecha.FieldName = "cdh_fecha_hora_tmp";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsColumn.ReadOnly = true;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            // 
            // colTipoMov
            // 
            this.colTipoMov.Caption = "gridColumn1";
            this.colTipoMov.FieldName = "fac_tipo_comprobante.tco_nombre_nbr";
            this.colTipoMov.Name = "colTipoMov";
            this.colTipoMov.OptionsColumn.AllowEdit = false;
            this.colTipoMov.OptionsColumn.AllowMove = false;
            this.colTipoMov.OptionsColumn.ReadOnly = true;
            this.colTipoMov.OptionsFilter.AllowFilter = false;
            this.colTipoMov.Visible = true;
            this.colTipoMov.VisibleIndex = 2;
            // 
            // colComprobante
            // 
            this.colComprobante.Caption = "gridColumn1";
            this.colComprobante.FieldName = "cdh_comprobante_cpb";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.OptionsColumn.AllowEdit = false;
            this.colComprobante.OptionsColumn.AllowMove = false;
            this.colComprobante.OptionsColumn.ReadOnly = true;
            this.colComprobante.OptionsFilter.AllowFilter = false;
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "gridColumn1";
            this.colUsuario.FieldName = "seg_usuario.usr_nombre_nbr";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.OptionsColumn.AllowEdit = false;
            this.colUsuario.OptionsColumn.AllowMove = false;
            this.colUsuario.OptionsColumn.ReadOnly = true;
            this.colUsuario.OptionsFilter.AllowFilter = false;
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 4;
            // 
            // colImpTotal
            // 
            this.colImpTotal.Caption = "gridColumn1";
            this.colImpTotal.ColumnEdit = this.repositoryItemimporte;
            this.colImpTotal.FieldName = "cdh_importe_imp";
            this.colImpTotal.Name = "colImpTotal";
            this.colImpTotal.OptionsColumn.AllowEdit = false;
            this.colImpTotal.OptionsColumn.AllowMove = false;
            this.colImpTotal.OptionsColumn.ReadOnly = true;
            this.colImpTotal.OptionsFilter.AllowFilter = false;
            this.colImpTotal.Visible = true;
            this.colImpTotal.VisibleIndex = 5;
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "gridColumn1";
            this.colConcepto.FieldName = "cdh_descripcion_dsl";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.OptionsColumn.AllowEdit = false;
            this.colConcepto.OptionsColumn.AllowMove = false;
            this.colConcepto.OptionsColumn.ReadOnly = true;
            this.colConcepto.OptionsFilter.AllowFilter = false;
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 6;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.grdPrincipal);
            this.panelPrincipal.Controls.Add(this.glkTipoMov);
            this.panelPrincipal.Controls.Add(this.glkNCaja);
            this.panelPrincipal.Controls.Add(this.lblTipoMov);
            this.panelPrincipal.Controls.Add(this.lblNCaja);
            this.panelPrincipal.Controls.Add(this.srhComprobante);
            this.panelPrincipal.Controls.Add(this.srhUsuario);
            this.panelPrincipal.Controls.Add(this.lblHasta);
            this.panelPrincipal.Controls.Add(this.lblDesde);
            this.panelPrincipal.Controls.Add(this.dtpHasta);
            this.panelPrincipal.Controls.Add(this.dtpDesde);
            this.panelPrincipal.Location = new System.Drawing.Point(1, 80);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(724, 390);
            this.panelPrincipal.TabIndex = 0;
            // 
            // glkTipoMov
            // 
            this.glkTipoMov.Location = new System.Drawing.Point(584, 31);
            this.glkTipoMov.Name = "glkTipoMov";
            this.glkTipoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoMov.Properties.DataSource = this.factipocomprobanteBindingSource;
            this.glkTipoMov.Properties.DisplayMember = "tco_nombre_nbr";
            this.glkTipoMov.Properties.NullText = "";
            this.glkTipoMov.Properties.ValueMember = "tco_id_idt";
            this.glkTipoMov.Properties.View = this.glkViewTp;
            this.glkTipoMov.Size = new System.Drawing.Size(128, 20);
            this.glkTipoMov.TabIndex = 9;
            this.glkTipoMov.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // factipocomprobanteBindingSource
            // 
            this.factipocomprobanteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_tipo_comprobante);
            // 
            // glkViewTp
            // 
            this.glkViewTp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.glkViewTp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.glkViewTp.Name = "glkViewTp";
            this.glkViewTp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.glkViewTp.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "tco_nombre_nbr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // glkNCaja
            // 
            this.glkNCaja.Location = new System.Drawing.Point(584, 5);
            this.glkNCaja.Name = "glkNCaja";
            this.glkNCaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkNCaja.Properties.DataSource = this.conCajaIdBindingSource;
            this.glkNCaja.Properties.DisplayMember = "valor";
            this.glkNCaja.Properties.NullText = "";
            this.glkNCaja.Properties.ValueMember = "idConCaja";
            this.glkNCaja.Properties.View = this.glkViewNcaja;
            this.glkNCaja.Size = new System.Drawing.Size(128, 20);
            this.glkNCaja.TabIndex = 8;
            this.glkNCaja.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // conCajaIdBindingSource
            // 
            this.conCajaIdBindingSource.DataSource = typeof(PuntoVentas.CajaDiaria.Modelos.ConCajaId);
            // 
            // glkViewNcaja
            // 
            this.glkViewNcaja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.glkViewNcaja.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.glkViewNcaja.Name = "glkViewNcaja";
            this.glkViewNcaja.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.glkViewNcaja.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "valor";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(497, 34);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(77, 13);
            this.lblTipoMov.TabIndex = 7;
            this.lblTipoMov.Text = "Tipo Movimiento";
            // 
            // lblNCaja
            // 
            this.lblNCaja.Location = new System.Drawing.Point(539, 8);
            this.lblNCaja.Name = "lblNCaja";
            this.lblNCaja.Size = new System.Drawing.Size(35, 13);
            this.lblNCaja.TabIndex = 6;
            this.lblNCaja.Text = "N° caja";
            // 
            // srhComprobante
            // 
            this.srhComprobante.Location = new System.Drawing.Point(200, 31);
            this.srhComprobante.Name = "srhComprobante";
            this.srhComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhComprobante.Size = new System.Drawing.Size(274, 20);
            this.srhComprobante.TabIndex = 5;
            this.srhComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhUsuario_KeyPress);
            // 
            // srhUsuario
            // 
            this.srhUsuario.Location = new System.Drawing.Point(200, 5);
            this.srhUsuario.Name = "srhUsuario";
            this.srhUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhUsuario.Size = new System.Drawing.Size(274, 20);
            this.srhUsuario.TabIndex = 4;
            this.srhUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhUsuario_KeyPress);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(38, 34);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 3;
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(38, 8);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Desde";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(74, 31);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(74, 5);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(725, 74);
            this.panelControl1.TabIndex = 45;
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._25_Actualizar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(660, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 11;
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(602, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.ToolTip = "Agregar nueva familia de tallas";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // reporteDetallado
            // 
            this.reporteDetallado.ReportResourceString = resources.GetString("reporteDetallado.ReportResourceString");
            this.reporteDetallado.RegisterData(this.viewHistoricoBindingSource, "viewHistoricoBindingSource");
            // 
            // viewHistoricoBindingSource
            // 
            this.viewHistoricoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_historico_cierre_caja);
            // 
            // FrmHistoricoCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 471);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelPrincipal);
            this.Name = "FrmHistoricoCajas";
            this.Text = "FrmHistoricoCajas";
            this.Resize += new System.EventHandler(this.FrmHistoricoCajas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemimporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEncabezado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipocomprobanteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkNCaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conCajaIdBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewNcaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reporteDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHistoricoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.LabelControl lblTipoMov;
        private DevExpress.XtraEditors.LabelControl lblNCaja;
        private DevExpress.XtraEditors.SearchControl srhComprobante;
        private DevExpress.XtraEditors.SearchControl srhUsuario;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoMov;
        private DevExpress.XtraGrid.Views.Grid.GridView glkViewTp;
        private DevExpress.XtraEditors.GridLookUpEdit glkNCaja;
        private DevExpress.XtraGrid.Views.Grid.GridView glkViewNcaja;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEncabezado;
        private System.Windows.Forms.BindingSource cajcajadiariahistoricoBindingSource;
        private System.Windows.Forms.BindingSource conCajaIdBindingSource;
        private System.Windows.Forms.BindingSource factipocomprobanteBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoFp;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMov;
        private DevExpress.XtraGrid.Columns.GridColumn colComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colImpTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private FastReport.Report reporteDetallado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemimporte;
        private System.Windows.Forms.BindingSource viewHistoricoBindingSource;
    }
}
