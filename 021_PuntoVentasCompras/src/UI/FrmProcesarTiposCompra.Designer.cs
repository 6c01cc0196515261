namespace PuntoVentas.Compras.UI
{
    partial class FrmProcesarTiposCompra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcesarTiposCompra));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.gridCalculosCompra = new DevExpress.XtraGrid.GridControl();
            this.totalesProcesadosBindingSource = new System.Windows.Forms.BindingSource();
            this.ViewCalculosCompra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSeries = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.lblnroComp = new DevExpress.XtraEditors.LabelControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.chkPrecioIVIS = new DevExpress.XtraEditors.CheckEdit();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.grdDetalleCompra = new DevExpress.XtraGrid.GridControl();
            this.comtemporalcompradetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.viewDetalleCompra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDescripcionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPrecioVentaArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtPrecioVenta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPrecioUnitarioArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtPrecioUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCantidadArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPorcentajeDescuentoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtPorcDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImporteDescuentoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporteDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmSubTotalArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtSubtotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAgregarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lblDescuento = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecioUnitario = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.cmbBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaCompra = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCantidad = new DevExpress.XtraEditors.TextEdit();
            this.edtPorcentajeDescuento = new DevExpress.XtraEditors.TextEdit();
            this.edtPrecioUnitario = new DevExpress.XtraEditors.TextEdit();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoArticulo = new DevExpress.XtraEditors.TextEdit();
            this.comcompradetalleBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculosCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesProcesadosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewCalculosCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecioIVIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comtemporalcompradetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPrecioVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPrecioUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPorcDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporteDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCompra.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcompradetalleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.gridCalculosCompra);
            this.pnlPrincipal.Controls.Add(this.btnSeries);
            this.pnlPrincipal.Controls.Add(this.btnAnular);
            this.pnlPrincipal.Controls.Add(this.lblnroComp);
            this.pnlPrincipal.Controls.Add(this.btnExcel);
            this.pnlPrincipal.Controls.Add(this.lblProveedor);
            this.pnlPrincipal.Controls.Add(this.chkPrecioIVIS);
            this.pnlPrincipal.Controls.Add(this.btnProcesar);
            this.pnlPrincipal.Controls.Add(this.grdDetalleCompra);
            this.pnlPrincipal.Controls.Add(this.btnAgregarArticulo);
            this.pnlPrincipal.Controls.Add(this.btnElegirArticulo);
            this.pnlPrincipal.Controls.Add(this.btnElegirProveedor);
            this.pnlPrincipal.Controls.Add(this.lblBodega);
            this.pnlPrincipal.Controls.Add(this.lblCantidad);
            this.pnlPrincipal.Controls.Add(this.lblDescuento);
            this.pnlPrincipal.Controls.Add(this.lblPrecioUnitario);
            this.pnlPrincipal.Controls.Add(this.lblCodigo);
            this.pnlPrincipal.Controls.Add(this.cmbBodega);
            this.pnlPrincipal.Controls.Add(this.dtpFechaCompra);
            this.pnlPrincipal.Controls.Add(this.lblFecha);
            this.pnlPrincipal.Controls.Add(this.edtProveedor);
            this.pnlPrincipal.Controls.Add(this.edtCantidad);
            this.pnlPrincipal.Controls.Add(this.edtPorcentajeDescuento);
            this.pnlPrincipal.Controls.Add(this.edtPrecioUnitario);
            this.pnlPrincipal.Controls.Add(this.edtComprobante);
            this.pnlPrincipal.Controls.Add(this.edtCodigoArticulo);
            this.pnlPrincipal.Location = new System.Drawing.Point(1, 12);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(922, 537);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // gridCalculosCompra
            // 
            this.gridCalculosCompra.DataSource = this.totalesProcesadosBindingSource;
            this.gridCalculosCompra.Location = new System.Drawing.Point(28, 391);
            this.gridCalculosCompra.MainView = this.ViewCalculosCompra;
            this.gridCalculosCompra.Name = "gridCalculosCompra";
            this.gridCalculosCompra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporte});
            this.gridCalculosCompra.Size = new System.Drawing.Size(859, 55);
            this.gridCalculosCompra.TabIndex = 96;
            this.gridCalculosCompra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewCalculosCompra});
            // 
            // totalesProcesadosBindingSource
            // 
            this.totalesProcesadosBindingSource.DataSource = typeof(PuntoVentas.Compras.Models.TotalesProcesados);
            // 
            // ViewCalculosCompra
            // 
            this.ViewCalculosCompra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSuma,
            this.colDescuento,
            this.colSubtotal,
            this.colImpuesto,
            this.colTotal});
            this.ViewCalculosCompra.GridControl = this.gridCalculosCompra;
            this.ViewCalculosCompra.Name = "ViewCalculosCompra";
            this.ViewCalculosCompra.OptionsMenu.EnableColumnMenu = false;
            this.ViewCalculosCompra.OptionsView.RowAutoHeight = true;
            this.ViewCalculosCompra.OptionsView.ShowGroupPanel = false;
            this.ViewCalculosCompra.RowHeight = 45;
            // 
            // colSuma
            // 
            this.colSuma.AppearanceCell.FontSizeDelta = 5;
            this.colSuma.AppearanceCell.Options.UseFont = true;
            this.colSuma.ColumnEdit = this.edtImporte;
            this.colSuma.FieldName = "Suma";
            this.colSuma.Name = "colSuma";
            this.colSuma.OptionsColumn.AllowEdit = false;
            this.colSuma.OptionsColumn.AllowMove = false;
            this.colSuma.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSuma.OptionsFilter.AllowFilter = false;
            this.colSuma.Visible = true;
            this.colSuma.VisibleIndex = 0;
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // colDescuento
            // 
            this.colDescuento.AppearanceCell.FontSizeDelta = 5;
            this.colDescuento.AppearanceCell.Options.UseFont = true;
            this.colDescuento.ColumnEdit = this.edtImporte;
            this.colDescuento.FieldName = "ImpDescuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.OptionsColumn.AllowEdit = false;
            this.colDescuento.OptionsColumn.AllowMove = false;
            this.colDescuento.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDescuento.OptionsFilter.AllowFilter = false;
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 1;
            // 
            // colSubtotal
            // 
            this.colSubtotal.AppearanceCell.FontSizeDelta = 5;
            this.colSubtotal.AppearanceCell.Options.UseFont = true;
            this.colSubtotal.ColumnEdit = this.edtImporte;
            this.colSubtotal.FieldName = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.OptionsColumn.AllowEdit = false;
            this.colSubtotal.OptionsColumn.AllowMove = false;
            this.colSubtotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubtotal.OptionsFilter.AllowFilter = false;
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 2;
            // 
            // colImpuesto
            // 
            this.colImpuesto.AppearanceCell.FontSizeDelta = 5;
            this.colImpuesto.AppearanceCell.Options.UseFont = true;
            this.colImpuesto.ColumnEdit = this.edtImporte;
            this.colImpuesto.FieldName = "ImpImpuesto";
            this.colImpuesto.Name = "colImpuesto";
            this.colImpuesto.OptionsColumn.AllowEdit = false;
            this.colImpuesto.OptionsColumn.AllowMove = false;
            this.colImpuesto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImpuesto.OptionsFilter.AllowFilter = false;
            this.colImpuesto.Visible = true;
            this.colImpuesto.VisibleIndex = 3;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.FontSizeDelta = 5;
            this.colTotal.AppearanceCell.Options.UseFont = true;
            this.colTotal.ColumnEdit = this.edtImporte;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowMove = false;
            this.colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotal.OptionsFilter.AllowFilter = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // btnSeries
            // 
            this.btnSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeries.Image = global::PuntoVentas.Compras.Properties.Resources._71_Detalle_de_Series;
            this.btnSeries.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSeries.Location = new System.Drawing.Point(580, 461);
            this.btnSeries.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSeries.Name = "btnSeries";
            this.btnSeries.Size = new System.Drawing.Size(74, 64);
            this.btnSeries.TabIndex = 10;
            this.btnSeries.ToolTip = "Importar departamentos desde Excel";
            this.btnSeries.Click += new System.EventHandler(this.btnSeries_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnular.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.Image")));
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(502, 461);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(74, 64);
            this.btnAnular.TabIndex = 10;
            this.btnAnular.ToolTip = "Importar departamentos desde Excel";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // lblnroComp
            // 
            this.lblnroComp.Location = new System.Drawing.Point(293, 8);
            this.lblnroComp.Name = "lblnroComp";
            this.lblnroComp.Size = new System.Drawing.Size(87, 13);
            this.lblnroComp.TabIndex = 95;
            this.lblnroComp.Text = "Nro. comprobante";
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(424, 461);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 64);
            this.btnExcel.TabIndex = 6;
            this.btnExcel.ToolTip = "Importar departamentos desde Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(28, 6);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(50, 13);
            this.lblProveedor.TabIndex = 94;
            this.lblProveedor.Text = "Proveedor";
            // 
            // chkPrecioIVIS
            // 
            this.chkPrecioIVIS.Location = new System.Drawing.Point(341, 37);
            this.chkPrecioIVIS.Name = "chkPrecioIVIS";
            this.chkPrecioIVIS.Properties.Caption = "El precio incluye impuestos";
            this.chkPrecioIVIS.Size = new System.Drawing.Size(157, 19);
            this.chkPrecioIVIS.TabIndex = 8;
            this.chkPrecioIVIS.CheckedChanged += new System.EventHandler(this.chkPrecioIVIS_CheckedChanged);
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcesar.Location = new System.Drawing.Point(671, 461);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(216, 64);
            this.btnProcesar.TabIndex = 12;
            this.btnProcesar.Text = "simpleButton1";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // grdDetalleCompra
            // 
            this.grdDetalleCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdDetalleCompra.DataSource = this.comtemporalcompradetalleBindingSource;
            this.grdDetalleCompra.Location = new System.Drawing.Point(28, 69);
            this.grdDetalleCompra.MainView = this.viewDetalleCompra;
            this.grdDetalleCompra.Name = "grdDetalleCompra";
            this.grdDetalleCompra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporteDescuento,
            this.rpedtPorcDescuento,
            this.rpbtnEliminar,
            this.rpedtCantidad,
            this.rpedtPrecioUnitario,
            this.rpedtPrecioVenta,
            this.rpedtSubtotal});
            this.grdDetalleCompra.Size = new System.Drawing.Size(859, 290);
            this.grdDetalleCompra.TabIndex = 11;
            this.grdDetalleCompra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalleCompra});
            // 
            // comtemporalcompradetalleBindingSource
            // 
            this.comtemporalcompradetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_temporal_compra_detalle);
            this.comtemporalcompradetalleBindingSource.CurrentChanged += new System.EventHandler(this.comtemporalcompradetalleBindingSource_CurrentChanged);
            // 
            // viewDetalleCompra
            // 
            this.viewDetalleCompra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCodigoArticulo,
            this.clmDescripcionArticulo,
            this.clmPrecioVentaArticulo,
            this.clmPrecioUnitarioArticulo,
            this.clmCantidadArticulo,
            this.clmPorcentajeDescuentoArticulo,
            this.clmImporteDescuentoArticulo,
            this.clmSubTotalArticulo,
            this.clmEliminar});
            this.viewDetalleCompra.GridControl = this.grdDetalleCompra;
            this.viewDetalleCompra.Name = "viewDetalleCompra";
            this.viewDetalleCompra.OptionsCustomization.AllowColumnResizing = false;
            this.viewDetalleCompra.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalleCompra.OptionsNavigation.AutoFocusNewRow = true;
            this.viewDetalleCompra.OptionsView.ShowGroupPanel = false;
            this.viewDetalleCompra.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDetalleCompra_CellValueChanged);
            this.viewDetalleCompra.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewDetalleCompra_CustomUnboundColumnData);
            this.viewDetalleCompra.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewDetalleCompra_ValidatingEditor);
            // 
            // clmCodigoArticulo
            // 
            this.clmCodigoArticulo.Caption = "gridColumn1";
            this.clmCodigoArticulo.FieldName = "inv_articulo.art_sku_cod";
            this.clmCodigoArticulo.Name = "clmCodigoArticulo";
            this.clmCodigoArticulo.OptionsColumn.AllowEdit = false;
            this.clmCodigoArticulo.OptionsColumn.AllowFocus = false;
            this.clmCodigoArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCodigoArticulo.OptionsColumn.AllowMove = false;
            this.clmCodigoArticulo.OptionsColumn.ReadOnly = true;
            this.clmCodigoArticulo.OptionsFilter.AllowFilter = false;
            this.clmCodigoArticulo.Visible = true;
            this.clmCodigoArticulo.VisibleIndex = 0;
            this.clmCodigoArticulo.Width = 77;
            // 
            // clmDescripcionArticulo
            // 
            this.clmDescripcionArticulo.Caption = "gridColumn2";
            this.clmDescripcionArticulo.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmDescripcionArticulo.Name = "clmDescripcionArticulo";
            this.clmDescripcionArticulo.OptionsColumn.AllowEdit = false;
            this.clmDescripcionArticulo.OptionsColumn.AllowFocus = false;
            this.clmDescripcionArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDescripcionArticulo.OptionsColumn.AllowMove = false;
            this.clmDescripcionArticulo.OptionsColumn.ReadOnly = true;
            this.clmDescripcionArticulo.OptionsFilter.AllowFilter = false;
            this.clmDescripcionArticulo.Visible = true;
            this.clmDescripcionArticulo.VisibleIndex = 1;
            this.clmDescripcionArticulo.Width = 78;
            // 
            // clmPrecioVentaArticulo
            // 
            this.clmPrecioVentaArticulo.Caption = "gridColumn3";
            this.clmPrecioVentaArticulo.ColumnEdit = this.rpedtPrecioVenta;
            this.clmPrecioVentaArticulo.FieldName = "tdc_importe_precio_venta_imp";
            this.clmPrecioVentaArticulo.Name = "clmPrecioVentaArticulo";
            this.clmPrecioVentaArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPrecioVentaArticulo.OptionsColumn.AllowMove = false;
            this.clmPrecioVentaArticulo.OptionsFilter.AllowFilter = false;
            this.clmPrecioVentaArticulo.Visible = true;
            this.clmPrecioVentaArticulo.VisibleIndex = 2;
            this.clmPrecioVentaArticulo.Width = 80;
            // 
            // rpedtPrecioVenta
            // 
            this.rpedtPrecioVenta.AutoHeight = false;
            this.rpedtPrecioVenta.Mask.UseMaskAsDisplayFormat = true;
            this.rpedtPrecioVenta.Name = "rpedtPrecioVenta";
            this.rpedtPrecioVenta.EditValueChanged += new System.EventHandler(this.rpedtPrecioVenta_EditValueChanged);
            this.rpedtPrecioVenta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rpedtPrecioVenta_EditValueChanging);
            // 
            // clmPrecioUnitarioArticulo
            // 
            this.clmPrecioUnitarioArticulo.Caption = "gridColumn4";
            this.clmPrecioUnitarioArticulo.ColumnEdit = this.rpedtPrecioUnitario;
            this.clmPrecioUnitarioArticulo.FieldName = "tdc_precio_imp";
            this.clmPrecioUnitarioArticulo.Name = "clmPrecioUnitarioArticulo";
            this.clmPrecioUnitarioArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPrecioUnitarioArticulo.OptionsColumn.AllowMove = false;
            this.clmPrecioUnitarioArticulo.OptionsFilter.AllowFilter = false;
            this.clmPrecioUnitarioArticulo.Visible = true;
            this.clmPrecioUnitarioArticulo.VisibleIndex = 3;
            this.clmPrecioUnitarioArticulo.Width = 91;
            // 
            // rpedtPrecioUnitario
            // 
            this.rpedtPrecioUnitario.AutoHeight = false;
            this.rpedtPrecioUnitario.Mask.UseMaskAsDisplayFormat = true;
            this.rpedtPrecioUnitario.Name = "rpedtPrecioUnitario";
            this.rpedtPrecioUnitario.EditValueChanged += new System.EventHandler(this.rpedtPrecioUnitario_EditValueChanged);
            // 
            // clmCantidadArticulo
            // 
            this.clmCantidadArticulo.Caption = "gridColumn5";
            this.clmCantidadArticulo.ColumnEdit = this.rpedtCantidad;
            this.clmCantidadArticulo.FieldName = "tdc_cantidad_ctd";
            this.clmCantidadArticulo.Name = "clmCantidadArticulo";
            this.clmCantidadArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCantidadArticulo.OptionsColumn.AllowMove = false;
            this.clmCantidadArticulo.OptionsFilter.AllowFilter = false;
            this.clmCantidadArticulo.Visible = true;
            this.clmCantidadArticulo.VisibleIndex = 4;
            this.clmCantidadArticulo.Width = 110;
            // 
            // rpedtCantidad
            // 
            this.rpedtCantidad.AutoHeight = false;
            this.rpedtCantidad.Mask.EditMask = "###########0.0000;";
            this.rpedtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpedtCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.rpedtCantidad.Name = "rpedtCantidad";
            this.rpedtCantidad.EditValueChanged += new System.EventHandler(this.rpedtCantidad_EditValueChanged);
            // 
            // clmPorcentajeDescuentoArticulo
            // 
            this.clmPorcentajeDescuentoArticulo.Caption = "gridColumn6";
            this.clmPorcentajeDescuentoArticulo.ColumnEdit = this.rpedtPorcDescuento;
            this.clmPorcentajeDescuentoArticulo.FieldName = "tdc_porcentaje_descuento_prc";
            this.clmPorcentajeDescuentoArticulo.Name = "clmPorcentajeDescuentoArticulo";
            this.clmPorcentajeDescuentoArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeDescuentoArticulo.OptionsColumn.AllowMove = false;
            this.clmPorcentajeDescuentoArticulo.OptionsFilter.AllowFilter = false;
            this.clmPorcentajeDescuentoArticulo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmPorcentajeDescuentoArticulo.Visible = true;
            this.clmPorcentajeDescuentoArticulo.VisibleIndex = 5;
            this.clmPorcentajeDescuentoArticulo.Width = 50;
            // 
            // rpedtPorcDescuento
            // 
            this.rpedtPorcDescuento.AutoHeight = false;
            this.rpedtPorcDescuento.Mask.UseMaskAsDisplayFormat = true;
            this.rpedtPorcDescuento.Name = "rpedtPorcDescuento";
            this.rpedtPorcDescuento.EditValueChanged += new System.EventHandler(this.rpedtPorcDescuento_EditValueChanged);
            // 
            // clmImporteDescuentoArticulo
            // 
            this.clmImporteDescuentoArticulo.Caption = "gridColumn7";
            this.clmImporteDescuentoArticulo.ColumnEdit = this.edtImporteDescuento;
            this.clmImporteDescuentoArticulo.FieldName = "clmImporteDescuentoArticulo";
            this.clmImporteDescuentoArticulo.Name = "clmImporteDescuentoArticulo";
            this.clmImporteDescuentoArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteDescuentoArticulo.OptionsColumn.AllowMove = false;
            this.clmImporteDescuentoArticulo.OptionsFilter.AllowFilter = false;
            this.clmImporteDescuentoArticulo.UnboundExpression = "[tdc_precio_imp] * [tdc_cantidad_ctd] * [tdc_porcentaje_descuento_prc] / 100";
            this.clmImporteDescuentoArticulo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmImporteDescuentoArticulo.Visible = true;
            this.clmImporteDescuentoArticulo.VisibleIndex = 6;
            this.clmImporteDescuentoArticulo.Width = 80;
            // 
            // edtImporteDescuento
            // 
            this.edtImporteDescuento.AutoHeight = false;
            this.edtImporteDescuento.Mask.UseMaskAsDisplayFormat = true;
            this.edtImporteDescuento.Name = "edtImporteDescuento";
            this.edtImporteDescuento.EditValueChanged += new System.EventHandler(this.edtImporteDescuento_EditValueChanged);
            // 
            // clmSubTotalArticulo
            // 
            this.clmSubTotalArticulo.Caption = "gridColumn8";
            this.clmSubTotalArticulo.ColumnEdit = this.rpedtSubtotal;
            this.clmSubTotalArticulo.FieldName = "tot";
            this.clmSubTotalArticulo.Name = "clmSubTotalArticulo";
            this.clmSubTotalArticulo.OptionsColumn.AllowEdit = false;
            this.clmSubTotalArticulo.OptionsColumn.AllowFocus = false;
            this.clmSubTotalArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubTotalArticulo.OptionsColumn.AllowMove = false;
            this.clmSubTotalArticulo.OptionsColumn.ReadOnly = true;
            this.clmSubTotalArticulo.OptionsFilter.AllowFilter = false;
            this.clmSubTotalArticulo.UnboundExpression = "[tdc_precio_imp] * [tdc_cantidad_ctd] - [tdc_precio_imp] * [tdc_cantidad_ctd] * [" +
    "tdc_porcentaje_descuento_prc] / 100";
            this.clmSubTotalArticulo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmSubTotalArticulo.Visible = true;
            this.clmSubTotalArticulo.VisibleIndex = 7;
            this.clmSubTotalArticulo.Width = 117;
            // 
            // rpedtSubtotal
            // 
            this.rpedtSubtotal.AutoHeight = false;
            this.rpedtSubtotal.Mask.UseMaskAsDisplayFormat = true;
            this.rpedtSubtotal.Name = "rpedtSubtotal";
            // 
            // clmEliminar
            // 
            this.clmEliminar.ColumnEdit = this.rpbtnEliminar;
            this.clmEliminar.Name = "clmEliminar";
            this.clmEliminar.OptionsFilter.AllowFilter = false;
            this.clmEliminar.Visible = true;
            this.clmEliminar.VisibleIndex = 8;
            this.clmEliminar.Width = 29;
            // 
            // rpbtnEliminar
            // 
            this.rpbtnEliminar.AutoHeight = false;
            this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Compras.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rpbtnEliminar.Name = "rpbtnEliminar";
            this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
            // 
            // btnAgregarArticulo
            // 
            this.btnAgregarArticulo.Image = global::PuntoVentas.Compras.Properties.Resources._07_Agregar;
            this.btnAgregarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarArticulo.Location = new System.Drawing.Point(281, 37);
            this.btnAgregarArticulo.Name = "btnAgregarArticulo";
            this.btnAgregarArticulo.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarArticulo.TabIndex = 7;
            this.btnAgregarArticulo.Text = "btnVerDepartamentos";
            this.btnAgregarArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnAgregarArticulo.Click += new System.EventHandler(this.btnAgregarArticulo_Click);
            // 
            // btnElegirArticulo
            // 
            this.btnElegirArticulo.Image = global::PuntoVentas.Compras.Properties.Resources._13_Busqueda;
            this.btnElegirArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirArticulo.Location = new System.Drawing.Point(255, 37);
            this.btnElegirArticulo.Name = "btnElegirArticulo";
            this.btnElegirArticulo.Size = new System.Drawing.Size(20, 20);
            this.btnElegirArticulo.TabIndex = 6;
            this.btnElegirArticulo.Text = "btnVerDepartamentos";
            this.btnElegirArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnElegirArticulo.Click += new System.EventHandler(this.btnElegirArticulo_Click);
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = global::PuntoVentas.Compras.Properties.Resources._13_Busqueda;
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirProveedor.Location = new System.Drawing.Point(255, 3);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 1;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(703, 8);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(63, 13);
            this.lblBodega.TabIndex = 6;
            this.lblBodega.Text = "labelControl3";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(703, 39);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(63, 13);
            this.lblCantidad.TabIndex = 4;
            this.lblCantidad.Text = "labelControl2";
            // 
            // lblDescuento
            // 
            this.lblDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescuento.Location = new System.Drawing.Point(668, 368);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(63, 13);
            this.lblDescuento.TabIndex = 4;
            this.lblDescuento.Text = "labelControl2";
            // 
            // lblPrecioUnitario
            // 
            this.lblPrecioUnitario.Location = new System.Drawing.Point(513, 39);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.Size = new System.Drawing.Size(69, 13);
            this.lblPrecioUnitario.TabIndex = 4;
            this.lblPrecioUnitario.Text = "label  Control2";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(42, 40);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(36, 13);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Articulo";
            // 
            // cmbBodega
            // 
            this.cmbBodega.EditValue = " ";
            this.cmbBodega.Location = new System.Drawing.Point(772, 5);
            this.cmbBodega.Name = "cmbBodega";
            this.cmbBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodega.Properties.DataSource = this.invbodegaBindingSource;
            this.cmbBodega.Properties.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodega.Properties.NullText = "";
            this.cmbBodega.Properties.ValueMember = "bod_id_idt";
            this.cmbBodega.Properties.View = this.viewBodegas;
            this.cmbBodega.Size = new System.Drawing.Size(115, 20);
            this.cmbBodega.TabIndex = 4;
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // viewBodegas
            // 
            this.viewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreBodega});
            this.viewBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBodegas.Name = "viewBodegas";
            this.viewBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBodegas.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreBodega
            // 
            this.clmNombreBodega.Caption = "gridColumn1";
            this.clmNombreBodega.FieldName = "bod_descripcion_dsc";
            this.clmNombreBodega.Name = "clmNombreBodega";
            this.clmNombreBodega.Visible = true;
            this.clmNombreBodega.VisibleIndex = 0;
            // 
            // dtpFechaCompra
            // 
            this.dtpFechaCompra.EditValue = null;
            this.dtpFechaCompra.Location = new System.Drawing.Point(588, 5);
            this.dtpFechaCompra.Name = "dtpFechaCompra";
            this.dtpFechaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaCompra.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaCompra.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaCompra.TabIndex = 3;
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(519, 6);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(63, 13);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "labelControl1";
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(84, 3);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.UseReadOnlyAppearance = false;
            this.edtProveedor.Size = new System.Drawing.Size(165, 20);
            this.edtProveedor.TabIndex = 0;
            this.edtProveedor.EditValueChanged += new System.EventHandler(this.edtProveedor_EditValueChanged);
            this.edtProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtProveedor_KeyPress);
            // 
            // edtCantidad
            // 
            this.edtCantidad.Location = new System.Drawing.Point(772, 36);
            this.edtCantidad.Name = "edtCantidad";
            this.edtCantidad.Properties.Mask.EditMask = "n2";
            this.edtCantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtCantidad.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCantidad.Size = new System.Drawing.Size(115, 20);
            this.edtCantidad.TabIndex = 10;
            this.edtCantidad.Enter += new System.EventHandler(this.edtPrecioUnitario_Enter);
            this.edtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCantidad_KeyPress);
            // 
            // edtPorcentajeDescuento
            // 
            this.edtPorcentajeDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtPorcentajeDescuento.Location = new System.Drawing.Point(747, 365);
            this.edtPorcentajeDescuento.Name = "edtPorcentajeDescuento";
            this.edtPorcentajeDescuento.Properties.Mask.EditMask = "P2";
            this.edtPorcentajeDescuento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPorcentajeDescuento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtPorcentajeDescuento.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtPorcentajeDescuento.Size = new System.Drawing.Size(140, 20);
            this.edtPorcentajeDescuento.TabIndex = 10;
            this.edtPorcentajeDescuento.EditValueChanged += new System.EventHandler(this.edtPorcentajeDescuento_EditValueChanged);
            this.edtPorcentajeDescuento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPorcentajeDescuento_KeyPress);
            this.edtPorcentajeDescuento.Leave += new System.EventHandler(this.edtPorcentajeDescuento_Leave);
            // 
            // edtPrecioUnitario
            // 
            this.edtPrecioUnitario.Location = new System.Drawing.Point(588, 36);
            this.edtPrecioUnitario.Name = "edtPrecioUnitario";
            this.edtPrecioUnitario.Properties.Mask.EditMask = "n3";
            this.edtPrecioUnitario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPrecioUnitario.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtPrecioUnitario.Size = new System.Drawing.Size(100, 20);
            this.edtPrecioUnitario.TabIndex = 9;
            this.edtPrecioUnitario.Enter += new System.EventHandler(this.edtPrecioUnitario_Enter);
            this.edtPrecioUnitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPrecioUnitario_KeyPress);
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(386, 5);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.MaxLength = 12;
            this.edtComprobante.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobante.Properties.ShowNullValuePromptWhenFocused = true;
            this.edtComprobante.Size = new System.Drawing.Size(112, 20);
            this.edtComprobante.TabIndex = 2;
            this.edtComprobante.Leave += new System.EventHandler(this.edtComprobante_Leave);
            // 
            // edtCodigoArticulo
            // 
            this.edtCodigoArticulo.Location = new System.Drawing.Point(84, 37);
            this.edtCodigoArticulo.Name = "edtCodigoArticulo";
            this.edtCodigoArticulo.Properties.MaxLength = 100;
            this.edtCodigoArticulo.Properties.NullValuePrompt = "Enter text to search...";
            this.edtCodigoArticulo.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCodigoArticulo.Properties.ValidateOnEnterKey = true;
            this.edtCodigoArticulo.Size = new System.Drawing.Size(165, 20);
            this.edtCodigoArticulo.TabIndex = 5;
            this.edtCodigoArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCodigoArticulo_KeyPress);
            // 
            // comcompradetalleBindingSource
            // 
            this.comcompradetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_compra_detalle);
            // 
            // FrmProcesarTiposCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmProcesarTiposCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmProcesarTiposCompra";
            this.Load += new System.EventHandler(this.FrmProcesarTiposCompra_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmProcesarTiposCompra_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmProcesarTiposCompra_KeyUp);
            this.Resize += new System.EventHandler(this.FrmProcesarTiposCompra_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculosCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesProcesadosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewCalculosCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecioIVIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comtemporalcompradetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPrecioVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPrecioUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtPorcDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporteDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCompra.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcompradetalleBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
