namespace PuntoVentas.Clientes.IU
{
	partial class FrmNotasCredito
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.viewPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmPagoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmPagoTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmPagoComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmPagoMonto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.grdNotasCredito = new DevExpress.XtraGrid.GridControl();
			this.facnotacreditoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.viewNotasCredito = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmNotaAplicada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkAplicada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.clmNotaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmNotaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmNotaNombreCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmNotaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmNotaSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkConImagen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
			this.srhBuscarComprobante = new DevExpress.XtraEditors.SearchControl();
			this.btnElegirCliente = new DevExpress.XtraEditors.SimpleButton();
			this.edtCliente = new DevExpress.XtraEditors.TextEdit();
			this.cmbFiltraEstado = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
			this.lblDesde = new DevExpress.XtraEditors.LabelControl();
			this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
			this.lblHasta = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
			this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.viewPagos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.facnotacreditoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNotasCredito)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAplicada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConImagen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
			this.pnlPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.srhBuscarComprobante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiltraEstado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewPagos
			// 
			this.viewPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.clmPagoFecha,
			this.clmPagoTipo,
			this.clmPagoComprobante,
			this.clmPagoMonto});
			this.viewPagos.GridControl = this.grdNotasCredito;
			this.viewPagos.Name = "viewPagos";
			this.viewPagos.OptionsMenu.EnableColumnMenu = false;
			this.viewPagos.OptionsView.ShowGroupPanel = false;
			// 
			// clmPagoFecha
			// 
			this.clmPagoFecha.Caption = "gridColumn1";
			this.clmPagoFecha.FieldName = "ncp_fecha_fch";
			this.clmPagoFecha.Name = "clmPagoFecha";
			this.clmPagoFecha.OptionsColumn.AllowEdit = false;
			this.clmPagoFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmPagoFecha.OptionsColumn.AllowMove = false;
			this.clmPagoFecha.OptionsFilter.AllowFilter = false;
			this.clmPagoFecha.Visible = true;
			this.clmPagoFecha.VisibleIndex = 0;
			this.clmPagoFecha.Width = 180;
			// 
			// clmPagoTipo
			// 
			this.clmPagoTipo.Caption = "gridColumn2";
			this.clmPagoTipo.FieldName = "fac_tipo_comprobante.tco_nombre_nbr";
			this.clmPagoTipo.Name = "clmPagoTipo";
			this.clmPagoTipo.OptionsColumn.AllowEdit = false;
			this.clmPagoTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmPagoTipo.OptionsColumn.AllowMove = false;
			this.clmPagoTipo.OptionsFilter.AllowFilter = false;
			this.clmPagoTipo.Visible = true;
			this.clmPagoTipo.VisibleIndex = 1;
			this.clmPagoTipo.Width = 180;
			// 
			// clmPagoComprobante
			// 
			this.clmPagoComprobante.Caption = "gridColumn3";
			this.clmPagoComprobante.FieldName = "ComprobanteSistema.Comprobante";
			this.clmPagoComprobante.Name = "clmPagoComprobante";
			this.clmPagoComprobante.OptionsColumn.AllowEdit = false;
			this.clmPagoComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmPagoComprobante.OptionsColumn.AllowMove = false;
			this.clmPagoComprobante.OptionsFilter.AllowFilter = false;
			this.clmPagoComprobante.Visible = true;
			this.clmPagoComprobante.VisibleIndex = 2;
			this.clmPagoComprobante.Width = 180;
			// 
			// clmPagoMonto
			// 
			this.clmPagoMonto.Caption = "gridColumn4";
			this.clmPagoMonto.ColumnEdit = this.edtImporte;
			this.clmPagoMonto.FieldName = "ncp_importe_total_imp";
			this.clmPagoMonto.Name = "clmPagoMonto";
			this.clmPagoMonto.OptionsColumn.AllowEdit = false;
			this.clmPagoMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmPagoMonto.OptionsColumn.AllowMove = false;
			this.clmPagoMonto.OptionsFilter.AllowFilter = false;
			this.clmPagoMonto.Visible = true;
			this.clmPagoMonto.VisibleIndex = 3;
			this.clmPagoMonto.Width = 196;
			// 
			// edtImporte
			// 
			this.edtImporte.AutoHeight = false;
			this.edtImporte.Name = "edtImporte";
			// 
			// grdNotasCredito
			// 
			this.grdNotasCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.grdNotasCredito.DataSource = this.facnotacreditoBindingSource;
			gridLevelNode1.LevelTemplate = this.viewPagos;
			gridLevelNode1.RelationName = "detalle";
			this.grdNotasCredito.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.grdNotasCredito.Location = new System.Drawing.Point(3, 67);
			this.grdNotasCredito.MainView = this.viewNotasCredito;
			this.grdNotasCredito.Name = "grdNotasCredito";
			this.grdNotasCredito.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.edtImporte,
			this.chkConImagen,
			this.chkAplicada});
			this.grdNotasCredito.Size = new System.Drawing.Size(754, 370);
			this.grdNotasCredito.TabIndex = 99;
			this.grdNotasCredito.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.viewNotasCredito,
			this.viewPagos});
			// 
			// facnotacreditoBindingSource
			// 
			this.facnotacreditoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_nota_credito);
			// 
			// viewNotasCredito
			// 
			this.viewNotasCredito.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.clmNotaAplicada,
			this.clmNotaFecha,
			this.clmNotaComprobante,
			this.clmNotaNombreCliente,
			this.clmNotaTotal,
			this.clmNotaSaldo});
			this.viewNotasCredito.GridControl = this.grdNotasCredito;
			this.viewNotasCredito.Name = "viewNotasCredito";
			this.viewNotasCredito.OptionsBehavior.ReadOnly = true;
			this.viewNotasCredito.OptionsDetail.ShowDetailTabs = false;
			this.viewNotasCredito.OptionsMenu.EnableColumnMenu = false;
			this.viewNotasCredito.OptionsView.ShowGroupPanel = false;
			this.viewNotasCredito.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewNotasCredito_MasterRowGetChildList);
			this.viewNotasCredito.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewNotasCredito_MasterRowGetRelationName);
			this.viewNotasCredito.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewNotasCredito_MasterRowGetRelationCount);
			this.viewNotasCredito.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewNotasCredito_FocusedRowChanged);
			// 
			// clmNotaAplicada
			// 
			this.clmNotaAplicada.Caption = " ";
			this.clmNotaAplicada.ColumnEdit = this.chkAplicada;
			this.clmNotaAplicada.FieldName = "ncr_aplicada_boo";
			this.clmNotaAplicada.Name = "clmNotaAplicada";
			this.clmNotaAplicada.OptionsColumn.AllowEdit = false;
			this.clmNotaAplicada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaAplicada.OptionsColumn.AllowMove = false;
			this.clmNotaAplicada.OptionsFilter.AllowFilter = false;
			this.clmNotaAplicada.Visible = true;
			this.clmNotaAplicada.VisibleIndex = 0;
			this.clmNotaAplicada.Width = 59;
			// 
			// chkAplicada
			// 
			this.chkAplicada.AutoHeight = false;
			this.chkAplicada.Name = "chkAplicada";
			this.chkAplicada.ValueChecked = ((byte)(1));
			this.chkAplicada.ValueUnchecked = ((byte)(0));
			// 
			// clmNotaFecha
			// 
			this.clmNotaFecha.Caption = "gridColumn2";
			this.clmNotaFecha.FieldName = "ncr_fecha_hora_tmp";
			this.clmNotaFecha.Name = "clmNotaFecha";
			this.clmNotaFecha.OptionsColumn.AllowEdit = false;
			this.clmNotaFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaFecha.OptionsColumn.AllowMove = false;
			this.clmNotaFecha.OptionsFilter.AllowFilter = false;
			this.clmNotaFecha.Visible = true;
			this.clmNotaFecha.VisibleIndex = 1;
			this.clmNotaFecha.Width = 99;
			// 
			// clmNotaComprobante
			// 
			this.clmNotaComprobante.Caption = "gridColumn3";
			this.clmNotaComprobante.FieldName = "nrc_comprobante_cpb";
			this.clmNotaComprobante.Name = "clmNotaComprobante";
			this.clmNotaComprobante.OptionsColumn.AllowEdit = false;
			this.clmNotaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaComprobante.OptionsColumn.AllowMove = false;
			this.clmNotaComprobante.OptionsFilter.AllowFilter = false;
			this.clmNotaComprobante.Visible = true;
			this.clmNotaComprobante.VisibleIndex = 2;
			this.clmNotaComprobante.Width = 145;
			// 
			// clmNotaNombreCliente
			// 
			this.clmNotaNombreCliente.Caption = "gridColumn4";
			this.clmNotaNombreCliente.FieldName = "cli_cliente.cli_nombre_dsc";
			this.clmNotaNombreCliente.Name = "clmNotaNombreCliente";
			this.clmNotaNombreCliente.OptionsColumn.AllowEdit = false;
			this.clmNotaNombreCliente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaNombreCliente.OptionsColumn.AllowMove = false;
			this.clmNotaNombreCliente.OptionsFilter.AllowFilter = false;
			this.clmNotaNombreCliente.Visible = true;
			this.clmNotaNombreCliente.VisibleIndex = 3;
			this.clmNotaNombreCliente.Width = 170;
			// 
			// clmNotaTotal
			// 
			this.clmNotaTotal.Caption = "gridColumn5";
			this.clmNotaTotal.ColumnEdit = this.edtImporte;
			this.clmNotaTotal.FieldName = "ncr_importe_total_imp";
			this.clmNotaTotal.Name = "clmNotaTotal";
			this.clmNotaTotal.OptionsColumn.AllowEdit = false;
			this.clmNotaTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaTotal.OptionsColumn.AllowMove = false;
			this.clmNotaTotal.OptionsFilter.AllowFilter = false;
			this.clmNotaTotal.Visible = true;
			this.clmNotaTotal.VisibleIndex = 4;
			this.clmNotaTotal.Width = 110;
			// 
			// clmNotaSaldo
			// 
			this.clmNotaSaldo.Caption = "gridColumn6";
			this.clmNotaSaldo.ColumnEdit = this.edtImporte;
			this.clmNotaSaldo.FieldName = "ncr_importe_saldo_imp";
			this.clmNotaSaldo.Name = "clmNotaSaldo";
			this.clmNotaSaldo.OptionsColumn.AllowEdit = false;
			this.clmNotaSaldo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.clmNotaSaldo.OptionsColumn.AllowMove = false;
			this.clmNotaSaldo.OptionsFilter.AllowFilter = false;
			this.clmNotaSaldo.UnboundExpression = "";
			this.clmNotaSaldo.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
			this.clmNotaSaldo.Visible = true;
			this.clmNotaSaldo.VisibleIndex = 5;
			this.clmNotaSaldo.Width = 99;
			// 
			// chkConImagen
			// 
			this.chkConImagen.AutoHeight = false;
			this.chkConImagen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.chkConImagen.Name = "chkConImagen";
			this.chkConImagen.PictureChecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoAnul;
			this.chkConImagen.PictureUnchecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoPros;
			this.chkConImagen.ValueChecked = ((byte)(1));
			this.chkConImagen.ValueUnchecked = ((byte)(0));
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlPrincipal.Controls.Add(this.srhBuscarComprobante);
			this.pnlPrincipal.Controls.Add(this.grdNotasCredito);
			this.pnlPrincipal.Controls.Add(this.btnElegirCliente);
			this.pnlPrincipal.Controls.Add(this.edtCliente);
			this.pnlPrincipal.Controls.Add(this.cmbFiltraEstado);
			this.pnlPrincipal.Controls.Add(this.dtpDesde);
			this.pnlPrincipal.Controls.Add(this.lblDesde);
			this.pnlPrincipal.Controls.Add(this.dtpHasta);
			this.pnlPrincipal.Controls.Add(this.lblHasta);
			this.pnlPrincipal.Location = new System.Drawing.Point(12, 81);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(760, 468);
			this.pnlPrincipal.TabIndex = 48;
			// 
			// srhBuscarComprobante
			// 
			this.srhBuscarComprobante.Location = new System.Drawing.Point(471, 27);
			this.srhBuscarComprobante.Name = "srhBuscarComprobante";
			this.srhBuscarComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Repository.ClearButton(),
			new DevExpress.XtraEditors.Repository.SearchButton()});
			this.srhBuscarComprobante.Size = new System.Drawing.Size(150, 20);
			this.srhBuscarComprobante.TabIndex = 104;
			this.srhBuscarComprobante.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
			// 
			// btnElegirCliente
			// 
			this.btnElegirCliente.Image = global::PuntoVentas.Clientes.Properties.Resources._13_Busqueda;
			this.btnElegirCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
			this.btnElegirCliente.Location = new System.Drawing.Point(445, 27);
			this.btnElegirCliente.Name = "btnElegirCliente";
			this.btnElegirCliente.Size = new System.Drawing.Size(20, 20);
			this.btnElegirCliente.TabIndex = 3;
			this.btnElegirCliente.Text = "btnVerDepartamentos";
			this.btnElegirCliente.Click += new System.EventHandler(this.btnElegirCliente_Click);
			// 
			// edtCliente
			// 
			this.edtCliente.Location = new System.Drawing.Point(309, 27);
			this.edtCliente.Name = "edtCliente";
			this.edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
			this.edtCliente.Size = new System.Drawing.Size(130, 20);
			this.edtCliente.TabIndex = 103;
			this.edtCliente.Enter += new System.EventHandler(this.edtCliente_Enter);
			this.edtCliente.Leave += new System.EventHandler(this.edtVendedor_Leave);
			// 
			// cmbFiltraEstado
			// 
			this.cmbFiltraEstado.Location = new System.Drawing.Point(627, 27);
			this.cmbFiltraEstado.Name = "cmbFiltraEstado";
			this.cmbFiltraEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFiltraEstado.Properties.DisplayMember = "Texto";
			this.cmbFiltraEstado.Properties.NullText = "";
			this.cmbFiltraEstado.Properties.ValueMember = "Tipo";
			this.cmbFiltraEstado.Properties.View = this.gridLookUpEdit1View;
			this.cmbFiltraEstado.Size = new System.Drawing.Size(130, 20);
			this.cmbFiltraEstado.TabIndex = 4;
			this.cmbFiltraEstado.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1});
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.FieldName = "Texto";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// dtpDesde
			// 
			this.dtpDesde.EditValue = null;
			this.dtpDesde.Location = new System.Drawing.Point(50, 27);
			this.dtpDesde.Name = "dtpDesde";
			this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpDesde.Size = new System.Drawing.Size(100, 20);
			this.dtpDesde.TabIndex = 1;
			this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
			// 
			// lblDesde
			// 
			this.lblDesde.Location = new System.Drawing.Point(3, 30);
			this.lblDesde.Name = "lblDesde";
			this.lblDesde.Size = new System.Drawing.Size(41, 13);
			this.lblDesde.TabIndex = 0;
			this.lblDesde.Text = "Control1";
			// 
			// dtpHasta
			// 
			this.dtpHasta.EditValue = null;
			this.dtpHasta.Location = new System.Drawing.Point(203, 27);
			this.dtpHasta.Name = "dtpHasta";
			this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpHasta.Size = new System.Drawing.Size(100, 20);
			this.dtpHasta.TabIndex = 2;
			this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
			// 
			// lblHasta
			// 
			this.lblHasta.Location = new System.Drawing.Point(156, 30);
			this.lblHasta.Name = "lblHasta";
			this.lblHasta.Size = new System.Drawing.Size(41, 13);
			this.lblHasta.TabIndex = 0;
			this.lblHasta.Text = "Control1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnAnular);
			this.panelControl1.Controls.Add(this.btnRefrescar);
			this.panelControl1.Controls.Add(this.btnImprimir);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(784, 76);
			this.panelControl1.TabIndex = 47;
			// 
			// btnAnular
			// 
			this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnAnular.Image = global::PuntoVentas.Clientes.Properties.Resources._27_Anular;
			this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAnular.Location = new System.Drawing.Point(603, 11);
			this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
			this.btnAnular.Name = "btnAnular";
			this.btnAnular.Size = new System.Drawing.Size(54, 54);
			this.btnAnular.TabIndex = 14;
			this.btnAnular.ToolTip = "Guardar los cambios realizados";
			this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
			// 
			// btnRefrescar
			// 
			this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnRefrescar.Image = global::PuntoVentas.Clientes.Properties.Resources._64_Limpiar;
			this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnRefrescar.Location = new System.Drawing.Point(718, 11);
			this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
			this.btnRefrescar.Name = "btnRefrescar";
			this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
			this.btnRefrescar.TabIndex = 13;
			this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
			this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
			// 
			// btnImprimir
			// 
			this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnImprimir.Image = global::PuntoVentas.Clientes.Properties.Resources._14_Imprimir;
			this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnImprimir.Location = new System.Drawing.Point(661, 11);
			this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(54, 54);
			this.btnImprimir.TabIndex = 12;
			this.btnImprimir.ToolTip = "Guardar los cambios realizados";
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			// 
			// FrmNotasCredito
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.pnlPrincipal);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmNotasCredito";
			this.Text = "FrmNotasCredito";
			this.Shown += new System.EventHandler(this.FrmNotasCredito_Shown);
			this.Resize += new System.EventHandler(this.FrmNotasCredito_Resize);
			((System.ComponentModel.ISupportInitialize)(this.viewPagos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.facnotacreditoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNotasCredito)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAplicada)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConImagen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlPrincipal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.srhBuscarComprobante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiltraEstado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.PanelControl pnlPrincipal;
		private DevExpress.XtraGrid.GridControl grdNotasCredito;
		private DevExpress.XtraGrid.Views.Grid.GridView viewPagos;
		private DevExpress.XtraGrid.Columns.GridColumn clmPagoFecha;
		private DevExpress.XtraGrid.Columns.GridColumn clmPagoTipo;
		private DevExpress.XtraGrid.Columns.GridColumn clmPagoComprobante;
		private DevExpress.XtraGrid.Columns.GridColumn clmPagoMonto;
		private DevExpress.XtraGrid.Views.Grid.GridView viewNotasCredito;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaAplicada;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaFecha;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaComprobante;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaNombreCliente;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaTotal;
		private DevExpress.XtraGrid.Columns.GridColumn clmNotaSaldo;
		private DevExpress.XtraEditors.SimpleButton btnElegirCliente;
		private DevExpress.XtraEditors.TextEdit edtCliente;
		private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
		private DevExpress.XtraEditors.LabelControl lblDesde;
		private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
		private DevExpress.XtraEditors.LabelControl lblHasta;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnRefrescar;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.SearchControl srhBuscarComprobante;
		private DevExpress.XtraEditors.GridLookUpEdit cmbFiltraEstado;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
		private System.Windows.Forms.BindingSource facnotacreditoBindingSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkConImagen;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAplicada;
		private DevExpress.XtraEditors.SimpleButton btnAnular;
	}
}
