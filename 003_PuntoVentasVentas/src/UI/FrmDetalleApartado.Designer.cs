namespace PuntoVentas.Ventas.UI
{
    partial class FrmDetalleApartado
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblNombreVendedor = new DevExpress.XtraEditors.LabelControl();
            this.facapartadoBindingSource = new System.Windows.Forms.BindingSource();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCancelado = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoCobrado = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobanteFactura = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCancelado = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCobrado = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobanteFactura = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobante = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.grdDetalle = new DevExpress.XtraGrid.GridControl();
            this.facapartadodetalleBindingSource = new System.Windows.Forms.BindingSource();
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
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.viewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSubtotalSinDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmSubtotalConDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImpuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPorcentajeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTextoComentarios = new DevExpress.XtraEditors.LabelControl();
            this.memComentarios = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
            this.tbcTabControl.SuspendLayout();
            this.tabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadodetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnImprimir);
            this.panelControl3.Controls.Add(this.btnCerrar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(880, 74);
            this.panelControl3.TabIndex = 5;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(757, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Image = global::PuntoVentas.Ventas.Properties.Resources._65_Cerrar1;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(815, 11);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(54, 54);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.ToolTip = "Guardar los cambios realizados";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.lblNombreVendedor);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lblNombreCliente);
            this.panelControl1.Controls.Add(this.lblTextoVendedor);
            this.panelControl1.Controls.Add(this.lblTextoCliente);
            this.panelControl1.Controls.Add(this.lblMontoSaldo);
            this.panelControl1.Controls.Add(this.lblFecha);
            this.panelControl1.Controls.Add(this.lblCancelado);
            this.panelControl1.Controls.Add(this.lblFechaVencimiento);
            this.panelControl1.Controls.Add(this.lblMontoCobrado);
            this.panelControl1.Controls.Add(this.lblComprobanteFactura);
            this.panelControl1.Controls.Add(this.lblTotal);
            this.panelControl1.Controls.Add(this.lblComprobante);
            this.panelControl1.Controls.Add(this.lblTextoSaldo);
            this.panelControl1.Controls.Add(this.lblTextoFecha);
            this.panelControl1.Controls.Add(this.lblTextoCancelado);
            this.panelControl1.Controls.Add(this.lblTextoFechaVencimiento);
            this.panelControl1.Controls.Add(this.lblTextoCobrado);
            this.panelControl1.Controls.Add(this.lblTextoComprobanteFactura);
            this.panelControl1.Controls.Add(this.lblTextoTotal);
            this.panelControl1.Controls.Add(this.lblTextoComprobante);
            this.panelControl1.Location = new System.Drawing.Point(12, 80);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(856, 143);
            this.panelControl1.TabIndex = 6;
            // 
            // lblNombreVendedor
            // 
            this.lblNombreVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "fac_vendedor.vnd_nombre_nbr", true));
            this.lblNombreVendedor.Location = new System.Drawing.Point(94, 62);
            this.lblNombreVendedor.Name = "lblNombreVendedor";
            this.lblNombreVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblNombreVendedor.TabIndex = 0;
            this.lblNombreVendedor.Text = "labelControl1";
            // 
            // facapartadoBindingSource
            // 
            this.facapartadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_apartado);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(4, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(850, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "_____________________________________________________________________________________________________________________________________________";
            this.labelControl3.UseMnemonic = false;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "cli_cliente.cli_nombre_dsc", true));
            this.lblNombreCliente.Location = new System.Drawing.Point(94, 39);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(63, 13);
            this.lblNombreCliente.TabIndex = 0;
            this.lblNombreCliente.Text = "labelControl1";
            // 
            // lblTextoVendedor
            // 
            this.lblTextoVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoVendedor.Location = new System.Drawing.Point(24, 62);
            this.lblTextoVendedor.Name = "lblTextoVendedor";
            this.lblTextoVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblTextoVendedor.TabIndex = 0;
            this.lblTextoVendedor.Text = "labelControl1";
            // 
            // lblTextoCliente
            // 
            this.lblTextoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoCliente.Location = new System.Drawing.Point(24, 39);
            this.lblTextoCliente.Name = "lblTextoCliente";
            this.lblTextoCliente.Size = new System.Drawing.Size(63, 13);
            this.lblTextoCliente.TabIndex = 0;
            this.lblTextoCliente.Text = "labelControl1";
            // 
            // lblMontoSaldo
            // 
            this.lblMontoSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMontoSaldo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_saldo_imp", true));
            this.lblMontoSaldo.Location = new System.Drawing.Point(542, 114);
            this.lblMontoSaldo.Name = "lblMontoSaldo";
            this.lblMontoSaldo.Size = new System.Drawing.Size(63, 13);
            this.lblMontoSaldo.TabIndex = 0;
            this.lblMontoSaldo.Text = "labelControl1";
            // 
            // lblFecha
            // 
            this.lblFecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_fecha_hora_tmp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.lblFecha.Location = new System.Drawing.Point(508, 16);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(63, 13);
            this.lblFecha.TabIndex = 0;
            this.lblFecha.Text = "labelControl1";
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.Location = new System.Drawing.Point(757, 114);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(63, 13);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "labelControl1";
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFechaVencimiento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_fecha_vencimineto_fch", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.lblFechaVencimiento.Location = new System.Drawing.Point(757, 16);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.Size = new System.Drawing.Size(63, 13);
            this.lblFechaVencimiento.TabIndex = 0;
            this.lblFechaVencimiento.Text = "labelControl1";
            // 
            // lblMontoCobrado
            // 
            this.lblMontoCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMontoCobrado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_importe_cobrado_imp", true));
            this.lblMontoCobrado.Location = new System.Drawing.Point(331, 114);
            this.lblMontoCobrado.Name = "lblMontoCobrado";
            this.lblMontoCobrado.Size = new System.Drawing.Size(63, 13);
            this.lblMontoCobrado.TabIndex = 0;
            this.lblMontoCobrado.Text = "labelControl1";
            // 
            // lblComprobanteFactura
            // 
            this.lblComprobanteFactura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComprobanteFactura.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "fac_factura.fac_comprobante_cpb", true));
            this.lblComprobanteFactura.Location = new System.Drawing.Point(331, 16);
            this.lblComprobanteFactura.Name = "lblComprobanteFactura";
            this.lblComprobanteFactura.Size = new System.Drawing.Size(0, 13);
            this.lblComprobanteFactura.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_importe_total_imp", true));
            this.lblTotal.Location = new System.Drawing.Point(93, 114);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(63, 13);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "labelControl1";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComprobante.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_comprobante_cpb", true));
            this.lblComprobante.Location = new System.Drawing.Point(94, 16);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(63, 13);
            this.lblComprobante.TabIndex = 0;
            this.lblComprobante.Text = "labelControl1";
            // 
            // lblTextoSaldo
            // 
            this.lblTextoSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoSaldo.Location = new System.Drawing.Point(473, 114);
            this.lblTextoSaldo.Name = "lblTextoSaldo";
            this.lblTextoSaldo.Size = new System.Drawing.Size(63, 13);
            this.lblTextoSaldo.TabIndex = 0;
            this.lblTextoSaldo.Text = "labelControl1";
            // 
            // lblTextoFecha
            // 
            this.lblTextoFecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoFecha.Location = new System.Drawing.Point(439, 16);
            this.lblTextoFecha.Name = "lblTextoFecha";
            this.lblTextoFecha.Size = new System.Drawing.Size(63, 13);
            this.lblTextoFecha.TabIndex = 0;
            this.lblTextoFecha.Text = "labelControl1";
            // 
            // lblTextoCancelado
            // 
            this.lblTextoCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoCancelado.Location = new System.Drawing.Point(679, 114);
            this.lblTextoCancelado.Name = "lblTextoCancelado";
            this.lblTextoCancelado.Size = new System.Drawing.Size(63, 13);
            this.lblTextoCancelado.TabIndex = 0;
            this.lblTextoCancelado.Text = "labelControl1";
            // 
            // lblTextoFechaVencimiento
            // 
            this.lblTextoFechaVencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoFechaVencimiento.Location = new System.Drawing.Point(628, 16);
            this.lblTextoFechaVencimiento.Name = "lblTextoFechaVencimiento";
            this.lblTextoFechaVencimiento.Size = new System.Drawing.Size(114, 13);
            this.lblTextoFechaVencimiento.TabIndex = 0;
            this.lblTextoFechaVencimiento.Text = "label                 Control1";
            // 
            // lblTextoCobrado
            // 
            this.lblTextoCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoCobrado.Location = new System.Drawing.Point(256, 114);
            this.lblTextoCobrado.Name = "lblTextoCobrado";
            this.lblTextoCobrado.Size = new System.Drawing.Size(63, 13);
            this.lblTextoCobrado.TabIndex = 0;
            this.lblTextoCobrado.Text = "labelControl1";
            // 
            // lblTextoComprobanteFactura
            // 
            this.lblTextoComprobanteFactura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoComprobanteFactura.Location = new System.Drawing.Point(256, 16);
            this.lblTextoComprobanteFactura.Name = "lblTextoComprobanteFactura";
            this.lblTextoComprobanteFactura.Size = new System.Drawing.Size(63, 13);
            this.lblTextoComprobanteFactura.TabIndex = 0;
            this.lblTextoComprobanteFactura.Text = "labelControl1";
            // 
            // lblTextoTotal
            // 
            this.lblTextoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoTotal.Location = new System.Drawing.Point(9, 114);
            this.lblTextoTotal.Name = "lblTextoTotal";
            this.lblTextoTotal.Size = new System.Drawing.Size(78, 13);
            this.lblTextoTotal.TabIndex = 0;
            this.lblTextoTotal.Text = "label     Control1";
            // 
            // lblTextoComprobante
            // 
            this.lblTextoComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextoComprobante.Location = new System.Drawing.Point(0, 16);
            this.lblTextoComprobante.Name = "lblTextoComprobante";
            this.lblTextoComprobante.Size = new System.Drawing.Size(87, 13);
            this.lblTextoComprobante.TabIndex = 0;
            this.lblTextoComprobante.Text = "label        Control1";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.tbcTabControl);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Location = new System.Drawing.Point(12, 229);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(856, 387);
            this.panelControl2.TabIndex = 7;
            // 
            // tbcTabControl
            // 
            this.tbcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabControl.Location = new System.Drawing.Point(2, 2);
            this.tbcTabControl.Name = "tbcTabControl";
            this.tbcTabControl.SelectedTabPage = this.tabDetalle;
            this.tbcTabControl.Size = new System.Drawing.Size(852, 252);
            this.tbcTabControl.TabIndex = 2;
            this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDetalle});
            // 
            // tabDetalle
            // 
            this.tabDetalle.Controls.Add(this.grdDetalle);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Size = new System.Drawing.Size(846, 224);
            this.tabDetalle.Text = "xtraTabPage1";
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.facapartadodetalleBindingSource;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.MainView = this.viewDetalle;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memComentario,
            this.repositoryItemTxtCantidad,
            this.repositoryItemTxtImporte});
            this.grdDetalle.Size = new System.Drawing.Size(846, 224);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalle});
            // 
            // facapartadodetalleBindingSource
            // 
            this.facapartadodetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_apartado_detalle);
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
            this.clmCantidad.FieldName = "apa_cantidad_ctd";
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
            this.clmPrecioUnitario.FieldName = "apa_precio_unitario_sin_impuesto_imp";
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
            this.clmDescuento.FieldName = "apa_porcentaje_descuento_prc";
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
            this.clmTotal.FieldName = "apa_importe_total_imp";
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
            this.clmComentario.FieldName = "apa_comentario_dsl";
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
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.grdResumen);
            this.panelControl4.Controls.Add(this.lblTextoComentarios);
            this.panelControl4.Controls.Add(this.memComentarios);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 254);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(852, 131);
            this.panelControl4.TabIndex = 1;
            // 
            // grdResumen
            // 
            this.grdResumen.DataSource = this.facapartadoBindingSource;
            this.grdResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdResumen.Location = new System.Drawing.Point(2, 1);
            this.grdResumen.MainView = this.viewResumen;
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte2});
            this.grdResumen.Size = new System.Drawing.Size(848, 57);
            this.grdResumen.TabIndex = 1;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResumen});
            // 
            // viewResumen
            // 
            this.viewResumen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSubtotalSinDesc,
            this.clmSubtotalConDesc,
            this.clmImpuestos,
            this.clmTotalGeneral,
            this.clmPorcentajeDesc});
            this.viewResumen.GridControl = this.grdResumen;
            this.viewResumen.Name = "viewResumen";
            this.viewResumen.OptionsMenu.EnableColumnMenu = false;
            this.viewResumen.OptionsView.RowAutoHeight = true;
            this.viewResumen.OptionsView.ShowGroupPanel = false;
            this.viewResumen.RowHeight = 45;
            // 
            // clmSubtotalSinDesc
            // 
            this.clmSubtotalSinDesc.AppearanceCell.FontSizeDelta = 5;
            this.clmSubtotalSinDesc.AppearanceCell.Options.UseFont = true;
            this.clmSubtotalSinDesc.Caption = "gridColumn1";
            this.clmSubtotalSinDesc.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmSubtotalSinDesc.FieldName = "apa_subtotal_sin_descuento_imp";
            this.clmSubtotalSinDesc.Name = "clmSubtotalSinDesc";
            this.clmSubtotalSinDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalSinDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalSinDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalSinDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalSinDesc.Visible = true;
            this.clmSubtotalSinDesc.VisibleIndex = 0;
            this.clmSubtotalSinDesc.Width = 177;
            // 
            // repositoryItemTxtImporte2
            // 
            this.repositoryItemTxtImporte2.AutoHeight = false;
            this.repositoryItemTxtImporte2.Name = "repositoryItemTxtImporte2";
            // 
            // clmSubtotalConDesc
            // 
            this.clmSubtotalConDesc.AppearanceCell.FontSizeDelta = 5;
            this.clmSubtotalConDesc.AppearanceCell.Options.UseFont = true;
            this.clmSubtotalConDesc.Caption = "gridColumn4";
            this.clmSubtotalConDesc.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmSubtotalConDesc.FieldName = "apa_subtotal_con_descuento_imp";
            this.clmSubtotalConDesc.Name = "clmSubtotalConDesc";
            this.clmSubtotalConDesc.OptionsColumn.AllowEdit = false;
            this.clmSubtotalConDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalConDesc.OptionsColumn.AllowMove = false;
            this.clmSubtotalConDesc.OptionsFilter.AllowFilter = false;
            this.clmSubtotalConDesc.Visible = true;
            this.clmSubtotalConDesc.VisibleIndex = 2;
            this.clmSubtotalConDesc.Width = 176;
            // 
            // clmImpuestos
            // 
            this.clmImpuestos.AppearanceCell.FontSizeDelta = 5;
            this.clmImpuestos.AppearanceCell.Options.UseFont = true;
            this.clmImpuestos.Caption = "gridColumn5";
            this.clmImpuestos.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmImpuestos.FieldName = "apa_importe_impuesto_imp";
            this.clmImpuestos.Name = "clmImpuestos";
            this.clmImpuestos.OptionsColumn.AllowEdit = false;
            this.clmImpuestos.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImpuestos.OptionsColumn.AllowMove = false;
            this.clmImpuestos.OptionsFilter.AllowFilter = false;
            this.clmImpuestos.Visible = true;
            this.clmImpuestos.VisibleIndex = 3;
            this.clmImpuestos.Width = 173;
            // 
            // clmTotalGeneral
            // 
            this.clmTotalGeneral.AppearanceCell.FontSizeDelta = 5;
            this.clmTotalGeneral.AppearanceCell.Options.UseFont = true;
            this.clmTotalGeneral.Caption = "gridColumn6";
            this.clmTotalGeneral.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmTotalGeneral.FieldName = "apa_importe_total_imp";
            this.clmTotalGeneral.Name = "clmTotalGeneral";
            this.clmTotalGeneral.OptionsColumn.AllowEdit = false;
            this.clmTotalGeneral.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalGeneral.OptionsColumn.AllowMove = false;
            this.clmTotalGeneral.OptionsFilter.AllowFilter = false;
            this.clmTotalGeneral.Visible = true;
            this.clmTotalGeneral.VisibleIndex = 4;
            this.clmTotalGeneral.Width = 183;
            // 
            // clmPorcentajeDesc
            // 
            this.clmPorcentajeDesc.AppearanceCell.FontSizeDelta = 5;
            this.clmPorcentajeDesc.AppearanceCell.Options.UseFont = true;
            this.clmPorcentajeDesc.Caption = "gridColumn2";
            this.clmPorcentajeDesc.FieldName = "apa_porcentaje_descuento_prc";
            this.clmPorcentajeDesc.Name = "clmPorcentajeDesc";
            this.clmPorcentajeDesc.OptionsColumn.AllowEdit = false;
            this.clmPorcentajeDesc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPorcentajeDesc.OptionsColumn.AllowMove = false;
            this.clmPorcentajeDesc.OptionsFilter.AllowFilter = false;
            this.clmPorcentajeDesc.Visible = true;
            this.clmPorcentajeDesc.VisibleIndex = 1;
            this.clmPorcentajeDesc.Width = 106;
            // 
            // lblTextoComentarios
            // 
            this.lblTextoComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTextoComentarios.Location = new System.Drawing.Point(2, 58);
            this.lblTextoComentarios.Name = "lblTextoComentarios";
            this.lblTextoComentarios.Size = new System.Drawing.Size(63, 13);
            this.lblTextoComentarios.TabIndex = 4;
            this.lblTextoComentarios.Text = "labelControl1";
            // 
            // memComentarios
            // 
            this.memComentarios.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.facapartadoBindingSource, "apa_comentario_dsl", true));
            this.memComentarios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memComentarios.Location = new System.Drawing.Point(2, 71);
            this.memComentarios.Name = "memComentarios";
            this.memComentarios.Properties.ReadOnly = true;
            this.memComentarios.Size = new System.Drawing.Size(848, 58);
            this.memComentarios.TabIndex = 100;
            // 
            // FrmDetalleApartado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(880, 628);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetalleApartado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDetalleApartado";
            this.Shown += new System.EventHandler(this.FrmDetalleApartado_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
            this.tbcTabControl.ResumeLayout(false);
            this.tabDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadodetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memComentarios.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl tbcTabControl;
        private DevExpress.XtraTab.XtraTabPage tabDetalle;
        private DevExpress.XtraGrid.GridControl grdDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraGrid.Columns.GridColumn clmDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmComentario;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memComentario;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl grdResumen;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResumen;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalSinDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte2;
        private DevExpress.XtraGrid.Columns.GridColumn clmPorcentajeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalConDesc;
        private DevExpress.XtraGrid.Columns.GridColumn clmImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalGeneral;
        private DevExpress.XtraEditors.LabelControl lblTextoComentarios;
        private DevExpress.XtraEditors.MemoEdit memComentarios;
        private DevExpress.XtraEditors.LabelControl lblNombreVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.LabelControl lblTextoCliente;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblFechaVencimiento;
        private DevExpress.XtraEditors.LabelControl lblComprobanteFactura;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblTextoFecha;
        private DevExpress.XtraEditors.LabelControl lblTextoFechaVencimiento;
        private DevExpress.XtraEditors.LabelControl lblTextoComprobanteFactura;
        private DevExpress.XtraEditors.LabelControl lblTextoComprobante;
        private DevExpress.XtraEditors.LabelControl lblTextoVendedor;
        private DevExpress.XtraEditors.LabelControl lblMontoSaldo;
        private DevExpress.XtraEditors.LabelControl lblCancelado;
        private DevExpress.XtraEditors.LabelControl lblMontoCobrado;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTextoSaldo;
        private DevExpress.XtraEditors.LabelControl lblTextoCancelado;
        private DevExpress.XtraEditors.LabelControl lblTextoCobrado;
        private DevExpress.XtraEditors.LabelControl lblTextoTotal;
        private System.Windows.Forms.BindingSource facapartadodetalleBindingSource;
        private System.Windows.Forms.BindingSource facapartadoBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
    }
}
