namespace PuntoVentas.CajaDiaria.UI
{
    partial class FrmSeleccionaReporte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaReporte));
            this.rdReporte = new DevExpress.XtraEditors.RadioGroup();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdReporte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdReporte
            // 
            this.rdReporte.Location = new System.Drawing.Point(12, 12);
            this.rdReporte.Name = "rdReporte";
            this.rdReporte.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Imprimir reporte detallado (todos los movimientos)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Imprimir reporte resumido (solo totales por movimiento)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Cerrar sin imprimir el reporte")});
            this.rdReporte.Size = new System.Drawing.Size(330, 96);
            this.rdReporte.TabIndex = 0;
            this.rdReporte.EditValueChanged += new System.EventHandler(this.rdReporte_EditValueChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(141, 118);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // FrmSeleccionaReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 153);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.rdReporte);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionaReporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comprobante de caja";
            ((System.ComponentModel.ISupportInitialize)(this.rdReporte.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup rdReporte;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
    }
}
