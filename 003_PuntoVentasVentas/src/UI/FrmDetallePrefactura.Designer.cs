namespace PuntoVentas.Ventas.UI
{
    partial class FrmDetallePrefactura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetallePrefactura));
            this.facfacturadetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.viewformaspagoBindingSource = new System.Windows.Forms.BindingSource();
            this.viewFormasPago = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCoutas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaPrimerPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFrecuenciaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdFormasPago = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.facprefacturaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSubtotalSinDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPorcentajeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPorcentaje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMontoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSubtotalConDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImpuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComentarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTextoComentarios = new DevExpress.XtraEditors.LabelControl();
            this.memComentarios = new DevExpress.XtraEditors.MemoEdit();
            this.viewprincipalventasBindingSource = new System.Windows.Forms.BindingSource();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.tabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.facprefacturadetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.viewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColComentarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblProcesada = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoProcesada = new DevExpress.XtraEditors.LabelControl();
            this.lblVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblFactura = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFactura = new DevExpress.XtraEditors.LabelControl();
            this.lblTransporte = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoPais = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lbltextoTrasnporte = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobante = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabFormasPago = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.facfacturadetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewformaspagoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPorcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewprincipalventasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturadetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabFormasPago.SuspendLayout();
            this.SuspendLayout();
            // 
            // facfacturadetalleBindingSource
            // 
            this.facfacturadetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_factura_detalle);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(535, 4);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(69, 54);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Reimprimir";
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // viewformaspagoBindingSource
            // 
            this.viewformaspagoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_formas_pago);
            // 
            // viewFormasPago
            // 
            this.viewFormasPago.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFormaPago,
            this.clmMonto,
            this.clmDocumento,
            this.clmEmisor,
            this.clmCoutas,
            this.clmFechaPrimerPago,
            this.clmFrecuenciaPago,
            this.clmFechaVencimiento});
            this.viewFormasPago.GridControl = this.grdFormasPago;
            this.viewFormasPago.Name = "viewFormasPago";
            this.viewFormasPago.OptionsMenu.EnableColumnMenu = false;
            this.viewFormasPago.OptionsView.ShowGroupPanel = false;
            // 
            // clmFormaPago
            // 
            this.clmFormaPago.Caption = "gridColumn1";
            this.clmFormaPago.FieldName = "tpg_nombre_nbr";
            this.clmFormaPago.Name = "clmFormaPago";
            this.clmFormaPago.OptionsColumn.AllowEdit = false;
            this.clmFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsColumn.AllowMove = false;
            this.clmFormaPago.OptionsFilter.AllowFilter = false;
            this.clmFormaPago.Visible = true;
            this.clmFormaPago.VisibleIndex = 0;
            // 
            // clmMonto
            // 
            this.clmMonto.Caption = "gridColumn2";
            this.clmMonto.FieldName = "fpg_importe_imp";
            this.clmMonto.Name = "clmMonto";
            this.clmMonto.OptionsColumn.AllowEdit = false;
            this.clmMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsColumn.AllowMove = false;
            this.clmMonto.OptionsFilter.AllowFilter = false;
            this.clmMonto.Visible = true;
            this.clmMonto.VisibleIndex = 1;
            // 
            // clmDocumento
            // 
            this.clmDocumento.Caption = "gridColumn3";
            this.clmDocumento.FieldName = "identificador";
            this.clmDocumento.Name = "clmDocumento";
            this.clmDocumento.OptionsColumn.AllowEdit = false;
            this.clmDocumento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDocumento.OptionsColumn.AllowMove = false;
            this.clmDocumento.OptionsFilter.AllowFilter = false;
            this.clmDocumento.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmDocumento.Visible = true;
            this.clmDocumento.VisibleIndex = 2;
            // 
            // clmEmisor
            // 
            this.clmEmisor.Caption = "gridColumn4";
            this.clmEmisor.FieldName = "emisor";
            this.clmEmisor.Name = "clmEmisor";
            this.clmEmisor.OptionsColumn.AllowEdit = false;
            this.clmEmisor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmEmisor.OptionsColumn.AllowMove = false;
            this.clmEmisor.OptionsFilter.AllowFilter = false;
            this.clmEmisor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmEmisor.Visible = true;
            this.clmEmisor.VisibleIndex = 3;
            // 
            // clmCoutas
            // 
            this.clmCoutas.Caption = "gridColumn5";
            this.clmCoutas.FieldName = "fpg_cantidad_cuotas_cte";
            this.clmCoutas.Name = "clmCoutas";
            this.clmCoutas.OptionsColumn.AllowEdit = false;
            this.clmCoutas.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCoutas.OptionsColumn.AllowMove = false;
            this.clmCoutas.OptionsFilter.AllowFilter = false;
            this.clmCoutas.Visible = true;
            this.clmCoutas.VisibleIndex = 4;
            // 
            // clmFechaPrimerPago
            // 
            this.clmFechaPrimerPago.Caption = "gridColumn6";
            this.clmFechaPrimerPago.FieldName = "fecha_primer_pago";
            this.clmFechaPrimerPago.Name = "clmFechaPrimerPago";
            this.clmFechaPrimerPago.OptionsColumn.AllowEdit = false;
            this.clmFechaPrimerPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaPrimerPago.OptionsColumn.AllowMove = false;
            this.clmFechaPrimerPago.OptionsFilter.AllowFilter = false;
            this.clmFechaPrimerPago.Visible = true;
            this.clmFechaPrimerPago.VisibleIndex = 5;
            // 
            // clmFrecuenciaPago
            // 
            this.clmFrecuenciaPago.Caption = "gridColumn7";
            this.clmFrecuenciaPago.FieldName = "Frecuencia";
            this.clmFrecuenciaPago.Name = "clmFrecuenciaPago";
            this.clmFrecuenciaPago.OptionsColumn.AllowEdit = false;
            this.clmFrecuenciaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFrecuenciaPago.OptionsColumn.AllowMove = false;
            this.clmFrecuenciaPago.OptionsFilter.AllowFilter = false;
            this.clmFrecuenciaPago.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmFrecuenciaPago.Visible = true;
            this.clmFrecuenciaPago.VisibleIndex = 6;
            // 
            // clmFechaVencimiento
            // 
            this.clmFechaVencimiento.Caption = "gridColumn8";
            this.clmFechaVencimiento.FieldName = "fecha_vencimiento";
            this.clmFechaVencimiento.Name = "clmFechaVencimiento";
            this.clmFechaVencimiento.OptionsColumn.AllowEdit = false;
            this.clmFechaVencimiento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaVencimiento.OptionsColumn.AllowMove = false;
            this.clmFechaVencimiento.OptionsFilter.AllowFilter = false;
            this.clmFechaVencimiento.Visible = true;
            this.clmFechaVencimiento.VisibleIndex = 7;
            // 
            // grdFormasPago
            // 
            this.grdFormasPago.DataSource = this.viewformaspagoBindingSource;
            this.grdFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFormasPago.Location = new System.Drawing.Point(0, 0);
            this.grdFormasPago.MainView = this.viewFormasPago;
            this.grdFormasPago.Name = "grdFormasPago";
            this.grdFormasPago.Size = new System.Drawing.Size(650, 238);
            this.grdFormasPago.TabIndex = 0;
            this.grdFormasPago.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFormasPago});
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdResumen);
            this.panelControl1.Controls.Add(this.lblTextoComentarios);
            this.panelControl1.Controls.Add(this.memComentarios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 268);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(656, 131);
            this.panelControl1.TabIndex = 1;
            // 
            // grdResumen
            // 
            this.grdResumen.DataSource = this.facprefacturaBindingSource;
            this.grdResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdResumen.Location = new System.Drawing.Point(2, 1);
            this.grdResumen.MainView = this.viewResumen;
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImporte,
            this.repositoryItemPorcentaje});
            this.grdResumen.Size = new System.Drawing.Size(652, 45);
            this.grdResumen.TabIndex = 2;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResumen});
            // 
            // facprefacturaBindingSource
            // 
            this.facprefacturaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_prefactura);
            // 
            // viewResumen
            // 
            this.viewResumen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSubtotalSinDesc,
            this.clmPorcentajeDesc,
            this.clmMontoDesc,
            this.clmSubtotalConDesc,
            this.clmImpuestos,
            this.clmTotalGeneral,
            this.clmComentarios});
            this.viewResumen.GridControl = this.grdResumen;
            this.viewResumen.Name = "viewResumen";
            this.viewResumen.OptionsMenu.EnableColumnMenu = false;
            this.viewResumen.OptionsView.ShowGroupPanel = false;
            // 
            // clmSubtotalSinDesc
            // 
            this.clmSubtotalSinDesc.Caption = "gridColumn1";
            this.clmSubtotalSinDesc.ColumnEdit = this.repositoryItemImporte;
            this.clmSubtotalSinDesc.FieldName = "pre_subtotal_sin_descuento_imp";
            this.clmSubtotalSinDesc.Name = "clmSubtotalSinDesc";
            this.clmSubtotalSinDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalSinDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalSinDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalSinDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalSinDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalSinDesc.Visible = true;
            this.clmSubtotalSinDesc.VisibleIndex = 0;
            // 
            // repositoryItemImporte
            // 
            this.repositoryItemImporte.AutoHeight = false;
            this.repositoryItemImporte.Name = "repositoryItemImporte";
            // 
            // clmPorcentajeDesc
            // 
            this.clmPorcentajeDesc.Caption = "gridColumn2";
            this.clmPorcentajeDesc.ColumnEdit = this.repositoryItemPorcentaje;
            this.clmPorcentajeDesc.FieldName = "pre_porcentaje_descuento_prc";
            this.clmPorcentajeDesc.Name = "clmPorcentajeDesc";
            this.clmPorcentajeDesc.OptionsColumn.AllowEdit = false;
            this.clmPorcentajeDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeDesc.OptionsColumn.AllowMove = false;
            this.clmPorcentajeDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeDesc.OptionsFilter.AllowFilter = false;
            this.clmPorcentajeDesc.Visible = true;
            this.clmPorcentajeDesc.VisibleIndex = 1;
            // 
            // repositoryItemPorcentaje
            // 
            this.repositoryItemPorcentaje.AutoHeight = false;
            this.repositoryItemPorcentaje.Name = "repositoryItemPorcentaje";
            // 
            // clmMontoDesc
            // 
            this.clmMontoDesc.Caption = "gridColumn3";
            this.clmMontoDesc.ColumnEdit = this.repositoryItemImporte;
            this.clmMontoDesc.FieldName = "pre_monto_descuento_imp";
            this.clmMontoDesc.Name = "clmMontoDesc";
            this.clmMontoDesc.OptionsColumn.AllowEdit = false;
            this.clmMontoDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMontoDesc.OptionsColumn.AllowMove = false;
            this.clmMontoDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmMontoDesc.OptionsFilter.AllowFilter = false;
            this.clmMontoDesc.Visible = true;
            this.clmMontoDesc.VisibleIndex = 2;
            // 
            // clmSubtotalConDesc
            // 
            this.clmSubtotalConDesc.Caption = "gridColumn4";
            this.clmSubtotalConDesc.ColumnEdit = this.repositoryItemImporte;
            this.clmSubtotalConDesc.FieldName = "pre_subtotal_con_descuento_imp";
            this.clmSubtotalConDesc.Name = "clmSubtotalConDesc";
            this.clmSubtotalConDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalConDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalConDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalConDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalConDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalConDesc.Visible = true;
            this.clmSubtotalConDesc.VisibleIndex = 3;
            // 
            // clmImpuestos
            // 
            this.clmImpuestos.Caption = "gridColumn5";
            this.clmImpuestos.ColumnEdit = this.repositoryItemImporte;
            this.clmImpuestos.FieldName = "pre_importe_impuesto_imp";
            this.clmImpuestos.Name = "clmImpuestos";
            this.clmImpuestos.OptionsColumn.AllowEdit = false;
            this.clmImpuestos.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImpuestos.OptionsColumn.AllowMove = false;
            this.clmImpuestos.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmImpuestos.OptionsFilter.AllowFilter = false;
            this.clmImpuestos.Visible = true;
            this.clmImpuestos.VisibleIndex = 4;
            // 
            // clmTotalGeneral
            // 
            this.clmTotalGeneral.Caption = "gridColumn6";
            this.clmTotalGeneral.ColumnEdit = this.repositoryItemImporte;
            this.clmTotalGeneral.FieldName = "pre_importe_total_imp";
            this.clmTotalGeneral.Name = "clmTotalGeneral";
            this.clmTotalGeneral.OptionsColumn.AllowEdit = false;
            this.clmTotalGeneral.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalGeneral.OptionsColumn.AllowMove = false;
            this.clmTotalGeneral.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalGeneral.OptionsFilter.AllowFilter = false;
            this.clmTotalGeneral.Visible = true;
            this.clmTotalGeneral.VisibleIndex = 5;
            // 
            // clmComentarios
            // 
            this.clmComentarios.Caption = "gridColumn1";
            this.clmComentarios.FieldName = "pre_comentario_dsl";
            this.clmComentarios.Name = "clmComentarios";
            this.clmComentarios.OptionsColumn.AllowEdit = false;
            this.clmComentarios.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmComentarios.OptionsFilter.AllowFilter = false;
            // 
            // lblTextoComentarios
            // 
            this.lblTextoComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTextoComentarios.Location = new System.Drawing.Point(2, 46);
            this.lblTextoComentarios.Name = "lblTextoComentarios";
            this.lblTextoComentarios.Size = new System.Drawing.Size(63, 13);
            this.lblTextoComentarios.TabIndex = 4;
            this.lblTextoComentarios.Text = "labelControl1";
            // 
            // memComentarios
            // 
            this.memComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memComentarios.Location = new System.Drawing.Point(2, 59);
            this.memComentarios.Name = "memComentarios";
            this.memComentarios.Properties.ReadOnly = true;
            this.memComentarios.Size = new System.Drawing.Size(652, 70);
            this.memComentarios.TabIndex = 3;
            // 
            // viewprincipalventasBindingSource
            // 
            this.viewprincipalventasBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_principal_ventas);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCerrar);
            this.panelControl3.Controls.Add(this.btnImprimir);
            this.panelControl3.Controls.Add(this.btnFacturar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(684, 68);
            this.panelControl3.TabIndex = 5;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Image = global::PuntoVentas.Ventas.Properties.Resources._65_Cerrar1;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(611, 4);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(69, 54);
            this.btnCerrar.TabIndex = 10;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.ToolTip = "Guardar los cambios realizados";
            // 
            // btnFacturar
            // 
            this.btnFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFacturar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFacturar.Image = global::PuntoVentas.Ventas.Properties.Resources._91_Facturar;
            this.btnFacturar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFacturar.Location = new System.Drawing.Point(459, 4);
            this.btnFacturar.Margin = new System.Windows.Forms.Padding(2);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new System.Drawing.Size(69, 54);
            this.btnFacturar.TabIndex = 8;
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.ToolTip = "Guardar los cambios realizados";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            // 
            // tabDetalle
            // 
            this.tabDetalle.Controls.Add(this.gridControl1);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Size = new System.Drawing.Size(650, 238);
            this.tabDetalle.Text = "xtraTabPage1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.facprefacturadetalleBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.viewDetalles;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextImporte});
            this.gridControl1.Size = new System.Drawing.Size(650, 238);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalles});
            // 
            // facprefacturadetalleBindingSource
            // 
            this.facprefacturadetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_prefactura_detalle);
            // 
            // viewDetalles
            // 
            this.viewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColComentarios,
            this.colTotal,
            this.colDesc,
            this.colPrecio,
            this.colArt,
            this.colCodigo});
            this.viewDetalles.GridControl = this.gridControl1;
            this.viewDetalles.Name = "viewDetalles";
            this.viewDetalles.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalles.OptionsView.ShowGroupPanel = false;
            // 
            // ColComentarios
            // 
            this.ColComentarios.Caption = "Comentarios";
            this.ColComentarios.FieldName = "pfd_comentario_dsl";
            this.ColComentarios.Name = "ColComentarios";
            this.ColComentarios.OptionsColumn.AllowEdit = false;
            this.ColComentarios.OptionsFilter.AllowFilter = false;
            this.ColComentarios.Visible = true;
            this.ColComentarios.VisibleIndex = 2;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.ColumnEdit = this.repositoryItemTextImporte;
            this.colTotal.FieldName = "pfd_monto_total_imp";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsFilter.AllowFilter = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // repositoryItemTextImporte
            // 
            this.repositoryItemTextImporte.AutoHeight = false;
            this.repositoryItemTextImporte.Name = "repositoryItemTextImporte";
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Descuento";
            this.colDesc.ColumnEdit = this.repositoryItemTextImporte;
            this.colDesc.FieldName = "pfd_monto_descuento_imp";
            this.colDesc.Name = "colDesc";
            this.colDesc.OptionsColumn.AllowEdit = false;
            this.colDesc.OptionsFilter.AllowFilter = false;
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 4;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.ColumnEdit = this.repositoryItemTextImporte;
            this.colPrecio.FieldName = "pfd_precio_unitario_imp";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowEdit = false;
            this.colPrecio.OptionsFilter.AllowFilter = false;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            // 
            // colArt
            // 
            this.colArt.Caption = "Articulo";
            this.colArt.FieldName = "inv_articulo.art_nombre_nbr";
            this.colArt.Name = "colArt";
            this.colArt.OptionsColumn.AllowEdit = false;
            this.colArt.OptionsFilter.AllowFilter = false;
            this.colArt.Visible = true;
            this.colArt.VisibleIndex = 1;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Codigo";
            this.colCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsFilter.AllowFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecera.Controls.Add(this.lblProcesada);
            this.pnlCabecera.Controls.Add(this.lblTextoProcesada);
            this.pnlCabecera.Controls.Add(this.lblVencimiento);
            this.pnlCabecera.Controls.Add(this.lblTextoVencimiento);
            this.pnlCabecera.Controls.Add(this.lblFactura);
            this.pnlCabecera.Controls.Add(this.lblTextoFactura);
            this.pnlCabecera.Controls.Add(this.lblTransporte);
            this.pnlCabecera.Controls.Add(this.lblVendedor);
            this.pnlCabecera.Controls.Add(this.lblCliente);
            this.pnlCabecera.Controls.Add(this.lblFecha);
            this.pnlCabecera.Controls.Add(this.lblPais);
            this.pnlCabecera.Controls.Add(this.lblTextoFecha);
            this.pnlCabecera.Controls.Add(this.lblTextoPais);
            this.pnlCabecera.Controls.Add(this.lblComprobante);
            this.pnlCabecera.Controls.Add(this.lbltextoTrasnporte);
            this.pnlCabecera.Controls.Add(this.lblTextoVendedor);
            this.pnlCabecera.Controls.Add(this.lblTextoCliente);
            this.pnlCabecera.Controls.Add(this.lblTextoComprobante);
            this.pnlCabecera.Location = new System.Drawing.Point(12, 84);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(660, 130);
            this.pnlCabecera.TabIndex = 3;
            // 
            // lblProcesada
            // 
            this.lblProcesada.Location = new System.Drawing.Point(505, 55);
            this.lblProcesada.Name = "lblProcesada";
            this.lblProcesada.Size = new System.Drawing.Size(63, 13);
            this.lblProcesada.TabIndex = 7;
            this.lblProcesada.Text = "labelControl1";
            // 
            // lblTextoProcesada
            // 
            this.lblTextoProcesada.Location = new System.Drawing.Point(449, 55);
            this.lblTextoProcesada.Name = "lblTextoProcesada";
            this.lblTextoProcesada.Size = new System.Drawing.Size(50, 13);
            this.lblTextoProcesada.TabIndex = 6;
            this.lblTextoProcesada.Text = "Procesada";
            // 
            // lblVencimiento
            // 
            this.lblVencimiento.Location = new System.Drawing.Point(505, 30);
            this.lblVencimiento.Name = "lblVencimiento";
            this.lblVencimiento.Size = new System.Drawing.Size(63, 13);
            this.lblVencimiento.TabIndex = 5;
            this.lblVencimiento.Text = "labelControl2";
            // 
            // lblTextoVencimiento
            // 
            this.lblTextoVencimiento.Location = new System.Drawing.Point(410, 30);
            this.lblTextoVencimiento.Name = "lblTextoVencimiento";
            this.lblTextoVencimiento.Size = new System.Drawing.Size(89, 13);
            this.lblTextoVencimiento.TabIndex = 4;
            this.lblTextoVencimiento.Text = "Fecha vencimiento";
            // 
            // lblFactura
            // 
            this.lblFactura.Location = new System.Drawing.Point(85, 30);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Size = new System.Drawing.Size(63, 13);
            this.lblFactura.TabIndex = 3;
            this.lblFactura.Text = "labelControl2";
            // 
            // lblTextoFactura
            // 
            this.lblTextoFactura.Location = new System.Drawing.Point(20, 30);
            this.lblTextoFactura.Name = "lblTextoFactura";
            this.lblTextoFactura.Size = new System.Drawing.Size(50, 13);
            this.lblTextoFactura.TabIndex = 2;
            this.lblTextoFactura.Text = "N° factura";
            // 
            // lblTransporte
            // 
            this.lblTransporte.Location = new System.Drawing.Point(85, 105);
            this.lblTransporte.Name = "lblTransporte";
            this.lblTransporte.Size = new System.Drawing.Size(63, 13);
            this.lblTransporte.TabIndex = 1;
            this.lblTransporte.Text = "labelControl5";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(85, 80);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblVendedor.TabIndex = 1;
            this.lblVendedor.Text = "labelControl5";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(85, 55);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(63, 13);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "labelControl5";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(505, 5);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(63, 13);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "labelControl5";
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(254, 5);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(63, 13);
            this.lblPais.TabIndex = 1;
            this.lblPais.Text = "labelControl5";
            // 
            // lblTextoFecha
            // 
            this.lblTextoFecha.Location = new System.Drawing.Point(432, 5);
            this.lblTextoFecha.Name = "lblTextoFecha";
            this.lblTextoFecha.Size = new System.Drawing.Size(67, 13);
            this.lblTextoFecha.TabIndex = 1;
            this.lblTextoFecha.Text = "Fecha emisión";
            // 
            // lblTextoPais
            // 
            this.lblTextoPais.Location = new System.Drawing.Point(219, 5);
            this.lblTextoPais.Name = "lblTextoPais";
            this.lblTextoPais.Size = new System.Drawing.Size(19, 13);
            this.lblTextoPais.TabIndex = 1;
            this.lblTextoPais.Text = "Pais";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(85, 5);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(63, 13);
            this.lblComprobante.TabIndex = 1;
            this.lblComprobante.Text = "labelControl5";
            // 
            // lbltextoTrasnporte
            // 
            this.lbltextoTrasnporte.Location = new System.Drawing.Point(17, 105);
            this.lbltextoTrasnporte.Name = "lbltextoTrasnporte";
            this.lbltextoTrasnporte.Size = new System.Drawing.Size(53, 13);
            this.lbltextoTrasnporte.TabIndex = 0;
            this.lbltextoTrasnporte.Text = "Transporte";
            // 
            // lblTextoVendedor
            // 
            this.lblTextoVendedor.Location = new System.Drawing.Point(24, 80);
            this.lblTextoVendedor.Name = "lblTextoVendedor";
            this.lblTextoVendedor.Size = new System.Drawing.Size(46, 13);
            this.lblTextoVendedor.TabIndex = 0;
            this.lblTextoVendedor.Text = "Vendedor";
            // 
            // lblTextoCliente
            // 
            this.lblTextoCliente.Location = new System.Drawing.Point(37, 55);
            this.lblTextoCliente.Name = "lblTextoCliente";
            this.lblTextoCliente.Size = new System.Drawing.Size(33, 13);
            this.lblTextoCliente.TabIndex = 0;
            this.lblTextoCliente.Text = "Cliente";
            // 
            // lblTextoComprobante
            // 
            this.lblTextoComprobante.Location = new System.Drawing.Point(5, 5);
            this.lblTextoComprobante.Name = "lblTextoComprobante";
            this.lblTextoComprobante.Size = new System.Drawing.Size(66, 13);
            this.lblTextoComprobante.TabIndex = 0;
            this.lblTextoComprobante.Text = "N° prefactura";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.tbcTabControl);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Location = new System.Drawing.Point(12, 220);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(660, 401);
            this.panelControl2.TabIndex = 4;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabControl.Location = new System.Drawing.Point(2, 2);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabDetalle;
            this.tbcTabControl.Size = new System.Drawing.Size(656, 266);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDetalle,
            this.tabFormasPago});
            // 
            // tabFormasPago
            // 
            this.tabFormasPago.Controls.Add(this.grdFormasPago);
            this.tabFormasPago.Name = "tabFormasPago";
            this.tabFormasPago.Size = new System.Drawing.Size(650, 238);
            this.tabFormasPago.Text = "xtraTabPage2";
            // 
            // FrmDetallePrefactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(684, 627);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.pnlCabecera);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetallePrefactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDetallePrefactura";
            ((System.ComponentModel.ISupportInitialize)(this.facfacturadetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewformaspagoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPorcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewprincipalventasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturadetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabFormasPago.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private System.Windows.Forms.BindingSource viewformaspagoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFormasPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn clmEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmCoutas;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaPrimerPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmFrecuenciaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaVencimiento;
        private DevExpress.XtraGrid.GridControl grdFormasPago;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdResumen;
        private System.Windows.Forms.BindingSource viewprincipalventasBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResumen;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalSinDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmPorcentajeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmMontoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalConDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalGeneral;
        private DevExpress.XtraEditors.LabelControl lblTextoComentarios;
        private DevExpress.XtraEditors.MemoEdit memComentarios;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraEditors.SimpleButton btnFacturar;
        private DevExpress.XtraTab.XtraTabPage tabDetalle;
        private System.Windows.Forms.BindingSource facfacturadetalleBindingSource;
        private DevExpress.XtraEditors.PanelControl pnlCabecera;
        private DevExpress.XtraEditors.LabelControl lblTransporte;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblTextoFecha;
        private DevExpress.XtraEditors.LabelControl lblTextoPais;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lbltextoTrasnporte;
        private DevExpress.XtraEditors.LabelControl lblTextoVendedor;
        private DevExpress.XtraEditors.LabelControl lblTextoCliente;
        private DevExpress.XtraEditors.LabelControl lblTextoComprobante;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabFormasPago;
        private DevExpress.XtraEditors.LabelControl lblFactura;
        private DevExpress.XtraEditors.LabelControl lblTextoFactura;
        private DevExpress.XtraEditors.LabelControl lblVencimiento;
        private DevExpress.XtraEditors.LabelControl lblTextoVencimiento;
        private DevExpress.XtraEditors.LabelControl lblProcesada;
        private DevExpress.XtraEditors.LabelControl lblTextoProcesada;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource facprefacturadetalleBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn ColComentarios;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colArt;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextImporte;
        private System.Windows.Forms.BindingSource facprefacturaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmComentarios;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPorcentaje;
    }
}
