namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteDetallePerfiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteDetallePerfiles));
            this.ccbePerfil = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblPerfil = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceDetallePerfiles = new System.Windows.Forms.BindingSource();
            this.rptDetallePerfiles = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetallePerfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetallePerfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // ccbePerfil
            // 
            this.ccbePerfil.Location = new System.Drawing.Point(56, 9);
            this.ccbePerfil.Name = "ccbePerfil";
            this.ccbePerfil.Properties.AllowMultiSelect = true;
            this.ccbePerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbePerfil.Size = new System.Drawing.Size(214, 20);
            this.ccbePerfil.TabIndex = 7;
            // 
            // lblPerfil
            // 
            this.lblPerfil.Location = new System.Drawing.Point(26, 12);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(24, 13);
            this.lblPerfil.TabIndex = 6;
            this.lblPerfil.Text = "Perfil";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(170, 35);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 50;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(56, 35);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bindingSourceDetallePerfiles
            // 
            this.bindingSourceDetallePerfiles.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteDetallePerfiles_Result);
            // 
            // rptDetallePerfiles
            // 
            this.rptDetallePerfiles.ReportResourceString = resources.GetString("rptDetallePerfiles.ReportResourceString");
            this.rptDetallePerfiles.RegisterData(this.bindingSourceDetallePerfiles, "bindingSourceDetallePerfiles");
            // 
            // ReporteDetallePerfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.ccbePerfil);
            this.Controls.Add(this.lblPerfil);
            this.Name = "ReporteDetallePerfiles";
            this.Text = "ReporteDetallePerfiles";
            ((System.ComponentModel.ISupportInitialize)(this.ccbePerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetallePerfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetallePerfiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PuntoVentas.Common.UI.CheckedCmbCYLERIX ccbePerfil;
        private DevExpress.XtraEditors.LabelControl lblPerfil;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bindingSourceDetallePerfiles;
        private FastReport.Report rptDetallePerfiles;
    }
}
