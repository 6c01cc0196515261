namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteFormasDePago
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteFormasDePago));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.lblEstado = new System.Windows.Forms.Label();
            this.chcomboEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.bindingSourceFormasPago = new System.Windows.Forms.BindingSource();
            this.rptFormasPago = new FastReport.Report();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFormasPago)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(15, 63);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(12, 18);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 58;
            this.lblEstado.Text = "Estado";
            // 
            // chcomboEstado
            // 
            this.chcomboEstado.EditValue = "";
            this.chcomboEstado.Location = new System.Drawing.Point(15, 37);
            this.chcomboEstado.Name = "chcomboEstado";
            this.chcomboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chcomboEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.chcomboEstado.Size = new System.Drawing.Size(214, 20);
            this.chcomboEstado.TabIndex = 57;
            // 
            // bindingSourceFormasPago
            // 
            this.bindingSourceFormasPago.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_tipo_comprobante);
            // 
            // rptFormasPago
            // 
            this.rptFormasPago.ReportResourceString = resources.GetString("rptFormasPago.ReportResourceString");
            this.rptFormasPago.RegisterData(this.bindingSourceFormasPago, "bindingSourceFormasPago");
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(129, 63);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // ReporteFormasDePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.chcomboEstado);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteFormasDePago";
            this.Text = "Reporte Formas de Pago";
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFormasPago)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.Label lblEstado;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX chcomboEstado;
        private System.Windows.Forms.BindingSource bindingSourceFormasPago;
        private FastReport.Report rptFormasPago;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
    }
}
