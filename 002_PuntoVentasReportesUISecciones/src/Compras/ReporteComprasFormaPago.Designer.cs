namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    partial class ReporteComprasFormaPago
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteComprasFormaPago));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoPago = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsTipoPago = new System.Windows.Forms.BindingSource(this.components);
            this.grdCategoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoPago = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.reporteListadoGeneral = new FastReport.Report();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(217, 123);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(119, 76);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(117, 22);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(350, 78);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(77, 80);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(310, 81);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // cmbTipoPago
            // 
            this.cmbTipoPago.Location = new System.Drawing.Point(119, 11);
            this.cmbTipoPago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTipoPago.Name = "cmbTipoPago";
            this.cmbTipoPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoPago.Properties.DataSource = this.bsTipoPago;
            this.cmbTipoPago.Properties.DisplayMember = "tpg_nombre_nbr";
            this.cmbTipoPago.Properties.NullText = "Todos";
            this.cmbTipoPago.Properties.ValueMember = "tpg_id_idt";
            this.cmbTipoPago.Properties.View = this.grdCategoria;
            this.cmbTipoPago.Size = new System.Drawing.Size(348, 22);
            this.cmbTipoPago.TabIndex = 56;
            // 
            // bsTipoPago
            // 
            this.bsTipoPago.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_tipo_pago);
            // 
            // grdCategoria
            // 
            this.grdCategoria.ActiveFilterEnabled = false;
            this.grdCategoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFormaPago});
            this.grdCategoria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdCategoria.Name = "grdCategoria";
            this.grdCategoria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdCategoria.OptionsView.ShowColumnHeaders = false;
            this.grdCategoria.OptionsView.ShowGroupPanel = false;
            this.grdCategoria.OptionsView.ShowIndicator = false;
            // 
            // colFormaPago
            // 
            this.colFormaPago.Caption = "Forma de Pago";
            this.colFormaPago.FieldName = "tpg_nombre_nbr";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.Visible = true;
            this.colFormaPago.VisibleIndex = 0;
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(13, 48);
            this.lblProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(100, 16);
            this.lblProveedor.TabIndex = 59;
            this.lblProveedor.Text = "Buscar proveedor";
            // 
            // lblTipoPago
            // 
            this.lblTipoPago.Location = new System.Drawing.Point(28, 15);
            this.lblTipoPago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoPago.Name = "lblTipoPago";
            this.lblTipoPago.Size = new System.Drawing.Size(87, 16);
            this.lblTipoPago.TabIndex = 60;
            this.lblTipoPago.Text = "Forma de pago";
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(406, 42);
            this.btnBuscarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarProveedor.TabIndex = 62;
            this.btnBuscarProveedor.Text = "simpleButton3";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(119, 44);
            this.edtProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(280, 22);
            this.edtProveedor.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(350, 123);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // reporteListadoGeneral
            // 
            this.reporteListadoGeneral.ReportResourceString = resources.GetString("reporteListadoGeneral.ReportResourceString");
            this.reporteListadoGeneral.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_CompraFormaPago_Result);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(440, 42);
            this.btnLimpiarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarProveedor.TabIndex = 92;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // ReporteComprasFormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.lblTipoPago);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.cmbTipoPago);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteComprasFormaPago";
            this.Text = "ReporteComprasFormaPago";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.GridLookUpEdit cmbTipoPago;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.LabelControl lblTipoPago;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report reporteListadoGeneral;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private System.Windows.Forms.BindingSource bsTipoPago;
    }
}
