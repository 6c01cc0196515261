namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReportePaises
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportePaises));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourcePaises = new System.Windows.Forms.BindingSource();
            this.reporteListadoPaises = new FastReport.Report();
            this.checkedCmbCYLERIX1 = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(77, 38);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bindingSourcePaises
            // 
            this.bindingSourcePaises.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // reporteListadoPaises
            // 
            this.reporteListadoPaises.ReportResourceString = resources.GetString("reporteListadoPaises.ReportResourceString");
            this.reporteListadoPaises.RegisterData(this.bindingSourcePaises, "bindingSourcePaises");
            // 
            // checkedCmbCYLERIX1
            // 
            this.checkedCmbCYLERIX1.EditValue = "";
            this.checkedCmbCYLERIX1.Location = new System.Drawing.Point(77, 12);
            this.checkedCmbCYLERIX1.Name = "checkedCmbCYLERIX1";
            this.checkedCmbCYLERIX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedCmbCYLERIX1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.checkedCmbCYLERIX1.Size = new System.Drawing.Size(214, 20);
            this.checkedCmbCYLERIX1.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Estado";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(191, 38);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReportePaises
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedCmbCYLERIX1);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReportePaises";
            this.Text = "ReportePaises";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCmbCYLERIX1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bindingSourcePaises;
        private FastReport.Report reporteListadoPaises;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX checkedCmbCYLERIX1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
    }
}
