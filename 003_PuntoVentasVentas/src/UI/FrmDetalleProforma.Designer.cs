namespace PuntoVentas.Ventas.UI
{
    partial class FrmDetalleProforma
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblTiempoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lblCondiciones = new DevExpress.XtraEditors.LabelControl();
            this.lblAtencion = new DevExpress.XtraEditors.LabelControl();
            this.lblVigencia = new DevExpress.XtraEditors.LabelControl();
            this.lblTransporte = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoPais = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoTiempoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCondiciones = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoAtencia = new DevExpress.XtraEditors.LabelControl();
            this.lblTextVigencia = new DevExpress.XtraEditors.LabelControl();
            this.lbltextoTrasnporte = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobante = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.grdDetalle = new DevExpress.XtraGrid.GridControl();
            this.facproformadetalleBindingSource = new System.Windows.Forms.BindingSource();
            this.viewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memComentario = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.facproformaBindingSource = new System.Windows.Forms.BindingSource();
            this.viewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSubtotalSinDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmPorcentajeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMontoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSubtotalConDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImpuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTextoComentarios = new DevExpress.XtraEditors.LabelControl();
            this.memComentarios = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformadetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCerrar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(684, 74);
            this.panelControl3.TabIndex = 4;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Image = global::PuntoVentas.Ventas.Properties.Resources._65_Cerrar1;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(619, 11);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(54, 54);
            this.btnCerrar.TabIndex = 10;
            this.btnCerrar.ToolTip = "Guardar los cambios realizados";
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecera.Controls.Add(this.lblTiempoEntrega);
            this.pnlCabecera.Controls.Add(this.lblCondiciones);
            this.pnlCabecera.Controls.Add(this.lblAtencion);
            this.pnlCabecera.Controls.Add(this.lblVigencia);
            this.pnlCabecera.Controls.Add(this.lblTransporte);
            this.pnlCabecera.Controls.Add(this.lblVendedor);
            this.pnlCabecera.Controls.Add(this.lblCliente);
            this.pnlCabecera.Controls.Add(this.lblFecha);
            this.pnlCabecera.Controls.Add(this.lblPais);
            this.pnlCabecera.Controls.Add(this.lblTextoFecha);
            this.pnlCabecera.Controls.Add(this.lblTextoPais);
            this.pnlCabecera.Controls.Add(this.lblComprobante);
            this.pnlCabecera.Controls.Add(this.lblTextoTiempoEntrega);
            this.pnlCabecera.Controls.Add(this.lblTextoCondiciones);
            this.pnlCabecera.Controls.Add(this.lblTextoAtencia);
            this.pnlCabecera.Controls.Add(this.lblTextVigencia);
            this.pnlCabecera.Controls.Add(this.lbltextoTrasnporte);
            this.pnlCabecera.Controls.Add(this.lblTextoVendedor);
            this.pnlCabecera.Controls.Add(this.lblTextoCliente);
            this.pnlCabecera.Controls.Add(this.lblTextoComprobante);
            this.pnlCabecera.Location = new System.Drawing.Point(12, 80);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(660, 243);
            this.pnlCabecera.TabIndex = 3;
            // 
            // lblTiempoEntrega
            // 
            this.lblTiempoEntrega.Location = new System.Drawing.Point(117, 205);
            this.lblTiempoEntrega.Name = "lblTiempoEntrega";
            this.lblTiempoEntrega.Size = new System.Drawing.Size(63, 13);
            this.lblTiempoEntrega.TabIndex = 1;
            this.lblTiempoEntrega.Text = "labelControl5";
            // 
            // lblCondiciones
            // 
            this.lblCondiciones.Location = new System.Drawing.Point(117, 180);
            this.lblCondiciones.Name = "lblCondiciones";
            this.lblCondiciones.Size = new System.Drawing.Size(63, 13);
            this.lblCondiciones.TabIndex = 1;
            this.lblCondiciones.Text = "labelControl5";
            // 
            // lblAtencion
            // 
            this.lblAtencion.Location = new System.Drawing.Point(117, 155);
            this.lblAtencion.Name = "lblAtencion";
            this.lblAtencion.Size = new System.Drawing.Size(63, 13);
            this.lblAtencion.TabIndex = 1;
            this.lblAtencion.Text = "labelControl5";
            // 
            // lblVigencia
            // 
            this.lblVigencia.Location = new System.Drawing.Point(117, 130);
            this.lblVigencia.Name = "lblVigencia";
            this.lblVigencia.Size = new System.Drawing.Size(63, 13);
            this.lblVigencia.TabIndex = 1;
            this.lblVigencia.Text = "labelControl5";
            // 
            // lblTransporte
            // 
            this.lblTransporte.Location = new System.Drawing.Point(117, 105);
            this.lblTransporte.Name = "lblTransporte";
            this.lblTransporte.Size = new System.Drawing.Size(63, 13);
            this.lblTransporte.TabIndex = 1;
            this.lblTransporte.Text = "labelControl5";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(117, 80);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblVendedor.TabIndex = 1;
            this.lblVendedor.Text = "labelControl5";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(117, 55);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(63, 13);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "labelControl5";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(508, 30);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(63, 13);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "labelControl5";
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(313, 30);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(63, 13);
            this.lblPais.TabIndex = 1;
            this.lblPais.Text = "labelControl5";
            // 
            // lblTextoFecha
            // 
            this.lblTextoFecha.Location = new System.Drawing.Point(414, 30);
            this.lblTextoFecha.Name = "lblTextoFecha";
            this.lblTextoFecha.Size = new System.Drawing.Size(88, 13);
            this.lblTextoFecha.TabIndex = 1;
            this.lblTextoFecha.Text = "la                      bel";
            // 
            // lblTextoPais
            // 
            this.lblTextoPais.Location = new System.Drawing.Point(219, 30);
            this.lblTextoPais.Name = "lblTextoPais";
            this.lblTextoPais.Size = new System.Drawing.Size(88, 13);
            this.lblTextoPais.TabIndex = 1;
            this.lblTextoPais.Text = "la                      bel";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(117, 30);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(63, 13);
            this.lblComprobante.TabIndex = 1;
            this.lblComprobante.Text = "labelControl5";
            // 
            // lblTextoTiempoEntrega
            // 
            this.lblTextoTiempoEntrega.Location = new System.Drawing.Point(5, 205);
            this.lblTextoTiempoEntrega.Name = "lblTextoTiempoEntrega";
            this.lblTextoTiempoEntrega.Size = new System.Drawing.Size(106, 13);
            this.lblTextoTiempoEntrega.TabIndex = 0;
            this.lblTextoTiempoEntrega.Text = "la                            bel";
            // 
            // lblTextoCondiciones
            // 
            this.lblTextoCondiciones.Location = new System.Drawing.Point(2, 180);
            this.lblTextoCondiciones.Name = "lblTextoCondiciones";
            this.lblTextoCondiciones.Size = new System.Drawing.Size(109, 13);
            this.lblTextoCondiciones.TabIndex = 0;
            this.lblTextoCondiciones.Text = "la                             bel";
            // 
            // lblTextoAtencia
            // 
            this.lblTextoAtencia.Location = new System.Drawing.Point(23, 155);
            this.lblTextoAtencia.Name = "lblTextoAtencia";
            this.lblTextoAtencia.Size = new System.Drawing.Size(88, 13);
            this.lblTextoAtencia.TabIndex = 0;
            this.lblTextoAtencia.Text = "la                      bel";
            // 
            // lblTextVigencia
            // 
            this.lblTextVigencia.Location = new System.Drawing.Point(23, 130);
            this.lblTextVigencia.Name = "lblTextVigencia";
            this.lblTextVigencia.Size = new System.Drawing.Size(88, 13);
            this.lblTextVigencia.TabIndex = 0;
            this.lblTextVigencia.Text = "la                      bel";
            // 
            // lbltextoTrasnporte
            // 
            this.lbltextoTrasnporte.Location = new System.Drawing.Point(23, 105);
            this.lbltextoTrasnporte.Name = "lbltextoTrasnporte";
            this.lbltextoTrasnporte.Size = new System.Drawing.Size(88, 13);
            this.lbltextoTrasnporte.TabIndex = 0;
            this.lbltextoTrasnporte.Text = "la                      bel";
            // 
            // lblTextoVendedor
            // 
            this.lblTextoVendedor.Location = new System.Drawing.Point(23, 80);
            this.lblTextoVendedor.Name = "lblTextoVendedor";
            this.lblTextoVendedor.Size = new System.Drawing.Size(88, 13);
            this.lblTextoVendedor.TabIndex = 0;
            this.lblTextoVendedor.Text = "la                      bel";
            // 
            // lblTextoCliente
            // 
            this.lblTextoCliente.Location = new System.Drawing.Point(23, 55);
            this.lblTextoCliente.Name = "lblTextoCliente";
            this.lblTextoCliente.Size = new System.Drawing.Size(88, 13);
            this.lblTextoCliente.TabIndex = 0;
            this.lblTextoCliente.Text = "la                      bel";
            // 
            // lblTextoComprobante
            // 
            this.lblTextoComprobante.Location = new System.Drawing.Point(23, 30);
            this.lblTextoComprobante.Name = "lblTextoComprobante";
            this.lblTextoComprobante.Size = new System.Drawing.Size(88, 13);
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
            this.panelControl2.Location = new System.Drawing.Point(12, 339);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(660, 277);
            this.panelControl2.TabIndex = 5;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabControl.Location = new System.Drawing.Point(2, 2);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabDetalle;
            this.tbcTabControl.Size = new System.Drawing.Size(656, 142);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDetalle});
            // 
            // tabDetalle
            // 
            this.tabDetalle.Controls.Add(this.grdDetalle);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Size = new System.Drawing.Size(650, 114);
            this.tabDetalle.Text = "xtraTabPage1";
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.facproformadetalleBindingSource;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.MainView = this.viewDetalle;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memComentario,
            this.repositoryItemTxtCantidad,
            this.repositoryItemTxtImporte});
            this.grdDetalle.Size = new System.Drawing.Size(650, 114);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalle});
            // 
            // facproformadetalleBindingSource
            // 
            this.facproformadetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_proforma_detalle);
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
            this.viewDetalle.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalle.OptionsView.ShowGroupPanel = false;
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
            this.clmArticulo.FieldName = "inv_articulo.art_nombre_nbr";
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
            this.clmCantidad.FieldName = "prd_cantidad_ctd";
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
            this.clmPrecioUnitario.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmPrecioUnitario.FieldName = "prd_precio_unitario_imp";
            this.clmPrecioUnitario.Name = "clmPrecioUnitario";
            this.clmPrecioUnitario.OptionsColumn.AllowEdit = false;
            this.clmPrecioUnitario.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPrecioUnitario.OptionsColumn.AllowMove = false;
            this.clmPrecioUnitario.OptionsFilter.AllowFilter = false;
            this.clmPrecioUnitario.Visible = true;
            this.clmPrecioUnitario.VisibleIndex = 3;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmDescuento
            // 
            this.clmDescuento.Caption = "gridColumn5";
            this.clmDescuento.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmDescuento.FieldName = "prd_monto_descuento_imp";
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
            this.clmTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmTotal.FieldName = "prd_monto_total_imp";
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
            this.clmComentario.FieldName = "prd_comentario_dsl";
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdResumen);
            this.panelControl1.Controls.Add(this.lblTextoComentarios);
            this.panelControl1.Controls.Add(this.memComentarios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 144);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(656, 131);
            this.panelControl1.TabIndex = 1;
            // 
            // grdResumen
            // 
            this.grdResumen.DataSource = this.facproformaBindingSource;
            this.grdResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdResumen.Location = new System.Drawing.Point(2, 1);
            this.grdResumen.MainView = this.viewResumen;
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte2});
            this.grdResumen.Size = new System.Drawing.Size(652, 45);
            this.grdResumen.TabIndex = 2;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResumen});
            // 
            // facproformaBindingSource
            // 
            this.facproformaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_proforma);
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
            this.clmSubtotalSinDesc.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmSubtotalSinDesc.FieldName = "prf_subtotal_sin_descuento_imp";
            this.clmSubtotalSinDesc.Name = "clmSubtotalSinDesc";
            this.clmSubtotalSinDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalSinDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalSinDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalSinDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalSinDesc.Visible = true;
            this.clmSubtotalSinDesc.VisibleIndex = 0;
            // 
            // repositoryItemTxtImporte2
            // 
            this.repositoryItemTxtImporte2.AutoHeight = false;
            this.repositoryItemTxtImporte2.Name = "repositoryItemTxtImporte2";
            // 
            // clmPorcentajeDesc
            // 
            this.clmPorcentajeDesc.Caption = "gridColumn2";
            this.clmPorcentajeDesc.FieldName = "prf_porcentaje_descuento_prc";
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
            this.clmMontoDesc.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmMontoDesc.FieldName = "prf_importe_descuento_mp";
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
            this.clmSubtotalConDesc.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmSubtotalConDesc.FieldName = "prf_subtotal_con_descuento_imp";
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
            this.clmImpuestos.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmImpuestos.FieldName = "prf_importe_impuesto_imp";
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
            this.clmTotalGeneral.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmTotalGeneral.FieldName = "prf_importe_total_imp";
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
            // FrmDetalleProforma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 628);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.pnlCabecera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetalleProforma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDetalleProforma";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformadetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facproformaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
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
        private DevExpress.XtraEditors.LabelControl lblTiempoEntrega;
        private DevExpress.XtraEditors.LabelControl lblCondiciones;
        private DevExpress.XtraEditors.LabelControl lblAtencion;
        private DevExpress.XtraEditors.LabelControl lblVigencia;
        private DevExpress.XtraEditors.LabelControl lblTextoTiempoEntrega;
        private DevExpress.XtraEditors.LabelControl lblTextoCondiciones;
        private DevExpress.XtraEditors.LabelControl lblTextoAtencia;
        private DevExpress.XtraEditors.LabelControl lblTextVigencia;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabDetalle;
        private DevExpress.XtraGrid.GridControl grdDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn clmDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmComentario;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memComentario;
        private System.Windows.Forms.BindingSource facproformadetalleBindingSource;
        private System.Windows.Forms.BindingSource facproformaBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdResumen;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResumen;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalSinDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmPorcentajeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmMontoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalConDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalGeneral;
        private DevExpress.XtraEditors.MemoEdit memComentarios;
        private DevExpress.XtraEditors.LabelControl lblTextoComentarios;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte2;
    }
}
