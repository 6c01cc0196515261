namespace PuntoVentas.Reportes.UI.Secciones.Inventario {
    partial class FrmSeccionCompras {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lstReportes = new DevExpress.XtraEditors.ListBoxControl();
            this.pnlReportes = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).BeginInit();
            this.SuspendLayout();
            // 
            // lstReportes
            // 
            this.lstReportes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstReportes.Items.AddRange(new object[] {
            "Reporte General de Compras",
            "Reporte de compras por forma de pago",
            "Reporte general de pedidos",
            "Reporte de compras netas",
            "Reporte de documentos electrónicos recibidos"});
            this.lstReportes.Location = new System.Drawing.Point(0, 0);
            this.lstReportes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstReportes.Name = "lstReportes";
            this.lstReportes.Size = new System.Drawing.Size(525, 583);
            this.lstReportes.TabIndex = 0;
            this.lstReportes.SelectedIndexChanged += new System.EventHandler(this.lstReportes_SelectedIndexChanged);
            // 
            // pnlReportes
            // 
            this.pnlReportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportes.Location = new System.Drawing.Point(525, 0);
            this.pnlReportes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlReportes.Name = "pnlReportes";
            this.pnlReportes.Size = new System.Drawing.Size(654, 583);
            this.pnlReportes.TabIndex = 1;
            // 
            // FrmSeccionCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 583);
            this.Controls.Add(this.pnlReportes);
            this.Controls.Add(this.lstReportes);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSeccionCompras";
            this.Text = "FrmSeccionCompras";
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lstReportes;
        private DevExpress.XtraEditors.PanelControl pnlReportes;
    }
}
