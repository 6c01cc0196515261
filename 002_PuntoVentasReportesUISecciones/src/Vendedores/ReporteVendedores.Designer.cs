namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    partial class ReporteVendedores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteVendedores));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsVendedores = new System.Windows.Forms.BindingSource();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblEstado = new System.Windows.Forms.Label();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.rptVendedores = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVendedores)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(90, 47);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsVendedores
            // 
            this.bsVendedores.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_vendedor);
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(90, 15);
            this.checkedCmbCYLERIX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(250, 22);
            this.checkedCmbCYLERIX1.TabIndex = 51;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(36, 18);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(50, 17);
            this.lblEstado.TabIndex = 52;
            this.lblEstado.Text = "Estado";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(223, 47);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // rptVendedores
            // 
            this.rptVendedores.ReportResourceString = resources.GetString("rptVendedores.ReportResourceString");
            this.rptVendedores.RegisterData(this.bsVendedores, "bsVendedores");
            // 
            // ReporteVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 321);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteVendedores";
            this.Text = "ReporteVendedores";
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVendedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsVendedores;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.Label lblEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report rptVendedores;
    }
}
