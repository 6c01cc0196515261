namespace PuntoVentas.Reportes.UI.Secciones.CajaDiaria
{
    partial class frmReporteHistoricoDetallado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReporteHistoricoDetallado));
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cmbUsuario = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComprobante = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.cajcajadiariahistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reporteResumenCajas = new FastReport.Report();
            this.cajadiariaDiaResumidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewHistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reporteTotalDias = new FastReport.Report();
            this.reporteDetallado = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteResumenCajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajadiariaDiaResumidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteTotalDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteDetallado)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.cmbUsuario);
            this.panelPrincipal.Controls.Add(this.labelControl2);
            this.panelPrincipal.Controls.Add(this.labelControl1);
            this.panelPrincipal.Controls.Add(this.cmbComprobante);
            this.panelPrincipal.Controls.Add(this.btnResetearFiltro);
            this.panelPrincipal.Controls.Add(this.btnImprimirReporte);
            this.panelPrincipal.Controls.Add(this.lblHasta);
            this.panelPrincipal.Controls.Add(this.lblDesde);
            this.panelPrincipal.Controls.Add(this.dtpHasta);
            this.panelPrincipal.Controls.Add(this.dtpDesde);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(267, 181);
            this.panelPrincipal.TabIndex = 0;
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.EditValue = "";
            this.cmbUsuario.Location = new System.Drawing.Point(94, 90);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUsuario.Size = new System.Drawing.Size(150, 20);
            this.cmbUsuario.TabIndex = 137;
            this.cmbUsuario.Leave += new System.EventHandler(this.cmbUsuario_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 136;
            this.labelControl2.Text = "Usuario";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 135;
            this.labelControl1.Text = "Comprobante";
            // 
            // cmbComprobante
            // 
            this.cmbComprobante.EditValue = "";
            this.cmbComprobante.Location = new System.Drawing.Point(94, 64);
            this.cmbComprobante.Name = "cmbComprobante";
            this.cmbComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComprobante.Size = new System.Drawing.Size(150, 20);
            this.cmbComprobante.TabIndex = 134;
            this.cmbComprobante.Leave += new System.EventHandler(this.cmbComprobante_Leave);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(144, 129);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 132;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(30, 129);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 131;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(60, 41);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 5;
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(58, 15);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 4;
            this.lblDesde.Text = "Desde";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(94, 38);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(150, 20);
            this.dtpHasta.TabIndex = 3;
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(94, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(150, 20);
            this.dtpDesde.TabIndex = 2;
            // 
            // cajcajadiariahistoricoBindingSource
            // 
            this.cajcajadiariahistoricoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria_historico);
            // 
            // reporteResumenCajas
            // 
            this.reporteResumenCajas.ReportResourceString = resources.GetString("reporteResumenCajas.ReportResourceString");
            this.reporteResumenCajas.RegisterData(this.viewHistoricoBindingSource, "viewHistoricoBindingSource");
            // 
            // cajadiariaDiaResumidoBindingSource
            // 
            this.cajadiariaDiaResumidoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteHistoricoDiaResumido_Result);
            // 
            // viewHistoricoBindingSource
            // 
            this.viewHistoricoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_historico_cierre_caja);
            // 
            // reporteTotalDias
            // 
            this.reporteTotalDias.ReportResourceString = resources.GetString("reporteTotalDias.ReportResourceString");
            this.reporteTotalDias.RegisterData(this.viewHistoricoBindingSource, "viewHistoricoBindingSource");
            // 
            // reporteDetallado
            // 
            this.reporteDetallado.ReportResourceString = resources.GetString("reporteDetallado.ReportResourceString");
            this.reporteDetallado.RegisterData(this.viewHistoricoBindingSource, "viewHistoricoBindingSource");
            // 
            // frmReporteHistoricoDetallado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 181);
            this.Controls.Add(this.panelPrincipal);
            this.Name = "frmReporteHistoricoDetallado";
            this.Text = "frmReporteHistoricoDetallado";
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteResumenCajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajadiariaDiaResumidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteTotalDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteDetallado)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource cajcajadiariahistoricoBindingSource;
        private FastReport.Report reporteResumenCajas;
        private FastReport.Report reporteTotalDias;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private FastReport.Report reporteDetallado;
        private System.Windows.Forms.BindingSource viewHistoricoBindingSource;
        private System.Windows.Forms.BindingSource cajadiariaDiaResumidoBindingSource;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbUsuario;
    }
}
