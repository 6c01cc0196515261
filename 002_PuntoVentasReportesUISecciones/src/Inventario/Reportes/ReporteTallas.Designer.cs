namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteTallas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTallas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.bindingSourceTallas = new System.Windows.Forms.BindingSource(this.components);
            this.rptTallas = new FastReport.Report();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTallas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(58, 41);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Estado";
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(58, 15);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(214, 20);
            this.checkedCmbCYLERIX1.TabIndex = 57;
            // 
            // bindingSourceTallas
            // 
            this.bindingSourceTallas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteTallas_Result);
            // 
            // rptTallas
            // 
            this.rptTallas.ReportResourceString = resources.GetString("rptTallas.ReportResourceString");
            this.rptTallas.RegisterData(this.bindingSourceTallas, "bindingSourceTallas");
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(172, 41);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReporteTallas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTallas";
            this.Text = "ReporteTallas";
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTallas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.Label label1;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.BindingSource bindingSourceTallas;
        private FastReport.Report rptTallas;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
    }
}
