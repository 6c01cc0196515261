namespace PuntoVentas.Common.UI
{
    partial class FrmProcesando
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
            this.pgpGuarda = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // pgpGuarda
            // 
            this.pgpGuarda.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpGuarda.Appearance.Options.UseBackColor = true;
            this.pgpGuarda.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpGuarda.AppearanceCaption.Options.UseFont = true;
            this.pgpGuarda.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpGuarda.AppearanceDescription.Options.UseFont = true;
            this.pgpGuarda.Caption = "Procesando";
            this.pgpGuarda.Description = "Espere por favor...";
            this.pgpGuarda.Location = new System.Drawing.Point(59, 104);
            this.pgpGuarda.Name = "pgpGuarda";
            this.pgpGuarda.Size = new System.Drawing.Size(166, 52);
            this.pgpGuarda.TabIndex = 24;
            // 
            // FrmProcesando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.pgpGuarda);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAlmacenando";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAlmacenando";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWaitForm.ProgressPanel pgpGuarda;
    }
}
