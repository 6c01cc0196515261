namespace PuntoVentas.Proveedores.UI
{
    partial class FrmNotasCreditoProveedor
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotasCreditoProveedor));
            this.viewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmDetalleCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleNombreArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetallePrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDetalleCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDetalleTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdNotasCredito = new DevExpress.XtraGrid.GridControl();
            this.comnotacreditoproveedorBindingSource = new System.Windows.Forms.BindingSource();
            this.viewNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNotaAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkNotaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmNotaAplicada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkNotaAplicada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmNotaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaImporteTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.srhBuscaComprobanteNotas = new DevExpress.XtraEditors.SearchControl();
            this.btnElegirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.cmbVista = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.notaCreditoGrafica = new FastReport.Report();
            this.detalleReporteBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comnotacreditoproveedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaAplicada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaCreditoGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleReporteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // viewDetalles
            // 
            this.viewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDetalleCodigo,
            this.clmDetalleNombreArt,
            this.clmDetallePrecio,
            this.clmDetalleCantidad,
            this.clmDetalleTotal});
            this.viewDetalles.GridControl = this.grdNotasCredito;
            this.viewDetalles.Name = "viewDetalles";
            this.viewDetalles.OptionsDetail.ShowDetailTabs = false;
            this.viewDetalles.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalles.OptionsView.ShowGroupPanel = false;
            // 
            // clmDetalleCodigo
            // 
            this.clmDetalleCodigo.Caption = "gridColumn2";
            this.clmDetalleCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.clmDetalleCodigo.Name = "clmDetalleCodigo";
            this.clmDetalleCodigo.OptionsColumn.AllowEdit = false;
            this.clmDetalleCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCodigo.OptionsColumn.AllowMove = false;
            this.clmDetalleCodigo.OptionsFilter.AllowFilter = false;
            this.clmDetalleCodigo.Visible = true;
            this.clmDetalleCodigo.VisibleIndex = 0;
            // 
            // clmDetalleNombreArt
            // 
            this.clmDetalleNombreArt.Caption = "gridColumn3";
            this.clmDetalleNombreArt.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmDetalleNombreArt.Name = "clmDetalleNombreArt";
            this.clmDetalleNombreArt.OptionsColumn.AllowEdit = false;
            this.clmDetalleNombreArt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleNombreArt.OptionsColumn.AllowMove = false;
            this.clmDetalleNombreArt.OptionsFilter.AllowFilter = false;
            this.clmDetalleNombreArt.Visible = true;
            this.clmDetalleNombreArt.VisibleIndex = 1;
            // 
            // clmDetallePrecio
            // 
            this.clmDetallePrecio.Caption = "gridColumn4";
            this.clmDetallePrecio.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmDetallePrecio.FieldName = "ncd_subtotal_sin_impuesto_imp";
            this.clmDetallePrecio.Name = "clmDetallePrecio";
            this.clmDetallePrecio.OptionsColumn.AllowEdit = false;
            this.clmDetallePrecio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetallePrecio.OptionsColumn.AllowMove = false;
            this.clmDetallePrecio.OptionsFilter.AllowFilter = false;
            this.clmDetallePrecio.Visible = true;
            this.clmDetallePrecio.VisibleIndex = 2;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmDetalleCantidad
            // 
            this.clmDetalleCantidad.Caption = "gridColumn5";
            this.clmDetalleCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.clmDetalleCantidad.FieldName = "ncd_cantidad_ctd";
            this.clmDetalleCantidad.Name = "clmDetalleCantidad";
            this.clmDetalleCantidad.OptionsColumn.AllowEdit = false;
            this.clmDetalleCantidad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCantidad.OptionsColumn.AllowMove = false;
            this.clmDetalleCantidad.OptionsFilter.AllowFilter = false;
            this.clmDetalleCantidad.Visible = true;
            this.clmDetalleCantidad.VisibleIndex = 3;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // clmDetalleTotal
            // 
            this.clmDetalleTotal.Caption = "gridColumn2";
            this.clmDetalleTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmDetalleTotal.FieldName = "ncd_importe_total_imp";
            this.clmDetalleTotal.Name = "clmDetalleTotal";
            this.clmDetalleTotal.OptionsColumn.AllowEdit = false;
            this.clmDetalleTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleTotal.OptionsColumn.AllowMove = false;
            this.clmDetalleTotal.OptionsFilter.AllowFilter = false;
            this.clmDetalleTotal.Visible = true;
            this.clmDetalleTotal.VisibleIndex = 4;
            // 
            // grdNotasCredito
            // 
            this.grdNotasCredito.DataSource = this.comnotacreditoproveedorBindingSource;
            gridLevelNode1.LevelTemplate = this.viewDetalles;
            gridLevelNode1.RelationName = "IdNotaCredito";
            this.grdNotasCredito.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdNotasCredito.Location = new System.Drawing.Point(17, 87);
            this.grdNotasCredito.MainView = this.viewNotas;
            this.grdNotasCredito.Name = "grdNotasCredito";
            this.grdNotasCredito.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkNotaAnulada,
            this.chkNotaAplicada,
            this.repositoryItemTxtImporte,
            this.repositoryItemTxtCantidad});
            this.grdNotasCredito.Size = new System.Drawing.Size(727, 323);
            this.grdNotasCredito.TabIndex = 112;
            this.grdNotasCredito.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNotas,
            this.viewDetalles});
            // 
            // comnotacreditoproveedorBindingSource
            // 
            this.comnotacreditoproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_nota_credito_proveedor);
            this.comnotacreditoproveedorBindingSource.CurrentChanged += new System.EventHandler(this.comnotacreditoproveedorBindingSource_CurrentChanged);
            // 
            // viewNotas
            // 
            this.viewNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNotaAnulado,
            this.clmNotaAplicada,
            this.clmNotaFecha,
            this.clmNotaComprobante,
            this.clmNotaProveedor,
            this.clmNotaSubtotal,
            this.clmNotaImpuesto,
            this.clmNotaImporteTotal});
            this.viewNotas.GridControl = this.grdNotasCredito;
            this.viewNotas.Name = "viewNotas";
            this.viewNotas.OptionsDetail.ShowDetailTabs = false;
            this.viewNotas.OptionsMenu.EnableColumnMenu = false;
            this.viewNotas.OptionsView.ShowGroupPanel = false;
            this.viewNotas.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewNotas_MasterRowGetChildList);
            this.viewNotas.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewNotas_MasterRowGetRelationName);
            this.viewNotas.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewNotas_MasterRowGetRelationCount);
            // 
            // clmNotaAnulado
            // 
            this.clmNotaAnulado.Caption = "gridColumn2";
            this.clmNotaAnulado.ColumnEdit = this.chkNotaAnulada;
            this.clmNotaAnulado.FieldName = "ncp_anulada_boo";
            this.clmNotaAnulado.Name = "clmNotaAnulado";
            this.clmNotaAnulado.OptionsColumn.AllowEdit = false;
            this.clmNotaAnulado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaAnulado.OptionsColumn.AllowMove = false;
            this.clmNotaAnulado.OptionsFilter.AllowFilter = false;
            this.clmNotaAnulado.Visible = true;
            this.clmNotaAnulado.VisibleIndex = 0;
            this.clmNotaAnulado.Width = 50;
            // 
            // chkNotaAnulada
            // 
            this.chkNotaAnulada.AutoHeight = false;
            this.chkNotaAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkNotaAnulada.Name = "chkNotaAnulada";
            this.chkNotaAnulada.PictureChecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoAnul;
            this.chkNotaAnulada.PictureUnchecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoPros;
            this.chkNotaAnulada.ValueChecked = ((byte)(1));
            this.chkNotaAnulada.ValueUnchecked = ((byte)(0));
            // 
            // clmNotaAplicada
            // 
            this.clmNotaAplicada.Caption = "gridColumn3";
            this.clmNotaAplicada.ColumnEdit = this.chkNotaAplicada;
            this.clmNotaAplicada.FieldName = "ncp_aplicada_boo";
            this.clmNotaAplicada.Name = "clmNotaAplicada";
            this.clmNotaAplicada.OptionsColumn.AllowEdit = false;
            this.clmNotaAplicada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaAplicada.OptionsColumn.AllowMove = false;
            this.clmNotaAplicada.OptionsFilter.AllowFilter = false;
            this.clmNotaAplicada.Visible = true;
            this.clmNotaAplicada.VisibleIndex = 1;
            this.clmNotaAplicada.Width = 50;
            // 
            // chkNotaAplicada
            // 
            this.chkNotaAplicada.AutoHeight = false;
            this.chkNotaAplicada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkNotaAplicada.Name = "chkNotaAplicada";
            this.chkNotaAplicada.PictureChecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoPros;
            this.chkNotaAplicada.PictureUnchecked = global::PuntoVentas.Proveedores.Properties.Resources.PedidoAnul;
            this.chkNotaAplicada.ValueChecked = ((byte)(1));
            this.chkNotaAplicada.ValueUnchecked = ((byte)(0));
            // 
            // clmNotaFecha
            // 
            this.clmNotaFecha.Caption = "gridColumn4";
            this.clmNotaFecha.FieldName = "ncp_fecha_creacion_fch";
            this.clmNotaFecha.Name = "clmNotaFecha";
            this.clmNotaFecha.OptionsColumn.AllowEdit = false;
            this.clmNotaFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaFecha.OptionsColumn.AllowMove = false;
            this.clmNotaFecha.OptionsFilter.AllowFilter = false;
            this.clmNotaFecha.Visible = true;
            this.clmNotaFecha.VisibleIndex = 2;
            this.clmNotaFecha.Width = 100;
            // 
            // clmNotaComprobante
            // 
            this.clmNotaComprobante.Caption = "gridColumn5";
            this.clmNotaComprobante.FieldName = "ncp_comprobante_cpb";
            this.clmNotaComprobante.Name = "clmNotaComprobante";
            this.clmNotaComprobante.OptionsColumn.AllowEdit = false;
            this.clmNotaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaComprobante.OptionsColumn.AllowMove = false;
            this.clmNotaComprobante.OptionsFilter.AllowFilter = false;
            this.clmNotaComprobante.Visible = true;
            this.clmNotaComprobante.VisibleIndex = 3;
            this.clmNotaComprobante.Width = 100;
            // 
            // clmNotaProveedor
            // 
            this.clmNotaProveedor.Caption = "gridColumn6";
            this.clmNotaProveedor.FieldName = "com_proveedor.pro_nombre_nbr";
            this.clmNotaProveedor.Name = "clmNotaProveedor";
            this.clmNotaProveedor.OptionsColumn.AllowEdit = false;
            this.clmNotaProveedor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaProveedor.OptionsColumn.AllowMove = false;
            this.clmNotaProveedor.OptionsFilter.AllowFilter = false;
            this.clmNotaProveedor.Visible = true;
            this.clmNotaProveedor.VisibleIndex = 4;
            this.clmNotaProveedor.Width = 159;
            // 
            // clmNotaSubtotal
            // 
            this.clmNotaSubtotal.Caption = "gridColumn7";
            this.clmNotaSubtotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmNotaSubtotal.FieldName = "ncp_subtotal_sin_descuento_imp";
            this.clmNotaSubtotal.Name = "clmNotaSubtotal";
            this.clmNotaSubtotal.OptionsColumn.AllowEdit = false;
            this.clmNotaSubtotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaSubtotal.OptionsColumn.AllowMove = false;
            this.clmNotaSubtotal.OptionsFilter.AllowFilter = false;
            this.clmNotaSubtotal.Visible = true;
            this.clmNotaSubtotal.VisibleIndex = 5;
            this.clmNotaSubtotal.Width = 80;
            // 
            // clmNotaImpuesto
            // 
            this.clmNotaImpuesto.Caption = "gridColumn9";
            this.clmNotaImpuesto.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmNotaImpuesto.FieldName = "ncp_impuesto_imp";
            this.clmNotaImpuesto.Name = "clmNotaImpuesto";
            this.clmNotaImpuesto.OptionsColumn.AllowEdit = false;
            this.clmNotaImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaImpuesto.OptionsColumn.AllowMove = false;
            this.clmNotaImpuesto.OptionsFilter.AllowFilter = false;
            this.clmNotaImpuesto.Visible = true;
            this.clmNotaImpuesto.VisibleIndex = 6;
            this.clmNotaImpuesto.Width = 80;
            // 
            // clmNotaImporteTotal
            // 
            this.clmNotaImporteTotal.Caption = "gridColumn10";
            this.clmNotaImporteTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmNotaImporteTotal.FieldName = "ncp_monto_imp";
            this.clmNotaImporteTotal.Name = "clmNotaImporteTotal";
            this.clmNotaImporteTotal.OptionsColumn.AllowEdit = false;
            this.clmNotaImporteTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaImporteTotal.OptionsColumn.AllowMove = false;
            this.clmNotaImporteTotal.OptionsFilter.AllowFilter = false;
            this.clmNotaImporteTotal.Visible = true;
            this.clmNotaImporteTotal.VisibleIndex = 7;
            this.clmNotaImporteTotal.Width = 90;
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
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 6;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Proveedores.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAnular.Location = new System.Drawing.Point(603, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Proveedores.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(719, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 8;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Proveedores.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(661, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.grdNotasCredito);
            this.pnlPrincipal.Controls.Add(this.srhBuscaComprobanteNotas);
            this.pnlPrincipal.Controls.Add(this.btnElegirProveedor);
            this.pnlPrincipal.Controls.Add(this.edtProveedor);
            this.pnlPrincipal.Controls.Add(this.cmbVista);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 410);
            this.pnlPrincipal.TabIndex = 7;
            // 
            // srhBuscaComprobanteNotas
            // 
            this.srhBuscaComprobanteNotas.Location = new System.Drawing.Point(492, 27);
            this.srhBuscaComprobanteNotas.Name = "srhBuscaComprobanteNotas";
            this.srhBuscaComprobanteNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobanteNotas.Properties.MaxLength = 12;
            this.srhBuscaComprobanteNotas.Size = new System.Drawing.Size(146, 20);
            this.srhBuscaComprobanteNotas.TabIndex = 4;
            this.srhBuscaComprobanteNotas.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = global::PuntoVentas.Proveedores.Properties.Resources._13_Busqueda;
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnElegirProveedor.Location = new System.Drawing.Point(466, 27);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 3;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(310, 27);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(150, 20);
            this.edtProveedor.TabIndex = 109;
            // 
            // cmbVista
            // 
            this.cmbVista.Location = new System.Drawing.Point(644, 27);
            this.cmbVista.Name = "cmbVista";
            this.cmbVista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVista.Properties.DisplayMember = "Texto";
            this.cmbVista.Properties.NullText = "";
            this.cmbVista.Properties.ValueMember = "Tipo";
            this.cmbVista.Properties.View = this.gridLookUpEdit1View;
            this.cmbVista.Size = new System.Drawing.Size(100, 20);
            this.cmbVista.TabIndex = 5;
            this.cmbVista.EditValueChanged += new System.EventHandler(this.cmbVista_EditValueChanged);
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
            this.dtpDesde.Location = new System.Drawing.Point(64, 27);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 1;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(17, 30);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 104;
            this.lblDesde.Text = "Control1";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(204, 27);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(170, 30);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 105;
            this.lblHasta.Text = "Hasta";
            // 
            // notaCreditoGrafica
            // 
            this.notaCreditoGrafica.ReportResourceString = resources.GetString("notaCreditoGrafica.ReportResourceString");
            this.notaCreditoGrafica.RegisterData(this.detalleReporteBindingSource, "detalleReporteBindingSource");
            // 
            // detalleReporteBindingSource
            // 
            this.detalleReporteBindingSource.DataSource = typeof(PuntoVentas.Impresion.Modelos.DetalleArticulosGenerico);
            // 
            // FrmNotasCreditoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmNotasCreditoProveedor";
            this.Text = "FrmNotasCreditoProveedor";
            this.Shown += new System.EventHandler(this.FrmNotasCreditoProveedor_Shown);
            this.Resize += new System.EventHandler(this.FrmNotasCreditoProveedor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comnotacreditoproveedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotaAplicada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobanteNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaCreditoGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleReporteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.GridLookUpEdit cmbVista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnElegirProveedor;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobanteNotas;
        private DevExpress.XtraGrid.GridControl grdNotasCredito;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalles;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleNombreArt;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetallePrecio;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaAplicada;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaImporteTotal;
        private System.Windows.Forms.BindingSource comnotacreditoproveedorBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkNotaAnulada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkNotaAplicada;
        private FastReport.Report notaCreditoGrafica;
        private System.Windows.Forms.BindingSource detalleReporteBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
    }
}
