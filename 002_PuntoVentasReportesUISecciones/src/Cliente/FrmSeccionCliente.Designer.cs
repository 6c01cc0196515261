namespace PuntoVentas.Reportes.UI.Secciones.Cliente {
    partial class FrmSeccionCliente {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            "Reporte de estado de cuentas",
            "Reporte resumen de saldos de cuentas por cobrar a clientes  ",
            "Reporte de resumen de estados de cuenta",
            "Reporte de facturas vencidas",
            "Reporte de antigüedad de saldos 30/60/90 días",
            "Reporte de recibos por fecha",
            "Reporte de Notas de Crédito",
            "Listado de Notas de Crédito detallado"});
            this.lstReportes.Location = new System.Drawing.Point(0, 0);
            this.lstReportes.Name = "lstReportes";
            this.lstReportes.Size = new System.Drawing.Size(450, 474);
            this.lstReportes.TabIndex = 1;
            this.lstReportes.SelectedIndexChanged += new System.EventHandler(this.lstReportes_SelectedIndexChanged);
            // 
            // pnlReportes
            // 
            this.pnlReportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportes.Location = new System.Drawing.Point(450, 0);
            this.pnlReportes.Name = "pnlReportes";
            this.pnlReportes.Size = new System.Drawing.Size(561, 474);
            this.pnlReportes.TabIndex = 2;
            // 
            // FrmSeccionCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 474);
            this.Controls.Add(this.pnlReportes);
            this.Controls.Add(this.lstReportes);
            this.Name = "FrmSeccionCliente";
            this.Text = "FrmSeccionCliente";
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lstReportes;
        private DevExpress.XtraEditors.PanelControl pnlReportes;
    }
}
