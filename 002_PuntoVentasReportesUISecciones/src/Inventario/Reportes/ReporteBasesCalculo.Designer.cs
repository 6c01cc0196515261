namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteBasesCalculo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteBasesCalculo));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsBasesCalculo = new System.Windows.Forms.BindingSource(this.components);
            this.rptBasesCalculos = new FastReport.Report();
            this.lblSinFiltro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsBasesCalculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptBasesCalculos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(34, 39);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsBasesCalculo
            // 
            this.bsBasesCalculo.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_calculo_precio);
            // 
            // rptBasesCalculos
            // 
            this.rptBasesCalculos.ReportResourceString = resources.GetString("rptBasesCalculos.ReportResourceString");
            this.rptBasesCalculos.RegisterData(this.bsBasesCalculo, "bsBasesCalculo");
            // 
            // lblSinFiltro
            // 
            this.lblSinFiltro.AutoSize = true;
            this.lblSinFiltro.Location = new System.Drawing.Point(31, 9);
            this.lblSinFiltro.Name = "lblSinFiltro";
            this.lblSinFiltro.Size = new System.Drawing.Size(35, 13);
            this.lblSinFiltro.TabIndex = 51;
            this.lblSinFiltro.Text = "label1";
            // 
            // ReporteBasesCalculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.lblSinFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteBasesCalculo";
            this.Text = "ReporteBasesCalculo";
            ((System.ComponentModel.ISupportInitialize)(this.bsBasesCalculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptBasesCalculos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsBasesCalculo;
        private FastReport.Report rptBasesCalculos;
        private System.Windows.Forms.Label lblSinFiltro;
    }
}
