namespace PuntoVentas.Facturacion.UI
{
    partial class FrmEmisionPrefactura
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblTextFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTextMontoTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroPrefactura = new DevExpress.XtraEditors.LabelControl();
            this.lblTextNumeroPrefactura = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextCliente = new DevExpress.XtraEditors.LabelControl();
            this.radioMoneda = new DevExpress.XtraEditors.RadioGroup();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFechaVencimiento);
            this.panelControl1.Controls.Add(this.lblTextFechaVencimiento);
            this.panelControl1.Controls.Add(this.lblMontoTotal);
            this.panelControl1.Controls.Add(this.lblTextMontoTotal);
            this.panelControl1.Controls.Add(this.lblNumeroPrefactura);
            this.panelControl1.Controls.Add(this.lblTextNumeroPrefactura);
            this.panelControl1.Controls.Add(this.lblCliente);
            this.panelControl1.Controls.Add(this.lblTextCliente);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(347, 126);
            this.panelControl1.TabIndex = 0;
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.Location = new System.Drawing.Point(138, 89);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.Size = new System.Drawing.Size(201, 13);
            this.lblFechaVencimiento.TabIndex = 0;
            this.lblFechaVencimiento.Text = "label                                              Control1";
            // 
            // lblTextFechaVencimiento
            // 
            this.lblTextFechaVencimiento.Location = new System.Drawing.Point(9, 89);
            this.lblTextFechaVencimiento.Name = "lblTextFechaVencimiento";
            this.lblTextFechaVencimiento.Size = new System.Drawing.Size(114, 13);
            this.lblTextFechaVencimiento.TabIndex = 0;
            this.lblTextFechaVencimiento.Text = "label                 Control1";
            // 
            // lblMontoTotal
            // 
            this.lblMontoTotal.Location = new System.Drawing.Point(138, 67);
            this.lblMontoTotal.Name = "lblMontoTotal";
            this.lblMontoTotal.Size = new System.Drawing.Size(201, 13);
            this.lblMontoTotal.TabIndex = 0;
            this.lblMontoTotal.Text = "label                                              Control1";
            // 
            // lblTextMontoTotal
            // 
            this.lblTextMontoTotal.Location = new System.Drawing.Point(9, 67);
            this.lblTextMontoTotal.Name = "lblTextMontoTotal";
            this.lblTextMontoTotal.Size = new System.Drawing.Size(114, 13);
            this.lblTextMontoTotal.TabIndex = 0;
            this.lblTextMontoTotal.Text = "label                 Control1";
            // 
            // lblNumeroPrefactura
            // 
            this.lblNumeroPrefactura.Location = new System.Drawing.Point(138, 47);
            this.lblNumeroPrefactura.Name = "lblNumeroPrefactura";
            this.lblNumeroPrefactura.Size = new System.Drawing.Size(201, 13);
            this.lblNumeroPrefactura.TabIndex = 0;
            this.lblNumeroPrefactura.Text = "label                                              Control1";
            // 
            // lblTextNumeroPrefactura
            // 
            this.lblTextNumeroPrefactura.Location = new System.Drawing.Point(9, 47);
            this.lblTextNumeroPrefactura.Name = "lblTextNumeroPrefactura";
            this.lblTextNumeroPrefactura.Size = new System.Drawing.Size(114, 13);
            this.lblTextNumeroPrefactura.TabIndex = 0;
            this.lblTextNumeroPrefactura.Text = "label                 Control1";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(138, 24);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(201, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "label                                              Control1";
            // 
            // lblTextCliente
            // 
            this.lblTextCliente.Location = new System.Drawing.Point(9, 24);
            this.lblTextCliente.Name = "lblTextCliente";
            this.lblTextCliente.Size = new System.Drawing.Size(114, 13);
            this.lblTextCliente.TabIndex = 0;
            this.lblTextCliente.Text = "label                 Control1";
            // 
            // radioMoneda
            // 
            this.radioMoneda.EditValue = 0;
            this.radioMoneda.Location = new System.Drawing.Point(12, 143);
            this.radioMoneda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioMoneda.Name = "radioMoneda";
            this.radioMoneda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioMoneda.Properties.Appearance.Options.UseBackColor = true;
            this.radioMoneda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioMoneda.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Imprimir en moneda principal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Imprimir en moneda secundaria")});
            this.radioMoneda.Size = new System.Drawing.Size(357, 56);
            this.radioMoneda.TabIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAceptar.Location = new System.Drawing.Point(137, 205);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(96, 30);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            // 
            // FrmEmisionPrefactura
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(371, 246);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.radioMoneda);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmisionPrefactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmEmisionPrefactura";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        
        
        private DevExpress.XtraEditors.RadioGroup radioMoneda;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.LabelControl lblFechaVencimiento;
        private DevExpress.XtraEditors.LabelControl lblTextFechaVencimiento;
        private DevExpress.XtraEditors.LabelControl lblMontoTotal;
        private DevExpress.XtraEditors.LabelControl lblTextMontoTotal;
        private DevExpress.XtraEditors.LabelControl lblNumeroPrefactura;
        private DevExpress.XtraEditors.LabelControl lblTextNumeroPrefactura;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl lblTextCliente;
    }
}
