namespace PuntoVentas.Common.UI
{
    partial class FrmDetalleImpuestos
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
            this.memo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memo
            // 
            this.memo.EditValue = "";
            this.memo.Location = new System.Drawing.Point(12, 5);
            this.memo.Name = "memo";
            this.memo.Properties.ReadOnly = true;
            this.memo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo.Properties.UseReadOnlyAppearance = false;
            this.memo.Size = new System.Drawing.Size(137, 46);
            this.memo.TabIndex = 0;
            this.memo.EditValueChanged += new System.EventHandler(this.memo_EditValueChanged);
            // 
            // FrmDetalleImpuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(161, 54);
            this.Controls.Add(this.memo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetalleImpuestos";
            this.Text = "FrmDetalleImpuestos";
            this.Deactivate += new System.EventHandler(this.FrmDetalleImpuestos_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDetalleImpuestos_FormClosing);
            this.Shown += new System.EventHandler(this.FrmDetalleImpuestos_Shown);
            this.VisibleChanged += new System.EventHandler(this.FrmDetalleImpuestos_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memo;
    }
}
