namespace PuntoVentas.Ventas.UI
{
    partial class FrmPrincipalProformas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipalProformas));
            this.viewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmDetalleCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdVentas = new DevExpress.XtraGrid.GridControl();
            this.facproformaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewProformas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmProformaAnulada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkVentaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmVentaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVentaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmProformaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmProformaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmFacturada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFacturada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.btnElegirVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.proformaGrafica = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProformas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaGrafica)).BeginInit();
            this.SuspendLayout();
            // 
            // viewDetalles
            // 
            this.viewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDetalleCodigo,
            this.clmDetalleNombre,
            this.clmDetalleCantidad});
            this.viewDetalles.GridControl = this.grdVentas;
            this.viewDetalles.Name = "viewDetalles";
            this.viewDetalles.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalles.OptionsView.ShowGroupPanel = false;
            // 
            // clmDetalleCodigo
            // 
            this.clmDetalleCodigo.Caption = "gridColumn8";
            this.clmDetalleCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.clmDetalleCodigo.Name = "clmDetalleCodigo";
            this.clmDetalleCodigo.OptionsColumn.AllowEdit = false;
            this.clmDetalleCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCodigo.OptionsColumn.AllowMove = false;
            this.clmDetalleCodigo.OptionsFilter.AllowFilter = false;
            this.clmDetalleCodigo.Visible = true;
            this.clmDetalleCodigo.VisibleIndex = 0;
            // 
            // clmDetalleNombre
            // 
            this.clmDetalleNombre.Caption = "gridColumn9";
            this.clmDetalleNombre.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmDetalleNombre.Name = "clmDetalleNombre";
            this.clmDetalleNombre.OptionsColumn.AllowEdit = false;
            this.clmDetalleNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleNombre.OptionsColumn.AllowMove = false;
            this.clmDetalleNombre.OptionsFilter.AllowFilter = false;
            this.clmDetalleNombre.Visible = true;
            this.clmDetalleNombre.VisibleIndex = 1;
            // 
            // clmDetalleCantidad
            // 
            this.clmDetalleCantidad.Caption = "gridColumn10";
            this.clmDetalleCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.clmDetalleCantidad.FieldName = "prd_cantidad_ctd";
            this.clmDetalleCantidad.Name = "clmDetalleCantidad";
            this.clmDetalleCantidad.OptionsColumn.AllowEdit = false;
            this.clmDetalleCantidad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCantidad.OptionsColumn.AllowMove = false;
            this.clmDetalleCantidad.OptionsFilter.AllowFilter = false;
            this.clmDetalleCantidad.Visible = true;
            this.clmDetalleCantidad.VisibleIndex = 2;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // grdVentas
            // 
            this.grdVentas.DataSource = this.facproformaBindingSource;
            this.grdVentas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.viewDetalles;
            gridLevelNode1.RelationName = "detalle";
            this.grdVentas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdVentas.Location = new System.Drawing.Point(27, 80);
            this.grdVentas.MainView = this.viewProformas;
            this.grdVentas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdVentas.Name = "grdVentas";
            this.grdVentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkVentaAnulada,
            this.repositoryItemTxtImporte,
            this.repositoryItemTxtCantidad,
            this.chkFacturada});
            this.grdVentas.Size = new System.Drawing.Size(825, 506);
            this.grdVentas.TabIndex = 6;
            this.grdVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProformas,
            this.viewDetalles});
            this.grdVentas.DoubleClick += new System.EventHandler(this.grdVentas_DoubleClick);
            // 
            // facproformaBindingSource
            // 
            this.facproformaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_proforma);
            this.facproformaBindingSource.CurrentChanged += new System.EventHandler(this.facproformaBindingSource_CurrentChanged);
            // 
            // viewProformas
            // 
            this.viewProformas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmProformaAnulada,
            this.clmVentaFecha,
            this.clmVentaComprobante,
            this.clmProformaCliente,
            this.clmProformaTotal,
            this.clmFacturada});
            this.viewProformas.GridControl = this.grdVentas;
            this.viewProformas.Name = "viewProformas";
            this.viewProformas.OptionsDetail.ShowDetailTabs = false;
            this.viewProformas.OptionsMenu.EnableColumnMenu = false;
            this.viewProformas.OptionsView.ShowGroupPanel = false;
            this.viewProformas.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewProformas_MasterRowGetChildList);
            this.viewProformas.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewProformas_MasterRowGetRelationName);
            this.viewProformas.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewProformas_MasterRowGetRelationCount);
            // 
            // clmProformaAnulada
            // 
            this.clmProformaAnulada.Caption = "gridColumn1";
            this.clmProformaAnulada.ColumnEdit = this.chkVentaAnulada;
            this.clmProformaAnulada.FieldName = "prf_estado_boo";
            this.clmProformaAnulada.Name = "clmProformaAnulada";
            this.clmProformaAnulada.OptionsColumn.AllowEdit = false;
            this.clmProformaAnulada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProformaAnulada.OptionsColumn.AllowMove = false;
            this.clmProformaAnulada.OptionsFilter.AllowFilter = false;
            this.clmProformaAnulada.Visible = true;
            this.clmProformaAnulada.VisibleIndex = 0;
            this.clmProformaAnulada.Width = 50;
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
            // clmVentaFecha
            // 
            this.clmVentaFecha.Caption = "gridColumn2";
            this.clmVentaFecha.FieldName = "prf_fecha_hora_tmp";
            this.clmVentaFecha.Name = "clmVentaFecha";
            this.clmVentaFecha.OptionsColumn.AllowEdit = false;
            this.clmVentaFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmVentaFecha.OptionsColumn.AllowMove = false;
            this.clmVentaFecha.OptionsFilter.AllowFilter = false;
            this.clmVentaFecha.Visible = true;
            this.clmVentaFecha.VisibleIndex = 2;
            this.clmVentaFecha.Width = 105;
            // 
            // clmVentaComprobante
            // 
            this.clmVentaComprobante.Caption = "gridColumn3";
            this.clmVentaComprobante.FieldName = "prf_comprobante_cpb";
            this.clmVentaComprobante.Name = "clmVentaComprobante";
            this.clmVentaComprobante.OptionsColumn.AllowEdit = false;
            this.clmVentaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmVentaComprobante.OptionsColumn.AllowMove = false;
            this.clmVentaComprobante.OptionsFilter.AllowFilter = false;
            this.clmVentaComprobante.Visible = true;
            this.clmVentaComprobante.VisibleIndex = 3;
            this.clmVentaComprobante.Width = 105;
            // 
            // clmProformaCliente
            // 
            this.clmProformaCliente.Caption = "gridColumn4";
            this.clmProformaCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            this.clmProformaCliente.Name = "clmProformaCliente";
            this.clmProformaCliente.OptionsColumn.AllowEdit = false;
            this.clmProformaCliente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProformaCliente.OptionsColumn.AllowMove = false;
            this.clmProformaCliente.OptionsFilter.AllowFilter = false;
            this.clmProformaCliente.Visible = true;
            this.clmProformaCliente.VisibleIndex = 4;
            this.clmProformaCliente.Width = 105;
            // 
            // clmProformaTotal
            // 
            this.clmProformaTotal.Caption = "gridColumn5";
            this.clmProformaTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmProformaTotal.FieldName = "prf_importe_total_imp";
            this.clmProformaTotal.Name = "clmProformaTotal";
            this.clmProformaTotal.OptionsColumn.AllowEdit = false;
            this.clmProformaTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProformaTotal.OptionsColumn.AllowMove = false;
            this.clmProformaTotal.OptionsFilter.AllowFilter = false;
            this.clmProformaTotal.Visible = true;
            this.clmProformaTotal.VisibleIndex = 5;
            this.clmProformaTotal.Width = 105;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmFacturada
            // 
            this.clmFacturada.Caption = "gridColumn6";
            this.clmFacturada.ColumnEdit = this.chkFacturada;
            this.clmFacturada.FieldName = "prf_procesada_boo";
            this.clmFacturada.Name = "clmFacturada";
            this.clmFacturada.OptionsColumn.AllowEdit = false;
            this.clmFacturada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFacturada.OptionsColumn.AllowMove = false;
            this.clmFacturada.OptionsColumn.ReadOnly = true;
            this.clmFacturada.OptionsFilter.AllowFilter = false;
            this.clmFacturada.Visible = true;
            this.clmFacturada.VisibleIndex = 1;
            // 
            // chkFacturada
            // 
            this.chkFacturada.AutoHeight = false;
            this.chkFacturada.Name = "chkFacturada";
            this.chkFacturada.ValueChecked = ((byte)(1));
            this.chkFacturada.ValueUnchecked = ((byte)(0));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.grdVentas);
            this.pnlPrincipal.Controls.Add(this.edtVendedor);
            this.pnlPrincipal.Controls.Add(this.edtComprobante);
            this.pnlPrincipal.Controls.Add(this.lblComprobante);
            this.pnlPrincipal.Controls.Add(this.lblVendedor);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.btnElegirVendedor);
            this.pnlPrincipal.Controls.Add(this.btnElegirCliente);
            this.pnlPrincipal.Controls.Add(this.edtCliente);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(14, 97);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(887, 578);
            this.pnlPrincipal.TabIndex = 9;
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(618, 48);
            this.edtVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.edtVendedor.Size = new System.Drawing.Size(203, 22);
            this.edtVendedor.TabIndex = 109;
            this.edtVendedor.Enter += new System.EventHandler(this.edtVendedor_Enter);
            this.edtVendedor.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(314, 48);
            this.edtComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtComprobante.Properties.Appearance.Options.UseBackColor = true;
            this.edtComprobante.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobante.Size = new System.Drawing.Size(213, 22);
            this.edtComprobante.TabIndex = 4;
            this.edtComprobante.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(223, 52);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(87, 16);
            this.lblComprobante.TabIndex = 107;
            this.lblComprobante.Text = "label   Control2";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(538, 52);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(75, 16);
            this.lblVendedor.TabIndex = 107;
            this.lblVendedor.Text = "labelControl2";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(233, 12);
            this.lblCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(75, 16);
            this.lblCliente.TabIndex = 106;
            this.lblCliente.Text = "labelControl1";
            // 
            // btnElegirVendedor
            // 
            this.btnElegirVendedor.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnElegirVendedor.Location = new System.Drawing.Point(828, 48);
            this.btnElegirVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnElegirVendedor.Name = "btnElegirVendedor";
            this.btnElegirVendedor.Size = new System.Drawing.Size(23, 25);
            this.btnElegirVendedor.TabIndex = 5;
            this.btnElegirVendedor.Text = "btnVerDepartamentos";
            this.btnElegirVendedor.Click += new System.EventHandler(this.btnElegirVendedor_Click);
            // 
            // btnElegirCliente
            // 
            this.btnElegirCliente.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnElegirCliente.Location = new System.Drawing.Point(828, 9);
            this.btnElegirCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnElegirCliente.Name = "btnElegirCliente";
            this.btnElegirCliente.Size = new System.Drawing.Size(23, 25);
            this.btnElegirCliente.TabIndex = 3;
            this.btnElegirCliente.Text = "btnVerDepartamentos";
            this.btnElegirCliente.Click += new System.EventHandler(this.btnElegirCliente_Click);
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(314, 9);
            this.edtCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.edtCliente.Size = new System.Drawing.Size(507, 22);
            this.edtCliente.TabIndex = 105;
            this.edtCliente.Enter += new System.EventHandler(this.edtCliente_Enter);
            this.edtCliente.Leave += new System.EventHandler(this.edtCliente_Leave_1);
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(82, 48);
            this.dtpHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(117, 22);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(27, 52);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(48, 16);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Control1";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(82, 9);
            this.dtpDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(117, 22);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(27, 12);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(48, 16);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Control1";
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
            this.panelControl1.Size = new System.Drawing.Size(915, 91);
            this.panelControl1.TabIndex = 8;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Enabled = false;
            this.btnAnular.Image = global::PuntoVentas.Ventas.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnAnular.Location = new System.Drawing.Point(702, 14);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(63, 66);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Ventas.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(838, 14);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(63, 66);
            this.btnRefrescar.TabIndex = 8;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnImprimir.Location = new System.Drawing.Point(770, 14);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(63, 66);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_proforma_detalle);
            // 
            // proformaGrafica
            // 
            this.proformaGrafica.ReportResourceString = resources.GetString("proformaGrafica.ReportResourceString");
            this.proformaGrafica.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // FrmPrincipalProformas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 690);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmPrincipalProformas";
            this.Text = "FrmPrincipalProformas";
            this.Shown += new System.EventHandler(this.FrmPrincipalProformas_Shown);
            this.Resize += new System.EventHandler(this.FrmPrincipalProformas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProformas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaGrafica)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraGrid.GridControl grdVentas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleNombre;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCantidad;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProformas;
        private DevExpress.XtraGrid.Columns.GridColumn clmProformaAnulada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVentaAnulada;
        private DevExpress.XtraGrid.Columns.GridColumn clmVentaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmVentaComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmProformaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn clmProformaTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SimpleButton btnElegirVendedor;
        private DevExpress.XtraEditors.SimpleButton btnElegirCliente;
        private DevExpress.XtraEditors.TextEdit edtCliente;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private System.Windows.Forms.BindingSource facproformaBindingSource;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private FastReport.Report proformaGrafica;
        private DevExpress.XtraGrid.Columns.GridColumn clmFacturada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFacturada;
    }
}
