namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    partial class ReporteGeneralCompras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteGeneralCompras));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.chkResumido = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnuladas = new DevExpress.XtraEditors.CheckEdit();
            this.rptCompras = new FastReport.Report();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.rptResumidas = new FastReport.Report();
            this.bsViewReporteResumido = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResumido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnuladas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResumidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewReporteResumido)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(187, 104);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(103, 38);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(301, 39);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(67, 41);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(267, 42);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(12, 15);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(85, 13);
            this.lblProveedor.TabIndex = 59;
            this.lblProveedor.Text = "Buscar proveedor";
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(349, 10);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProveedor.TabIndex = 62;
            this.btnBuscarProveedor.Text = "simpleButton3";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(103, 12);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(240, 20);
            this.edtProveedor.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(301, 104);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(378, 10);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProveedor.TabIndex = 92;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // chkResumido
            // 
            this.chkResumido.EditValue = ((byte)(0));
            this.chkResumido.Location = new System.Drawing.Point(102, 79);
            this.chkResumido.Name = "chkResumido";
            this.chkResumido.Properties.Caption = "";
            this.chkResumido.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkResumido.Properties.ValueChecked = ((byte)(1));
            this.chkResumido.Properties.ValueUnchecked = ((byte)(0));
            this.chkResumido.Size = new System.Drawing.Size(193, 19);
            this.chkResumido.TabIndex = 141;
            // 
            // chkAnuladas
            // 
            this.chkAnuladas.Location = new System.Drawing.Point(301, 79);
            this.chkAnuladas.Name = "chkAnuladas";
            this.chkAnuladas.Properties.Caption = "";
            this.chkAnuladas.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAnuladas.Properties.ValueChecked = ((byte)(1));
            this.chkAnuladas.Properties.ValueUnchecked = ((byte)(0));
            this.chkAnuladas.Size = new System.Drawing.Size(196, 19);
            this.chkAnuladas.TabIndex = 145;
            // 
            // rptCompras
            // 
            this.rptCompras.ReportResourceString = resources.GetString("rptCompras.ReportResourceString");
            this.rptCompras.RegisterData(this.bindingSource1, "bindingSource1");
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteCompras_Result);
            // 
            // rptResumidas
            // 
            this.rptResumidas.ReportResourceString = resources.GetString("rptResumidas.ReportResourceString");
            this.rptResumidas.RegisterData(this.bsViewReporteResumido, "bsViewReporteResumido");
            // 
            // bsViewReporteResumido
            // 
            this.bsViewReporteResumido.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_reporte_compras_resumido);
            // 
            // ReporteGeneralCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 261);
            this.Controls.Add(this.chkAnuladas);
            this.Controls.Add(this.chkResumido);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteGeneralCompras";
            this.Text = "ReporteGeneralPedidos";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResumido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnuladas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResumidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewReporteResumido)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private DevExpress.XtraEditors.CheckEdit chkResumido;
        private DevExpress.XtraEditors.CheckEdit chkAnuladas;
        private FastReport.Report rptCompras;
        private System.Windows.Forms.BindingSource bindingSource1;
        private FastReport.Report rptResumidas;
        private System.Windows.Forms.BindingSource bsViewReporteResumido;
    }
}
