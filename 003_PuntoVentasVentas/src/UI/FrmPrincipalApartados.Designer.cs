namespace PuntoVentas.Ventas.UI
{
    partial class FrmPrincipalApartados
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewDetalleApartados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAbonoAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkVentaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmFechaAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemtxtImporteDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImprimirAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimirAbono = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmAnularAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAnularAbono = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdApartados = new DevExpress.XtraGrid.GridControl();
            this.facapartadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewApartados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmApartadoAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmClienteApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImporteCobradoApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSaldoApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.cmbBuscaEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.vistaReciboBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.btnElegirVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcesarAbono = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleApartados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporteDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirAbono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnularAbono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdApartados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewApartados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaReciboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewDetalleApartados
            // 
            this.viewDetalleApartados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAbonoAnulado,
            this.clmFechaAbono,
            this.clmComprobanteAbono,
            this.clmImporteAbono,
            this.clmImprimirAbono,
            this.clmAnularAbono});
            this.viewDetalleApartados.GridControl = this.grdApartados;
            this.viewDetalleApartados.Name = "viewDetalleApartados";
            this.viewDetalleApartados.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalleApartados.OptionsView.ShowGroupPanel = false;
            // 
            // clmAbonoAnulado
            // 
            this.clmAbonoAnulado.Caption = "gridColumn1";
            this.clmAbonoAnulado.ColumnEdit = this.chkVentaAnulada;
            this.clmAbonoAnulado.FieldName = "aba_anulado_boo";
            this.clmAbonoAnulado.Name = "clmAbonoAnulado";
            this.clmAbonoAnulado.OptionsColumn.AllowEdit = false;
            this.clmAbonoAnulado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmAbonoAnulado.OptionsColumn.AllowMove = false;
            this.clmAbonoAnulado.OptionsFilter.AllowFilter = false;
            this.clmAbonoAnulado.Visible = true;
            this.clmAbonoAnulado.VisibleIndex = 0;
            this.clmAbonoAnulado.Width = 45;
            // 
            // chkVentaAnulada
            // 
            this.chkVentaAnulada.AutoHeight = false;
            this.chkVentaAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVentaAnulada.Name = "chkVentaAnulada";
            this.chkVentaAnulada.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkVentaAnulada.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkVentaAnulada.ValueChecked = ((byte)(1));
            this.chkVentaAnulada.ValueUnchecked = ((byte)(0));
            // 
            // clmFechaAbono
            // 
            this.clmFechaAbono.Caption = "gridColumn1";
            this.clmFechaAbono.FieldName = "aba_fecha_hora_tmp";
            this.clmFechaAbono.Name = "clmFechaAbono";
            this.clmFechaAbono.OptionsColumn.AllowEdit = false;
            this.clmFechaAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaAbono.OptionsColumn.AllowMove = false;
            this.clmFechaAbono.OptionsFilter.AllowFilter = false;
            this.clmFechaAbono.Visible = true;
            this.clmFechaAbono.VisibleIndex = 1;
            this.clmFechaAbono.Width = 103;
            // 
            // clmComprobanteAbono
            // 
            this.clmComprobanteAbono.Caption = "gridColumn2";
            this.clmComprobanteAbono.FieldName = "aba_comprobante_cpb";
            this.clmComprobanteAbono.Name = "clmComprobanteAbono";
            this.clmComprobanteAbono.OptionsColumn.AllowEdit = false;
            this.clmComprobanteAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteAbono.OptionsColumn.AllowMove = false;
            this.clmComprobanteAbono.OptionsFilter.AllowFilter = false;
            this.clmComprobanteAbono.Visible = true;
            this.clmComprobanteAbono.VisibleIndex = 2;
            this.clmComprobanteAbono.Width = 208;
            // 
            // clmImporteAbono
            // 
            this.clmImporteAbono.Caption = "gridColumn3";
            this.clmImporteAbono.ColumnEdit = this.repositoryItemtxtImporteDetalle;
            this.clmImporteAbono.FieldName = "aba_importe_abono_imp";
            this.clmImporteAbono.Name = "clmImporteAbono";
            this.clmImporteAbono.OptionsColumn.AllowEdit = false;
            this.clmImporteAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteAbono.OptionsColumn.AllowMove = false;
            this.clmImporteAbono.OptionsFilter.AllowFilter = false;
            this.clmImporteAbono.Visible = true;
            this.clmImporteAbono.VisibleIndex = 3;
            this.clmImporteAbono.Width = 208;
            // 
            // repositoryItemtxtImporteDetalle
            // 
            this.repositoryItemtxtImporteDetalle.AutoHeight = false;
            this.repositoryItemtxtImporteDetalle.Name = "repositoryItemtxtImporteDetalle";
            // 
            // clmImprimirAbono
            // 
            this.clmImprimirAbono.Caption = "gridColumn4";
            this.clmImprimirAbono.ColumnEdit = this.btnImprimirAbono;
            this.clmImprimirAbono.Name = "clmImprimirAbono";
            this.clmImprimirAbono.OptionsColumn.AllowMove = false;
            this.clmImprimirAbono.OptionsFilter.AllowFilter = false;
            this.clmImprimirAbono.Visible = true;
            this.clmImprimirAbono.VisibleIndex = 4;
            this.clmImprimirAbono.Width = 60;
            // 
            // btnImprimirAbono
            // 
            this.btnImprimirAbono.AutoHeight = false;
            this.btnImprimirAbono.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Ventas.Properties.Resources._87_Reinprimir, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnImprimirAbono.Name = "btnImprimirAbono";
            this.btnImprimirAbono.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnImprimirAbono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnImprimirAbono_ButtonClick);
            // 
            // clmAnularAbono
            // 
            this.clmAnularAbono.Caption = "gridColumn5";
            this.clmAnularAbono.ColumnEdit = this.btnAnularAbono;
            this.clmAnularAbono.Name = "clmAnularAbono";
            this.clmAnularAbono.OptionsColumn.AllowMove = false;
            this.clmAnularAbono.OptionsFilter.AllowFilter = false;
            this.clmAnularAbono.Visible = true;
            this.clmAnularAbono.VisibleIndex = 5;
            this.clmAnularAbono.Width = 65;
            // 
            // btnAnularAbono
            // 
            this.btnAnularAbono.AutoHeight = false;
            this.btnAnularAbono.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Ventas.Properties.Resources._88_Anular, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnAnularAbono.Name = "btnAnularAbono";
            this.btnAnularAbono.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAnularAbono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAnularAbono_ButtonClick);
            // 
            // grdApartados
            // 
            this.grdApartados.DataSource = this.facapartadoBindingSource;
            gridLevelNode1.LevelTemplate = this.viewDetalleApartados;
            gridLevelNode1.RelationName = "detalle";
            this.grdApartados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdApartados.Location = new System.Drawing.Point(23, 65);
            this.grdApartados.MainView = this.viewApartados;
            this.grdApartados.Name = "grdApartados";
            this.grdApartados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkVentaAnulada,
            this.repositoryItemTxtImporte,
            this.btnImprimirAbono,
            this.btnAnularAbono,
            this.repositoryItemtxtImporteDetalle});
            this.grdApartados.Size = new System.Drawing.Size(707, 411);
            this.grdApartados.TabIndex = 7;
            this.grdApartados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewApartados,
            this.viewDetalleApartados});
            this.grdApartados.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.grdApartados_FocusedViewChanged);
            // 
            // facapartadoBindingSource
            // 
            this.facapartadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_apartado);
            this.facapartadoBindingSource.CurrentChanged += new System.EventHandler(this.facapartadoBindingSource_CurrentChanged);
            // 
            // viewApartados
            // 
            this.viewApartados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmApartadoAnulado,
            this.clmFechaApartado,
            this.clmComprobanteApartado,
            this.clmClienteApartado,
            this.clmTotalApartado,
            this.clmImporteCobradoApartado,
            this.clmSaldoApartado});
            this.viewApartados.GridControl = this.grdApartados;
            this.viewApartados.Name = "viewApartados";
            this.viewApartados.OptionsDetail.ShowDetailTabs = false;
            this.viewApartados.OptionsMenu.EnableColumnMenu = false;
            this.viewApartados.OptionsView.ShowGroupPanel = false;
            this.viewApartados.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewApartados_MasterRowGetChildList);
            this.viewApartados.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewApartados_MasterRowGetRelationName);
            this.viewApartados.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewApartados_MasterRowGetRelationCount);
            this.viewApartados.DoubleClick += new System.EventHandler(this.viewApartados_DoubleClick);
            // 
            // clmApartadoAnulado
            // 
            this.clmApartadoAnulado.Caption = "gridColumn1";
            this.clmApartadoAnulado.ColumnEdit = this.chkVentaAnulada;
            this.clmApartadoAnulado.FieldName = "apa_anulada_boo";
            this.clmApartadoAnulado.Name = "clmApartadoAnulado";
            this.clmApartadoAnulado.OptionsColumn.AllowEdit = false;
            this.clmApartadoAnulado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmApartadoAnulado.OptionsColumn.AllowMove = false;
            this.clmApartadoAnulado.OptionsFilter.AllowFilter = false;
            this.clmApartadoAnulado.Visible = true;
            this.clmApartadoAnulado.VisibleIndex = 0;
            this.clmApartadoAnulado.Width = 45;
            // 
            // clmFechaApartado
            // 
            this.clmFechaApartado.Caption = "gridColumn2";
            this.clmFechaApartado.FieldName = "apa_fecha_hora_tmp";
            this.clmFechaApartado.Name = "clmFechaApartado";
            this.clmFechaApartado.OptionsColumn.AllowEdit = false;
            this.clmFechaApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaApartado.OptionsColumn.AllowMove = false;
            this.clmFechaApartado.OptionsFilter.AllowFilter = false;
            this.clmFechaApartado.Visible = true;
            this.clmFechaApartado.VisibleIndex = 1;
            this.clmFechaApartado.Width = 85;
            // 
            // clmComprobanteApartado
            // 
            this.clmComprobanteApartado.Caption = "gridColumn3";
            this.clmComprobanteApartado.FieldName = "apa_comprobante_cpb";
            this.clmComprobanteApartado.Name = "clmComprobanteApartado";
            this.clmComprobanteApartado.OptionsColumn.AllowEdit = false;
            this.clmComprobanteApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteApartado.OptionsColumn.AllowMove = false;
            this.clmComprobanteApartado.OptionsFilter.AllowFilter = false;
            this.clmComprobanteApartado.Visible = true;
            this.clmComprobanteApartado.VisibleIndex = 2;
            this.clmComprobanteApartado.Width = 100;
            // 
            // clmClienteApartado
            // 
            this.clmClienteApartado.Caption = "gridColumn4";
            this.clmClienteApartado.FieldName = "cli_cliente.cli_nombre_dsc";
            this.clmClienteApartado.Name = "clmClienteApartado";
            this.clmClienteApartado.OptionsColumn.AllowEdit = false;
            this.clmClienteApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmClienteApartado.OptionsColumn.AllowMove = false;
            this.clmClienteApartado.OptionsFilter.AllowFilter = false;
            this.clmClienteApartado.Visible = true;
            this.clmClienteApartado.VisibleIndex = 3;
            this.clmClienteApartado.Width = 150;
            // 
            // clmTotalApartado
            // 
            this.clmTotalApartado.Caption = "gridColumn5";
            this.clmTotalApartado.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmTotalApartado.FieldName = "apa_importe_total_imp";
            this.clmTotalApartado.Name = "clmTotalApartado";
            this.clmTotalApartado.OptionsColumn.AllowEdit = false;
            this.clmTotalApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalApartado.OptionsColumn.AllowMove = false;
            this.clmTotalApartado.OptionsFilter.AllowFilter = false;
            this.clmTotalApartado.Visible = true;
            this.clmTotalApartado.VisibleIndex = 4;
            this.clmTotalApartado.Width = 103;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmImporteCobradoApartado
            // 
            this.clmImporteCobradoApartado.Caption = "gridColumn1";
            this.clmImporteCobradoApartado.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmImporteCobradoApartado.FieldName = "apa_importe_cobrado_imp";
            this.clmImporteCobradoApartado.Name = "clmImporteCobradoApartado";
            this.clmImporteCobradoApartado.OptionsColumn.AllowEdit = false;
            this.clmImporteCobradoApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteCobradoApartado.OptionsColumn.AllowMove = false;
            this.clmImporteCobradoApartado.OptionsFilter.AllowFilter = false;
            this.clmImporteCobradoApartado.Visible = true;
            this.clmImporteCobradoApartado.VisibleIndex = 5;
            this.clmImporteCobradoApartado.Width = 103;
            // 
            // clmSaldoApartado
            // 
            this.clmSaldoApartado.Caption = "gridColumn2";
            this.clmSaldoApartado.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmSaldoApartado.FieldName = "apa_saldo_imp";
            this.clmSaldoApartado.Name = "clmSaldoApartado";
            this.clmSaldoApartado.OptionsColumn.AllowEdit = false;
            this.clmSaldoApartado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSaldoApartado.OptionsColumn.AllowMove = false;
            this.clmSaldoApartado.OptionsFilter.AllowFilter = false;
            this.clmSaldoApartado.Visible = true;
            this.clmSaldoApartado.VisibleIndex = 6;
            this.clmSaldoApartado.Width = 103;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.edtVendedor);
            this.pnlPrincipal.Controls.Add(this.edtCliente);
            this.pnlPrincipal.Controls.Add(this.cmbBuscaEstado);
            this.pnlPrincipal.Controls.Add(this.grdApartados);
            this.pnlPrincipal.Controls.Add(this.edtComprobante);
            this.pnlPrincipal.Controls.Add(this.lblComprobante);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.lblVendedor);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.btnElegirVendedor);
            this.pnlPrincipal.Controls.Add(this.btnElegirCliente);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 79);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 476);
            this.pnlPrincipal.TabIndex = 11;
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(269, 39);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtVendedor.Size = new System.Drawing.Size(174, 20);
            this.edtVendedor.TabIndex = 112;
            this.edtVendedor.TabStop = false;
            this.edtVendedor.Enter += new System.EventHandler(this.edtVendedor_Enter);
            this.edtVendedor.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(269, 7);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCliente.Size = new System.Drawing.Size(174, 20);
            this.edtCliente.TabIndex = 111;
            this.edtCliente.TabStop = false;
            this.edtCliente.Enter += new System.EventHandler(this.edtVendedor_Enter);
            this.edtCliente.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // cmbBuscaEstado
            // 
            this.cmbBuscaEstado.EditValue = "";
            this.cmbBuscaEstado.Location = new System.Drawing.Point(556, 39);
            this.cmbBuscaEstado.Name = "cmbBuscaEstado";
            this.cmbBuscaEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBuscaEstado.Properties.DataSource = this.vistaReciboBindingSource;
            this.cmbBuscaEstado.Properties.DisplayMember = "Texto";
            this.cmbBuscaEstado.Properties.NullText = "";
            this.cmbBuscaEstado.Properties.ValueMember = "Tipo";
            this.cmbBuscaEstado.Properties.View = this.gridLookUpEdit1View;
            this.cmbBuscaEstado.Size = new System.Drawing.Size(174, 20);
            this.cmbBuscaEstado.TabIndex = 6;
            this.cmbBuscaEstado.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // vistaReciboBindingSource
            // 
            this.vistaReciboBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.VistaRecibo);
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
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(556, 7);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobante.Size = new System.Drawing.Size(174, 20);
            this.edtComprobante.TabIndex = 5;
            this.edtComprobante.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(478, 10);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(72, 13);
            this.lblComprobante.TabIndex = 107;
            this.lblComprobante.Text = "label   Control2";
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(487, 42);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(63, 13);
            this.lblEstado.TabIndex = 107;
            this.lblEstado.Text = "labelControl2";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(200, 42);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblVendedor.TabIndex = 107;
            this.lblVendedor.Text = "labelControl2";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(200, 10);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(63, 13);
            this.lblCliente.TabIndex = 106;
            this.lblCliente.Text = "labelControl1";
            // 
            // btnElegirVendedor
            // 
            this.btnElegirVendedor.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirVendedor.Location = new System.Drawing.Point(449, 39);
            this.btnElegirVendedor.Name = "btnElegirVendedor";
            this.btnElegirVendedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirVendedor.TabIndex = 4;
            this.btnElegirVendedor.Text = "btnVerDepartamentos";
            this.btnElegirVendedor.Click += new System.EventHandler(this.btnElegirVendedor_Click);
            // 
            // btnElegirCliente
            // 
            this.btnElegirCliente.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirCliente.Location = new System.Drawing.Point(449, 7);
            this.btnElegirCliente.Name = "btnElegirCliente";
            this.btnElegirCliente.Size = new System.Drawing.Size(20, 20);
            this.btnElegirCliente.TabIndex = 2;
            this.btnElegirCliente.Text = "btnVerDepartamentos";
            this.btnElegirCliente.Click += new System.EventHandler(this.btnElegirCliente_Click);
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(70, 39);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(23, 42);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(41, 13);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Control1";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(70, 7);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(23, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Control1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnProcesarAbono);
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 10;
            // 
            // btnProcesarAbono
            // 
            this.btnProcesarAbono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcesarAbono.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnProcesarAbono.Image = global::PuntoVentas.Ventas.Properties.Resources._86_Abono;
            this.btnProcesarAbono.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProcesarAbono.Location = new System.Drawing.Point(546, 11);
            this.btnProcesarAbono.Margin = new System.Windows.Forms.Padding(2);
            this.btnProcesarAbono.Name = "btnProcesarAbono";
            this.btnProcesarAbono.Size = new System.Drawing.Size(54, 54);
            this.btnProcesarAbono.TabIndex = 8;
            this.btnProcesarAbono.ToolTip = "Agregar nueva familia de tallas";
            this.btnProcesarAbono.Click += new System.EventHandler(this.btnProcesarAbono_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Enabled = false;
            this.btnAnular.Image = global::PuntoVentas.Ventas.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(604, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 9;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Ventas.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(720, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 11;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(662, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FrmPrincipalApartados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPrincipalApartados";
            this.Text = "FrmPrincipalApartado";
            this.Shown += new System.EventHandler(this.FrmPrincipalApartados_Shown);
            this.Resize += new System.EventHandler(this.FrmPrincipalApartados_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleApartados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporteDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirAbono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnularAbono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdApartados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewApartados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaReciboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl grdApartados;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalleApartados;
        private DevExpress.XtraGrid.Views.Grid.GridView viewApartados;
        private DevExpress.XtraGrid.Columns.GridColumn clmApartadoAnulado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVentaAnulada;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaApartado;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteApartado;
        private DevExpress.XtraGrid.Columns.GridColumn clmClienteApartado;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalApartado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SimpleButton btnElegirVendedor;
        private DevExpress.XtraEditors.SimpleButton btnElegirCliente;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBuscaEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private System.Windows.Forms.BindingSource facapartadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteCobradoApartado;
        private DevExpress.XtraGrid.Columns.GridColumn clmSaldoApartado;
        private DevExpress.XtraGrid.Columns.GridColumn clmAbonoAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmImprimirAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmAnularAbono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource vistaReciboBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnProcesarAbono;
        private DevExpress.XtraEditors.TextEdit edtCliente;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnImprimirAbono;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAnularAbono;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemtxtImporteDetalle;
    }
}
