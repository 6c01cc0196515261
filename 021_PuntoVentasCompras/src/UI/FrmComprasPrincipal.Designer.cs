namespace PuntoVentas.Compras.UI
{
    partial class FrmComprasPrincipal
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComprasPrincipal));
            this.viewDetalleCompra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmDetalleCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDetalleCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdCompras = new DevExpress.XtraGrid.GridControl();
            this.comcompraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewCompras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFechaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmProveedorCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImporteNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ttPrincipal = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarCompra = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnularCompra = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnDevolucion = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.srhBuscaComprobante = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaProveedor = new DevExpress.XtraEditors.SearchControl();
            this.cmbBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
            this.ReporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcompraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReporteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // viewDetalleCompra
            // 
            this.viewDetalleCompra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDetalleCodigoArticulo,
            this.clmDetalleNombreArticulo,
            this.clmDetalleCantidad});
            this.viewDetalleCompra.GridControl = this.grdCompras;
            this.viewDetalleCompra.Name = "viewDetalleCompra";
            this.viewDetalleCompra.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalleCompra.OptionsView.ShowGroupPanel = false;
            // 
            // clmDetalleCodigoArticulo
            // 
            this.clmDetalleCodigoArticulo.Caption = "gridColumn1";
            this.clmDetalleCodigoArticulo.FieldName = "inv_articulo.art_sku_cod";
            this.clmDetalleCodigoArticulo.Name = "clmDetalleCodigoArticulo";
            this.clmDetalleCodigoArticulo.OptionsColumn.AllowEdit = false;
            this.clmDetalleCodigoArticulo.OptionsColumn.AllowFocus = false;
            this.clmDetalleCodigoArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleCodigoArticulo.OptionsColumn.AllowMove = false;
            this.clmDetalleCodigoArticulo.OptionsFilter.AllowFilter = false;
            this.clmDetalleCodigoArticulo.Visible = true;
            this.clmDetalleCodigoArticulo.VisibleIndex = 0;
            // 
            // clmDetalleNombreArticulo
            // 
            this.clmDetalleNombreArticulo.Caption = "gridColumn2";
            this.clmDetalleNombreArticulo.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmDetalleNombreArticulo.Name = "clmDetalleNombreArticulo";
            this.clmDetalleNombreArticulo.OptionsColumn.AllowEdit = false;
            this.clmDetalleNombreArticulo.OptionsColumn.AllowFocus = false;
            this.clmDetalleNombreArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalleNombreArticulo.OptionsColumn.AllowMove = false;
            this.clmDetalleNombreArticulo.OptionsFilter.AllowFilter = false;
            this.clmDetalleNombreArticulo.Visible = true;
            this.clmDetalleNombreArticulo.VisibleIndex = 1;
            // 
            // clmDetalleCantidad
            // 
            this.clmDetalleCantidad.Caption = "gridColumn3";
            this.clmDetalleCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.clmDetalleCantidad.FieldName = "cpd_cantidad_ctd";
            this.clmDetalleCantidad.Name = "clmDetalleCantidad";
            this.clmDetalleCantidad.OptionsColumn.AllowEdit = false;
            this.clmDetalleCantidad.OptionsColumn.AllowFocus = false;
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
            // grdCompras
            // 
            this.grdCompras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCompras.DataSource = this.comcompraBindingSource;
            gridLevelNode1.LevelTemplate = this.viewDetalleCompra;
            gridLevelNode1.RelationName = "compra_detalle";
            this.grdCompras.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCompras.Location = new System.Drawing.Point(30, 91);
            this.grdCompras.MainView = this.viewCompras;
            this.grdCompras.Name = "grdCompras";
            this.grdCompras.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImporte,
            this.repositoryItemTxtCantidad});
            this.grdCompras.Size = new System.Drawing.Size(710, 326);
            this.grdCompras.TabIndex = 6;
            this.grdCompras.ToolTipController = this.ttPrincipal;
            this.grdCompras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompras,
            this.viewDetalleCompra});
            this.grdCompras.Click += new System.EventHandler(this.grdCompras_Click);
            // 
            // comcompraBindingSource
            // 
            this.comcompraBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_compra);
            this.comcompraBindingSource.CurrentChanged += new System.EventHandler(this.comcompraBindingSource_CurrentChanged);
            // 
            // viewCompras
            // 
            this.viewCompras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFechaCompra,
            this.clmComprobanteCompra,
            this.clmProveedorCompra,
            this.clmImporteCompra,
            this.clmImporteNota,
            this.clmImporteTotal,
            this.colEstado,
            this.colcomId});
            this.viewCompras.GridControl = this.grdCompras;
            this.viewCompras.Name = "viewCompras";
            this.viewCompras.OptionsDetail.ShowDetailTabs = false;
            this.viewCompras.OptionsMenu.EnableColumnMenu = false;
            this.viewCompras.OptionsView.ShowGroupPanel = false;
            this.viewCompras.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewCompras_CustomDrawCell);
            this.viewCompras.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewCompras_MasterRowEmpty);
            this.viewCompras.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewCompras_MasterRowGetChildList);
            this.viewCompras.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewCompras_MasterRowGetRelationName);
            this.viewCompras.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewCompras_MasterRowGetRelationCount);
            this.viewCompras.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewCompras_FocusedRowChanged);
            this.viewCompras.DoubleClick += new System.EventHandler(this.viewCompras_DoubleClick);
            // 
            // clmFechaCompra
            // 
            this.clmFechaCompra.Caption = "gg";
            this.clmFechaCompra.FieldName = "com_fecha_hora_tmp";
            this.clmFechaCompra.Name = "clmFechaCompra";
            this.clmFechaCompra.OptionsColumn.AllowEdit = false;
            this.clmFechaCompra.OptionsColumn.AllowFocus = false;
            this.clmFechaCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaCompra.OptionsColumn.AllowMove = false;
            this.clmFechaCompra.OptionsFilter.AllowFilter = false;
            this.clmFechaCompra.Visible = true;
            this.clmFechaCompra.VisibleIndex = 1;
            this.clmFechaCompra.Width = 106;
            // 
            // clmComprobanteCompra
            // 
            this.clmComprobanteCompra.Caption = "gridColumn1";
            this.clmComprobanteCompra.FieldName = "com_comprobante_visual_nbr";
            this.clmComprobanteCompra.Name = "clmComprobanteCompra";
            this.clmComprobanteCompra.OptionsColumn.AllowEdit = false;
            this.clmComprobanteCompra.OptionsColumn.AllowFocus = false;
            this.clmComprobanteCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteCompra.OptionsColumn.AllowMove = false;
            this.clmComprobanteCompra.OptionsFilter.AllowFilter = false;
            this.clmComprobanteCompra.Visible = true;
            this.clmComprobanteCompra.VisibleIndex = 2;
            this.clmComprobanteCompra.Width = 106;
            // 
            // clmProveedorCompra
            // 
            this.clmProveedorCompra.Caption = "gridColumn1";
            this.clmProveedorCompra.FieldName = "com_proveedor.pro_nombre_nbr";
            this.clmProveedorCompra.Name = "clmProveedorCompra";
            this.clmProveedorCompra.OptionsColumn.AllowEdit = false;
            this.clmProveedorCompra.OptionsColumn.AllowFocus = false;
            this.clmProveedorCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmProveedorCompra.OptionsColumn.AllowMove = false;
            this.clmProveedorCompra.OptionsFilter.AllowFilter = false;
            this.clmProveedorCompra.Visible = true;
            this.clmProveedorCompra.VisibleIndex = 3;
            this.clmProveedorCompra.Width = 106;
            // 
            // clmImporteCompra
            // 
            this.clmImporteCompra.Caption = "gridColumn1";
            this.clmImporteCompra.ColumnEdit = this.repositoryItemImporte;
            this.clmImporteCompra.FieldName = "clmImporteCompra";
            this.clmImporteCompra.Name = "clmImporteCompra";
            this.clmImporteCompra.OptionsColumn.AllowEdit = false;
            this.clmImporteCompra.OptionsColumn.AllowFocus = false;
            this.clmImporteCompra.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteCompra.OptionsColumn.AllowMove = false;
            this.clmImporteCompra.OptionsFilter.AllowFilter = false;
            this.clmImporteCompra.UnboundExpression = "Iif([com_importe_total_imp] Is Null, 0, [com_importe_total_imp]) - Iif([com_importe_nota_credito_imp] Is Null, 0, [com_importe_nota_credito_imp])";
            this.clmImporteCompra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmImporteCompra.Visible = true;
            this.clmImporteCompra.VisibleIndex = 4;
            this.clmImporteCompra.Width = 106;
            // 
            // repositoryItemImporte
            // 
            this.repositoryItemImporte.AutoHeight = false;
            this.repositoryItemImporte.Name = "repositoryItemImporte";
            // 
            // clmImporteNota
            // 
            this.clmImporteNota.Caption = "gridColumn2";
            this.clmImporteNota.ColumnEdit = this.repositoryItemImporte;
            this.clmImporteNota.FieldName = "com_importe_nota_credito_imp";
            this.clmImporteNota.Name = "clmImporteNota";
            this.clmImporteNota.OptionsColumn.AllowEdit = false;
            this.clmImporteNota.OptionsColumn.AllowFocus = false;
            this.clmImporteNota.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteNota.OptionsColumn.AllowMove = false;
            this.clmImporteNota.OptionsFilter.AllowFilter = false;
            this.clmImporteNota.Visible = true;
            this.clmImporteNota.VisibleIndex = 5;
            this.clmImporteNota.Width = 106;
            // 
            // clmImporteTotal
            // 
            this.clmImporteTotal.Caption = "imp";
            this.clmImporteTotal.ColumnEdit = this.repositoryItemImporte;
            this.clmImporteTotal.FieldName = "com_importe_total_imp";
            this.clmImporteTotal.Name = "clmImporteTotal";
            this.clmImporteTotal.OptionsColumn.AllowEdit = false;
            this.clmImporteTotal.OptionsColumn.AllowFocus = false;
            this.clmImporteTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteTotal.OptionsColumn.AllowMove = false;
            this.clmImporteTotal.OptionsFilter.AllowFilter = false;
            this.clmImporteTotal.Visible = true;
            this.clmImporteTotal.VisibleIndex = 6;
            this.clmImporteTotal.Width = 113;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "com_anulada_boo";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 0;
            this.colEstado.Width = 53;
            // 
            // colcomId
            // 
            this.colcomId.Caption = "gridColumn1";
            this.colcomId.FieldName = "com_id_idt";
            this.colcomId.Name = "colcomId";
            // 
            // ttPrincipal
            // 
            this.ttPrincipal.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttPrincipal_GetActiveObjectInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarCompra);
            this.panelControl1.Controls.Add(this.btnAnularCompra);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnDevolucion);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 87);
            this.panelControl1.TabIndex = 43;
            // 
            // btnAgregarCompra
            // 
            this.btnAgregarCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCompra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCompra.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarCompra.Image")));
            this.btnAgregarCompra.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarCompra.Location = new System.Drawing.Point(485, 11);
            this.btnAgregarCompra.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarCompra.Name = "btnAgregarCompra";
            this.btnAgregarCompra.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarCompra.TabIndex = 7;
            this.btnAgregarCompra.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregarCompra.Click += new System.EventHandler(this.btnAgregarCompra_Click);
            // 
            // btnAnularCompra
            // 
            this.btnAnularCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnularCompra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnularCompra.Enabled = false;
            this.btnAnularCompra.Image = ((System.Drawing.Image)(resources.GetObject("btnAnularCompra.Image")));
            this.btnAnularCompra.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAnularCompra.Location = new System.Drawing.Point(543, 11);
            this.btnAnularCompra.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnularCompra.Name = "btnAnularCompra";
            this.btnAnularCompra.Size = new System.Drawing.Size(54, 54);
            this.btnAnularCompra.TabIndex = 8;
            this.btnAnularCompra.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnularCompra.Click += new System.EventHandler(this.btnAnularCompra_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = ((System.Drawing.Image)(resources.GetObject("btnRefrescar.Image")));
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(719, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 11;
            this.btnRefrescar.ToolTip = "Agregar nueva familia de tallas";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(659, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.ToolTip = "Agregar nueva familia de tallas";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnDevolucion
            // 
            this.btnDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDevolucion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDevolucion.Enabled = false;
            this.btnDevolucion.Image = ((System.Drawing.Image)(resources.GetObject("btnDevolucion.Image")));
            this.btnDevolucion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDevolucion.Location = new System.Drawing.Point(601, 11);
            this.btnDevolucion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDevolucion.Name = "btnDevolucion";
            this.btnDevolucion.Size = new System.Drawing.Size(54, 54);
            this.btnDevolucion.TabIndex = 9;
            this.btnDevolucion.ToolTip = "Agregar nueva familia de tallas";
            this.btnDevolucion.Click += new System.EventHandler(this.btnDevolucion_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.srhBuscaComprobante);
            this.pnlPrincipal.Controls.Add(this.srhBuscaProveedor);
            this.pnlPrincipal.Controls.Add(this.grdCompras);
            this.pnlPrincipal.Controls.Add(this.cmbBodega);
            this.pnlPrincipal.Controls.Add(this.dtpFechaHasta);
            this.pnlPrincipal.Controls.Add(this.dtpFechaDesde);
            this.pnlPrincipal.Controls.Add(this.lblBodega);
            this.pnlPrincipal.Controls.Add(this.lblComprobante);
            this.pnlPrincipal.Controls.Add(this.lblProveedor);
            this.pnlPrincipal.Controls.Add(this.lblFechaHasta);
            this.pnlPrincipal.Controls.Add(this.lblFechaDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 92);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 457);
            this.pnlPrincipal.TabIndex = 44;
            // 
            // srhBuscaComprobante
            // 
            this.srhBuscaComprobante.Location = new System.Drawing.Point(340, 59);
            this.srhBuscaComprobante.Name = "srhBuscaComprobante";
            this.srhBuscaComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobante.Properties.MaxLength = 12;
            this.srhBuscaComprobante.Size = new System.Drawing.Size(200, 20);
            this.srhBuscaComprobante.TabIndex = 4;
            this.srhBuscaComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaProveedor_KeyPress);
            // 
            // srhBuscaProveedor
            // 
            this.srhBuscaProveedor.Location = new System.Drawing.Point(340, 27);
            this.srhBuscaProveedor.Name = "srhBuscaProveedor";
            this.srhBuscaProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaProveedor.Properties.MaxLength = 40;
            this.srhBuscaProveedor.Size = new System.Drawing.Size(400, 20);
            this.srhBuscaProveedor.TabIndex = 3;
            this.srhBuscaProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaProveedor_KeyPress);
            // 
            // cmbBodega
            // 
            this.cmbBodega.EditValue = " 0";
            this.cmbBodega.Location = new System.Drawing.Point(640, 59);
            this.cmbBodega.Name = "cmbBodega";
            this.cmbBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodega.Properties.DataSource = this.invbodegaBindingSource;
            this.cmbBodega.Properties.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodega.Properties.ValueMember = "bod_id_idt";
            this.cmbBodega.Properties.View = this.viewBodegas;
            this.cmbBodega.Size = new System.Drawing.Size(100, 20);
            this.cmbBodega.TabIndex = 5;
            this.cmbBodega.EditValueChanged += new System.EventHandler(this.cmbBodega_EditValueChanged);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // viewBodegas
            // 
            this.viewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmBodega});
            this.viewBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBodegas.Name = "viewBodegas";
            this.viewBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBodegas.OptionsView.ShowGroupPanel = false;
            // 
            // clmBodega
            // 
            this.clmBodega.Caption = "gridColumn1";
            this.clmBodega.FieldName = "bod_descripcion_dsc";
            this.clmBodega.Name = "clmBodega";
            this.clmBodega.OptionsColumn.AllowEdit = false;
            this.clmBodega.OptionsColumn.AllowFocus = false;
            this.clmBodega.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBodega.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmBodega.OptionsColumn.AllowMove = false;
            this.clmBodega.OptionsFilter.AllowFilter = false;
            this.clmBodega.Visible = true;
            this.clmBodega.VisibleIndex = 0;
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.EditValue = null;
            this.dtpFechaHasta.Location = new System.Drawing.Point(66, 59);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaHasta.TabIndex = 2;
            this.dtpFechaHasta.EditValueChanged += new System.EventHandler(this.cmbBodega_EditValueChanged);
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.EditValue = null;
            this.dtpFechaDesde.Location = new System.Drawing.Point(66, 27);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaDesde.TabIndex = 1;
            this.dtpFechaDesde.EditValueChanged += new System.EventHandler(this.cmbBodega_EditValueChanged);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(571, 62);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(63, 13);
            this.lblBodega.TabIndex = 0;
            this.lblBodega.Text = "labelControl1";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(256, 62);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(78, 13);
            this.lblComprobante.TabIndex = 0;
            this.lblComprobante.Text = "labelCo     ntrol1";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(271, 30);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(63, 13);
            this.lblProveedor.TabIndex = 0;
            this.lblProveedor.Text = "labelControl1";
            // 
            // lblFechaHasta
            // 
            this.lblFechaHasta.Location = new System.Drawing.Point(-3, 62);
            this.lblFechaHasta.Name = "lblFechaHasta";
            this.lblFechaHasta.Size = new System.Drawing.Size(63, 13);
            this.lblFechaHasta.TabIndex = 0;
            this.lblFechaHasta.Text = "labelControl1";
            // 
            // lblFechaDesde
            // 
            this.lblFechaDesde.Location = new System.Drawing.Point(-3, 30);
            this.lblFechaDesde.Name = "lblFechaDesde";
            this.lblFechaDesde.Size = new System.Drawing.Size(63, 13);
            this.lblFechaDesde.TabIndex = 0;
            this.lblFechaDesde.Text = "labelControl1";
            // 
            // ReporteBindingSource
            // 
            this.ReporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_compra);
            // 
            // FrmComprasPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 582);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComprasPrincipal";
            this.Text = "FrmPrincipalCompras";
            this.Resize += new System.EventHandler(this.FrmComprasPrincipal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcompraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReporteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnDevolucion;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnAnularCompra;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCompra;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaDesde;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.LabelControl lblFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblFechaDesde;
        private DevExpress.XtraGrid.GridControl grdCompras;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompras;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBodega;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBodegas;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaHasta;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobante;
        private DevExpress.XtraEditors.SearchControl srhBuscaProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalleCompra;
        private System.Windows.Forms.BindingSource comcompraBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaCompra;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteCompra;
        private DevExpress.XtraGrid.Columns.GridColumn clmProveedorCompra;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteCompra;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteNota;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalleCantidad;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmBodega;
        private System.Windows.Forms.BindingSource ReporteBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.Utils.ToolTipController ttPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colcomId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemImporte;
    }
}
