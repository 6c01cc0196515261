namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    partial class FrmSeccionCajaDiaria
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
            this.lstReportes = new DevExpress.XtraEditors.ListBoxControl();
            this.pnlReportes = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).BeginInit();
            this.SuspendLayout();
            // 
            // lstReportes
            // 
            this.lstReportes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstReportes.Location = new System.Drawing.Point(0, 0);
            this.lstReportes.Name = "lstReportes";
            this.lstReportes.Size = new System.Drawing.Size(450, 474);
            this.lstReportes.TabIndex = 0;
            this.lstReportes.SelectedIndexChanged += new System.EventHandler(this.lstReportes_SelectedIndexChanged);
            // 
            // pnlReportes
            // 
            this.pnlReportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportes.Location = new System.Drawing.Point(450, 0);
            this.pnlReportes.Name = "pnlReportes";
            this.pnlReportes.Size = new System.Drawing.Size(561, 474);
            this.pnlReportes.TabIndex = 1;
            // 
            // FrmSeccionCajaDiaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 474);
            this.Controls.Add(this.pnlReportes);
            this.Controls.Add(this.lstReportes);
            this.Name = "FrmSeccionCajaDiaria";
            this.Text = "FrmSeccionCajaDiaria";
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lstReportes;
        private DevExpress.XtraEditors.PanelControl pnlReportes;
    }
}
