namespace PuntoVentas.Ventas.UI
{
    partial class FrmDetalleVenta
    {
        private System.ComponentModel.IContainer components;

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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNumeroSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDetalle = new DevExpress.XtraGrid.GridControl();
            this.facfacturadetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.viewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memComentario = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblComprobanteFE = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobanteFE = new DevExpress.XtraEditors.LabelControl();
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
            this.tabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.tabFormasPago = new DevExpress.XtraTab.XtraTabPage();
            this.grdFormasPago = new DevExpress.XtraGrid.GridControl();
            this.viewformaspagoBindingSource = new System.Windows.Forms.BindingSource();
            this.viewFormasPago = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCoutas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaPrimerPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFrecuenciaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.viewprincipalventasBindingSource = new System.Windows.Forms.BindingSource();
            this.viewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSubtotalSinDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPorcentajeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMontoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSubtotalConDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImpuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTextoComentarios = new DevExpress.XtraEditors.LabelControl();
            this.memComentarios = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnDevolucion = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.viewSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfacturadetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabDetalle.SuspendLayout();
            this.tabFormasPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewformaspagoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewprincipalventasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewSerie
            // 
            this.viewSerie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNumeroSerie});
            this.viewSerie.GridControl = this.grdDetalle;
            this.viewSerie.Name = "viewSerie";
            this.viewSerie.OptionsBehavior.ReadOnly = true;
            this.viewSerie.OptionsMenu.EnableColumnMenu = false;
            this.viewSerie.OptionsView.ShowGroupPanel = false;
            // 
            // clmNumeroSerie
            // 
            this.clmNumeroSerie.Caption = "gridColumn1";
            this.clmNumeroSerie.FieldName = "inv_serie_articulo.ser_numero_serie_nbr";
            this.clmNumeroSerie.Name = "clmNumeroSerie";
            this.clmNumeroSerie.OptionsColumn.AllowMove = false;
            this.clmNumeroSerie.OptionsFilter.AllowFilter = false;
            this.clmNumeroSerie.Visible = true;
            this.clmNumeroSerie.VisibleIndex = 0;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.facfacturadetalleBindingSource;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.viewSerie;
            gridLevelNode1.RelationName = "serie";
            this.grdDetalle.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.MainView = this.viewDetalle;
            this.grdDetalle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memComentario,
            this.repositoryItemTxtCantidad,
            this.repositoryItemTxtImporte1});
            this.grdDetalle.Size = new System.Drawing.Size(759, 269);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalle,
            this.viewSerie});
            // 
            // facfacturadetalleBindingSource
            // 
            this.facfacturadetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_factura_detalle);
            // 
            // viewDetalle
            // 
            this.viewDetalle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCodigo,
            this.clmArticulo,
            this.clmCantidad,
            this.clmPrecioUnitario,
            this.clmDescuento,
            this.clmTotal,
            this.clmComentario});
            this.viewDetalle.GridControl = this.grdDetalle;
            this.viewDetalle.Name = "viewDetalle";
            this.viewDetalle.OptionsDetail.ShowDetailTabs = false;
            this.viewDetalle.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalle.OptionsView.ShowGroupPanel = false;
            this.viewDetalle.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewDetalle_MasterRowEmpty);
            this.viewDetalle.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewDetalle_MasterRowGetChildList);
            this.viewDetalle.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewDetalle_MasterRowGetRelationName);
            this.viewDetalle.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewDetalle_MasterRowGetRelationCount);
            // 
            // clmCodigo
            // 
            this.clmCodigo.Caption = "gridColumn1";
            this.clmCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.clmCodigo.Name = "clmCodigo";
            this.clmCodigo.OptionsColumn.AllowEdit = false;
            this.clmCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCodigo.OptionsColumn.AllowMove = false;
            this.clmCodigo.OptionsFilter.AllowFilter = false;
            this.clmCodigo.Visible = true;
            this.clmCodigo.VisibleIndex = 0;
            // 
            // clmArticulo
            // 
            this.clmArticulo.Caption = "gridColumn2";
            this.clmArticulo.FieldName = "NombreArticulo";
            this.clmArticulo.Name = "clmArticulo";
            this.clmArticulo.OptionsColumn.AllowEdit = false;
            this.clmArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmArticulo.OptionsColumn.AllowMove = false;
            this.clmArticulo.OptionsFilter.AllowFilter = false;
            this.clmArticulo.Visible = true;
            this.clmArticulo.VisibleIndex = 1;
            // 
            // clmCantidad
            // 
            this.clmCantidad.Caption = "gridColumn3";
            this.clmCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.clmCantidad.FieldName = "fad_cantidad_ctd";
            this.clmCantidad.Name = "clmCantidad";
            this.clmCantidad.OptionsColumn.AllowEdit = false;
            this.clmCantidad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCantidad.OptionsColumn.AllowMove = false;
            this.clmCantidad.OptionsFilter.AllowFilter = false;
            this.clmCantidad.Visible = true;
            this.clmCantidad.VisibleIndex = 2;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // clmPrecioUnitario
            // 
            this.clmPrecioUnitario.Caption = "gridColumn4";
            this.clmPrecioUnitario.ColumnEdit = this.repositoryItemTxtImporte1;
            this.clmPrecioUnitario.FieldName = "fad_precio_unitario_imp";
            this.clmPrecioUnitario.Name = "clmPrecioUnitario";
            this.clmPrecioUnitario.OptionsColumn.AllowEdit = false;
            this.clmPrecioUnitario.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPrecioUnitario.OptionsColumn.AllowMove = false;
            this.clmPrecioUnitario.OptionsFilter.AllowFilter = false;
            this.clmPrecioUnitario.Visible = true;
            this.clmPrecioUnitario.VisibleIndex = 3;
            // 
            // repositoryItemTxtImporte1
            // 
            this.repositoryItemTxtImporte1.AutoHeight = false;
            this.repositoryItemTxtImporte1.Name = "repositoryItemTxtImporte1";
            // 
            // clmDescuento
            // 
            this.clmDescuento.Caption = "gridColumn5";
            this.clmDescuento.ColumnEdit = this.repositoryItemTxtImporte1;
            this.clmDescuento.FieldName = "fad_monto_descuento_imp";
            this.clmDescuento.Name = "clmDescuento";
            this.clmDescuento.OptionsColumn.AllowEdit = false;
            this.clmDescuento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDescuento.OptionsColumn.AllowMove = false;
            this.clmDescuento.OptionsFilter.AllowFilter = false;
            this.clmDescuento.Visible = true;
            this.clmDescuento.VisibleIndex = 4;
            // 
            // clmTotal
            // 
            this.clmTotal.Caption = "gridColumn6";
            this.clmTotal.ColumnEdit = this.repositoryItemTxtImporte1;
            this.clmTotal.FieldName = "fad_monto_total_imp";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.OptionsColumn.AllowEdit = false;
            this.clmTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotal.OptionsColumn.AllowMove = false;
            this.clmTotal.OptionsFilter.AllowFilter = false;
            this.clmTotal.Visible = true;
            this.clmTotal.VisibleIndex = 5;
            // 
            // clmComentario
            // 
            this.clmComentario.Caption = "gridColumn7";
            this.clmComentario.ColumnEdit = this.memComentario;
            this.clmComentario.FieldName = "fad_comentario_dsl";
            this.clmComentario.Name = "clmComentario";
            this.clmComentario.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComentario.OptionsColumn.AllowMove = false;
            this.clmComentario.OptionsFilter.AllowFilter = false;
            this.clmComentario.Visible = true;
            this.clmComentario.VisibleIndex = 6;
            // 
            // memComentario
            // 
            this.memComentario.AutoHeight = false;
            this.memComentario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memComentario.Name = "memComentario";
            this.memComentario.ReadOnly = true;
            this.memComentario.ShowIcon = false;
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecera.Controls.Add(this.lblComprobanteFE);
            this.pnlCabecera.Controls.Add(this.lblTextoComprobanteFE);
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
            this.pnlCabecera.Location = new System.Drawing.Point(14, 98);
            this.pnlCabecera.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(770, 172);
            this.pnlCabecera.TabIndex = 0;
            // 
            // lblComprobanteFE
            // 
            this.lblComprobanteFE.Location = new System.Drawing.Point(115, 140);
            this.lblComprobanteFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobanteFE.Name = "lblComprobanteFE";
            this.lblComprobanteFE.Size = new System.Drawing.Size(75, 16);
            this.lblComprobanteFE.TabIndex = 3;
            this.lblComprobanteFE.Text = "labelControl5";
            // 
            // lblTextoComprobanteFE
            // 
            this.lblTextoComprobanteFE.Location = new System.Drawing.Point(6, 140);
            this.lblTextoComprobanteFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoComprobanteFE.Name = "lblTextoComprobanteFE";
            this.lblTextoComprobanteFE.Size = new System.Drawing.Size(115, 16);
            this.lblTextoComprobanteFE.TabIndex = 2;
            this.lblTextoComprobanteFE.Text = "la                      bel";
            // 
            // lblTransporte
            // 
            this.lblTransporte.Location = new System.Drawing.Point(115, 109);
            this.lblTransporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransporte.Name = "lblTransporte";
            this.lblTransporte.Size = new System.Drawing.Size(75, 16);
            this.lblTransporte.TabIndex = 1;
            this.lblTransporte.Text = "labelControl5";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(115, 78);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(75, 16);
            this.lblVendedor.TabIndex = 1;
            this.lblVendedor.Text = "labelControl5";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(115, 48);
            this.lblCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(75, 16);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "labelControl5";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(563, 17);
            this.lblFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(75, 16);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "labelControl5";
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(365, 17);
            this.lblPais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(75, 16);
            this.lblPais.TabIndex = 1;
            this.lblPais.Text = "labelControl5";
            // 
            // lblTextoFecha
            // 
            this.lblTextoFecha.Location = new System.Drawing.Point(454, 17);
            this.lblTextoFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoFecha.Name = "lblTextoFecha";
            this.lblTextoFecha.Size = new System.Drawing.Size(115, 16);
            this.lblTextoFecha.TabIndex = 1;
            this.lblTextoFecha.Text = "la                      bel";
            // 
            // lblTextoPais
            // 
            this.lblTextoPais.Location = new System.Drawing.Point(255, 17);
            this.lblTextoPais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoPais.Name = "lblTextoPais";
            this.lblTextoPais.Size = new System.Drawing.Size(115, 16);
            this.lblTextoPais.TabIndex = 1;
            this.lblTextoPais.Text = "la                      bel";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(115, 17);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(75, 16);
            this.lblComprobante.TabIndex = 1;
            this.lblComprobante.Text = "labelControl5";
            // 
            // lbltextoTrasnporte
            // 
            this.lbltextoTrasnporte.Location = new System.Drawing.Point(6, 109);
            this.lbltextoTrasnporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbltextoTrasnporte.Name = "lbltextoTrasnporte";
            this.lbltextoTrasnporte.Size = new System.Drawing.Size(115, 16);
            this.lbltextoTrasnporte.TabIndex = 0;
            this.lbltextoTrasnporte.Text = "la                      bel";
            // 
            // lblTextoVendedor
            // 
            this.lblTextoVendedor.Location = new System.Drawing.Point(6, 78);
            this.lblTextoVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoVendedor.Name = "lblTextoVendedor";
            this.lblTextoVendedor.Size = new System.Drawing.Size(115, 16);
            this.lblTextoVendedor.TabIndex = 0;
            this.lblTextoVendedor.Text = "la                      bel";
            // 
            // lblTextoCliente
            // 
            this.lblTextoCliente.Location = new System.Drawing.Point(6, 48);
            this.lblTextoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoCliente.Name = "lblTextoCliente";
            this.lblTextoCliente.Size = new System.Drawing.Size(115, 16);
            this.lblTextoCliente.TabIndex = 0;
            this.lblTextoCliente.Text = "la                      bel";
            // 
            // lblTextoComprobante
            // 
            this.lblTextoComprobante.Location = new System.Drawing.Point(6, 17);
            this.lblTextoComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoComprobante.Name = "lblTextoComprobante";
            this.lblTextoComprobante.Size = new System.Drawing.Size(115, 16);
            this.lblTextoComprobante.TabIndex = 0;
            this.lblTextoComprobante.Text = "la                      bel";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.tbcTabControl);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Location = new System.Drawing.Point(14, 290);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(770, 468);
            this.panelControl2.TabIndex = 1;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabControl.Location = new System.Drawing.Point(2, 2);
            this.tbcTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabDetalle;
            this.tbcTabControl.Size = new System.Drawing.Size(766, 303);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDetalle,
            this.tabFormasPago});
            // 
            // tabDetalle
            // 
            this.tabDetalle.Controls.Add(this.grdDetalle);
            this.tabDetalle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Size = new System.Drawing.Size(759, 269);
            this.tabDetalle.Text = "xtraTabPage1";
            // 
            // tabFormasPago
            // 
            this.tabFormasPago.Controls.Add(this.grdFormasPago);
            this.tabFormasPago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabFormasPago.Name = "tabFormasPago";
            this.tabFormasPago.Size = new System.Drawing.Size(759, 269);
            this.tabFormasPago.Text = "xtraTabPage2";
            // 
            // grdFormasPago
            // 
            this.grdFormasPago.DataSource = this.viewformaspagoBindingSource;
            this.grdFormasPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFormasPago.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdFormasPago.Location = new System.Drawing.Point(0, 0);
            this.grdFormasPago.MainView = this.viewFormasPago;
            this.grdFormasPago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdFormasPago.Name = "grdFormasPago";
            this.grdFormasPago.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte2});
            this.grdFormasPago.Size = new System.Drawing.Size(759, 269);
            this.grdFormasPago.TabIndex = 0;
            this.grdFormasPago.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFormasPago});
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
            this.viewFormasPago.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewFormasPago_CustomUnboundColumnData);
            this.viewFormasPago.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewFormasPago_CustomColumnDisplayText);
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
            this.clmMonto.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmMonto.FieldName = "fpg_importe_imp";
            this.clmMonto.Name = "clmMonto";
            this.clmMonto.OptionsColumn.AllowEdit = false;
            this.clmMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsColumn.AllowMove = false;
            this.clmMonto.OptionsFilter.AllowFilter = false;
            this.clmMonto.Visible = true;
            this.clmMonto.VisibleIndex = 1;
            // 
            // repositoryItemTxtImporte2
            // 
            this.repositoryItemTxtImporte2.AutoHeight = false;
            this.repositoryItemTxtImporte2.Name = "repositoryItemTxtImporte2";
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
            this.clmFrecuenciaPago.FieldName = "fcu_nombre_nbr";
            this.clmFrecuenciaPago.Name = "clmFrecuenciaPago";
            this.clmFrecuenciaPago.OptionsColumn.AllowEdit = false;
            this.clmFrecuenciaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFrecuenciaPago.OptionsColumn.AllowMove = false;
            this.clmFrecuenciaPago.OptionsFilter.AllowFilter = false;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdResumen);
            this.panelControl1.Controls.Add(this.lblTextoComentarios);
            this.panelControl1.Controls.Add(this.memComentarios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 305);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(766, 161);
            this.panelControl1.TabIndex = 1;
            // 
            // grdResumen
            // 
            this.grdResumen.DataSource = this.viewprincipalventasBindingSource;
            this.grdResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdResumen.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdResumen.Location = new System.Drawing.Point(2, 2);
            this.grdResumen.MainView = this.viewResumen;
            this.grdResumen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdResumen.Size = new System.Drawing.Size(762, 55);
            this.grdResumen.TabIndex = 2;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResumen});
            // 
            // viewprincipalventasBindingSource
            // 
            this.viewprincipalventasBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_principal_ventas);
            // 
            // viewResumen
            // 
            this.viewResumen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSubtotalSinDesc,
            this.clmPorcentajeDesc,
            this.clmMontoDesc,
            this.clmSubtotalConDesc,
            this.clmImpuestos,
            this.clmTotalGeneral});
            this.viewResumen.GridControl = this.grdResumen;
            this.viewResumen.Name = "viewResumen";
            this.viewResumen.OptionsMenu.EnableColumnMenu = false;
            this.viewResumen.OptionsView.ShowGroupPanel = false;
            // 
            // clmSubtotalSinDesc
            // 
            this.clmSubtotalSinDesc.Caption = "gridColumn1";
            this.clmSubtotalSinDesc.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmSubtotalSinDesc.FieldName = "fac_subtotal_sin_descuento_imp";
            this.clmSubtotalSinDesc.Name = "clmSubtotalSinDesc";
            this.clmSubtotalSinDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalSinDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalSinDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalSinDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalSinDesc.Visible = true;
            this.clmSubtotalSinDesc.VisibleIndex = 0;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmPorcentajeDesc
            // 
            this.clmPorcentajeDesc.Caption = "gridColumn2";
            this.clmPorcentajeDesc.FieldName = "fac_procentaje_descuento_prc";
            this.clmPorcentajeDesc.Name = "clmPorcentajeDesc";
            this.clmPorcentajeDesc.OptionsColumn.AllowEdit = false;
            this.clmPorcentajeDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeDesc.OptionsColumn.AllowMove = false;
            this.clmPorcentajeDesc.OptionsFilter.AllowFilter = false;
            this.clmPorcentajeDesc.Visible = true;
            this.clmPorcentajeDesc.VisibleIndex = 1;
            // 
            // clmMontoDesc
            // 
            this.clmMontoDesc.Caption = "gridColumn3";
            this.clmMontoDesc.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmMontoDesc.FieldName = "fac_monto_descuento_imp";
            this.clmMontoDesc.Name = "clmMontoDesc";
            this.clmMontoDesc.OptionsColumn.AllowEdit = false;
            this.clmMontoDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMontoDesc.OptionsColumn.AllowMove = false;
            this.clmMontoDesc.OptionsFilter.AllowFilter = false;
            this.clmMontoDesc.Visible = true;
            this.clmMontoDesc.VisibleIndex = 2;
            // 
            // clmSubtotalConDesc
            // 
            this.clmSubtotalConDesc.Caption = "gridColumn4";
            this.clmSubtotalConDesc.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmSubtotalConDesc.FieldName = "fac_subtotal_con_descuento_imp";
            this.clmSubtotalConDesc.Name = "clmSubtotalConDesc";
            this.clmSubtotalConDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalConDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalConDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalConDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalConDesc.Visible = true;
            this.clmSubtotalConDesc.VisibleIndex = 3;
            // 
            // clmImpuestos
            // 
            this.clmImpuestos.Caption = "gridColumn5";
            this.clmImpuestos.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmImpuestos.FieldName = "fac_importe_impuesto_imp";
            this.clmImpuestos.Name = "clmImpuestos";
            this.clmImpuestos.OptionsColumn.AllowEdit = false;
            this.clmImpuestos.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImpuestos.OptionsColumn.AllowMove = false;
            this.clmImpuestos.OptionsFilter.AllowFilter = false;
            this.clmImpuestos.Visible = true;
            this.clmImpuestos.VisibleIndex = 4;
            // 
            // clmTotalGeneral
            // 
            this.clmTotalGeneral.Caption = "gridColumn6";
            this.clmTotalGeneral.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmTotalGeneral.FieldName = "fac_monto_total_imp";
            this.clmTotalGeneral.Name = "clmTotalGeneral";
            this.clmTotalGeneral.OptionsColumn.AllowEdit = false;
            this.clmTotalGeneral.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalGeneral.OptionsColumn.AllowMove = false;
            this.clmTotalGeneral.OptionsFilter.AllowFilter = false;
            this.clmTotalGeneral.Visible = true;
            this.clmTotalGeneral.VisibleIndex = 5;
            // 
            // lblTextoComentarios
            // 
            this.lblTextoComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTextoComentarios.Location = new System.Drawing.Point(2, 57);
            this.lblTextoComentarios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTextoComentarios.Name = "lblTextoComentarios";
            this.lblTextoComentarios.Size = new System.Drawing.Size(75, 16);
            this.lblTextoComentarios.TabIndex = 4;
            this.lblTextoComentarios.Text = "labelControl1";
            // 
            // memComentarios
            // 
            this.memComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memComentarios.Location = new System.Drawing.Point(2, 73);
            this.memComentarios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memComentarios.Name = "memComentarios";
            this.memComentarios.Properties.ReadOnly = true;
            this.memComentarios.Size = new System.Drawing.Size(762, 86);
            this.memComentarios.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCerrar);
            this.panelControl3.Controls.Add(this.btnImprimir);
            this.panelControl3.Controls.Add(this.btnDevolucion);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(798, 91);
            this.panelControl3.TabIndex = 2;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Image = global::PuntoVentas.Ventas.Properties.Resources._65_Cerrar1;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(722, 14);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(63, 66);
            this.btnCerrar.TabIndex = 10;
            this.btnCerrar.ToolTip = "Guardar los cambios realizados";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(654, 14);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(63, 66);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnDevolucion
            // 
            this.btnDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDevolucion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDevolucion.Image = global::PuntoVentas.Ventas.Properties.Resources._66___DevolucionCompra;
            this.btnDevolucion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDevolucion.Location = new System.Drawing.Point(587, 14);
            this.btnDevolucion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDevolucion.Name = "btnDevolucion";
            this.btnDevolucion.Size = new System.Drawing.Size(63, 66);
            this.btnDevolucion.TabIndex = 8;
            this.btnDevolucion.ToolTip = "Guardar los cambios realizados";
            this.btnDevolucion.Click += new System.EventHandler(this.btnDevolucion_Click);
            // 
            // FrmDetalleVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(798, 773);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlCabecera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetalleVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDetalleVenta";
            ((System.ComponentModel.ISupportInitialize)(this.viewSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfacturadetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabDetalle.ResumeLayout(false);
            this.tabFormasPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewformaspagoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewprincipalventasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlCabecera;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnDevolucion;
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
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabDetalle;
        private DevExpress.XtraTab.XtraTabPage tabFormasPago;
        private DevExpress.XtraGrid.GridControl grdDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalle;
        private DevExpress.XtraGrid.GridControl grdFormasPago;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFormasPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn clmDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmComentario;
        private DevExpress.XtraGrid.Columns.GridColumn clmFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn clmEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmCoutas;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaPrimerPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmFrecuenciaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaVencimiento;
        private System.Windows.Forms.BindingSource facfacturadetalleBindingSource;
        private System.Windows.Forms.BindingSource viewformaspagoBindingSource;
        private System.Windows.Forms.BindingSource viewprincipalventasBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memComentario;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdResumen;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResumen;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalSinDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmPorcentajeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmMontoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalConDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalGeneral;
        private DevExpress.XtraEditors.LabelControl lblTextoComentarios;
        private DevExpress.XtraEditors.MemoEdit memComentarios;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte2;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSerie;
        private DevExpress.XtraGrid.Columns.GridColumn clmNumeroSerie;
        private DevExpress.XtraEditors.LabelControl lblComprobanteFE;
        private DevExpress.XtraEditors.LabelControl lblTextoComprobanteFE;
    }
}
