namespace PuntoVentas.Facturacion.UI
{
    partial class FrmAbonoApartado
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
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoFecha = new DevExpress.XtraEditors.LabelControl();
            this.pnlImporte = new DevExpress.XtraEditors.PanelControl();
            this.lblNumeroRecibo = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroRecibo = new DevExpress.XtraEditors.SearchControl();
            this.chkCancelar = new DevExpress.XtraEditors.CheckEdit();
            this.edtImporte = new DevExpress.XtraEditors.TextEdit();
            this.lblImporte = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImporte)).BeginInit();
            this.pnlImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRecibo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.lblSaldo);
            this.pnlCabecera.Controls.Add(this.lblTotal);
            this.pnlCabecera.Controls.Add(this.lblTextoTotal);
            this.pnlCabecera.Controls.Add(this.lblTextoSaldo);
            this.pnlCabecera.Controls.Add(this.lblCliente);
            this.pnlCabecera.Controls.Add(this.lblTextoCliente);
            this.pnlCabecera.Controls.Add(this.lblComprobante);
            this.pnlCabecera.Controls.Add(this.lblTextoComprobante);
            this.pnlCabecera.Controls.Add(this.lblFecha);
            this.pnlCabecera.Controls.Add(this.lblTextoFecha);
            this.pnlCabecera.Location = new System.Drawing.Point(12, 12);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(301, 144);
            this.pnlCabecera.TabIndex = 0;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(107, 112);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(189, 13);
            this.lblSaldo.TabIndex = 0;
            this.lblSaldo.Text = "label                                          Control1";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(107, 90);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(189, 13);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "label                                          Control1";
            // 
            // lblTextoTotal
            // 
            this.lblTextoTotal.Location = new System.Drawing.Point(5, 90);
            this.lblTextoTotal.Name = "lblTextoTotal";
            this.lblTextoTotal.Size = new System.Drawing.Size(93, 13);
            this.lblTextoTotal.TabIndex = 0;
            this.lblTextoTotal.Text = "label          Control1";
            // 
            // lblTextoSaldo
            // 
            this.lblTextoSaldo.Location = new System.Drawing.Point(5, 112);
            this.lblTextoSaldo.Name = "lblTextoSaldo";
            this.lblTextoSaldo.Size = new System.Drawing.Size(93, 13);
            this.lblTextoSaldo.TabIndex = 0;
            this.lblTextoSaldo.Text = "label          Control1";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(107, 68);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(189, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "label                                          Control1";
            // 
            // lblTextoCliente
            // 
            this.lblTextoCliente.Location = new System.Drawing.Point(5, 68);
            this.lblTextoCliente.Name = "lblTextoCliente";
            this.lblTextoCliente.Size = new System.Drawing.Size(93, 13);
            this.lblTextoCliente.TabIndex = 0;
            this.lblTextoCliente.Text = "label          Control1";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(107, 46);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(189, 13);
            this.lblComprobante.TabIndex = 0;
            this.lblComprobante.Text = "label                                          Control1";
            // 
            // lblTextoComprobante
            // 
            this.lblTextoComprobante.Location = new System.Drawing.Point(5, 46);
            this.lblTextoComprobante.Name = "lblTextoComprobante";
            this.lblTextoComprobante.Size = new System.Drawing.Size(93, 13);
            this.lblTextoComprobante.TabIndex = 0;
            this.lblTextoComprobante.Text = "label          Control1";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(107, 24);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(189, 13);
            this.lblFecha.TabIndex = 0;
            this.lblFecha.Text = "label                                          Control1";
            // 
            // lblTextoFecha
            // 
            this.lblTextoFecha.Location = new System.Drawing.Point(5, 24);
            this.lblTextoFecha.Name = "lblTextoFecha";
            this.lblTextoFecha.Size = new System.Drawing.Size(93, 13);
            this.lblTextoFecha.TabIndex = 0;
            this.lblTextoFecha.Text = "label          Control1";
            // 
            // pnlImporte
            // 
            this.pnlImporte.Controls.Add(this.lblNumeroRecibo);
            this.pnlImporte.Controls.Add(this.txtNumeroRecibo);
            this.pnlImporte.Controls.Add(this.chkCancelar);
            this.pnlImporte.Controls.Add(this.edtImporte);
            this.pnlImporte.Controls.Add(this.lblImporte);
            this.pnlImporte.Location = new System.Drawing.Point(12, 162);
            this.pnlImporte.Name = "pnlImporte";
            this.pnlImporte.Size = new System.Drawing.Size(301, 93);
            this.pnlImporte.TabIndex = 0;
            // 
            // lblNumeroRecibo
            // 
            this.lblNumeroRecibo.Location = new System.Drawing.Point(11, 71);
            this.lblNumeroRecibo.Name = "lblNumeroRecibo";
            this.lblNumeroRecibo.Size = new System.Drawing.Size(87, 13);
            this.lblNumeroRecibo.TabIndex = 11;
            this.lblNumeroRecibo.Text = "label        Control1";
            // 
            // txtNumeroRecibo
            // 
            this.txtNumeroRecibo.Location = new System.Drawing.Point(107, 68);
            this.txtNumeroRecibo.Name = "txtNumeroRecibo";
            this.txtNumeroRecibo.Properties.MaxLength = 12;
            this.txtNumeroRecibo.Properties.NullValuePrompt = "Digite el número de recibo";
            this.txtNumeroRecibo.Properties.ShowClearButton = false;
            this.txtNumeroRecibo.Properties.ShowSearchButton = false;
            this.txtNumeroRecibo.Size = new System.Drawing.Size(189, 20);
            this.txtNumeroRecibo.TabIndex = 10;
            // 
            // chkCancelar
            // 
            this.chkCancelar.Location = new System.Drawing.Point(107, 17);
            this.chkCancelar.Name = "chkCancelar";
            this.chkCancelar.Properties.Caption = "checkEdit1";
            this.chkCancelar.Size = new System.Drawing.Size(189, 19);
            this.chkCancelar.TabIndex = 0;
            this.chkCancelar.CheckedChanged += new System.EventHandler(this.chkCancelar_CheckedChanged);
            // 
            // edtImporte
            // 
            this.edtImporte.Location = new System.Drawing.Point(107, 42);
            this.edtImporte.Name = "edtImporte";
            this.edtImporte.Size = new System.Drawing.Size(189, 20);
            this.edtImporte.TabIndex = 1;
            this.edtImporte.EditValueChanged += new System.EventHandler(this.edtImporte_EditValueChanged);
            this.edtImporte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtImporte_KeyUp);
            this.edtImporte.Leave += new System.EventHandler(this.edtImporte_Leave);
            // 
            // lblImporte
            // 
            this.lblImporte.Location = new System.Drawing.Point(11, 45);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(87, 13);
            this.lblImporte.TabIndex = 0;
            this.lblImporte.Text = "label        Control1";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(164, 273);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(62, 30);
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Location = new System.Drawing.Point(99, 273);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(62, 30);
            this.btnAceptar.TabIndex = 15;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // FrmAbonoApartado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(325, 310);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.pnlImporte);
            this.Controls.Add(this.pnlCabecera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbonoApartado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAbonoApartado";
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImporte)).EndInit();
            this.pnlImporte.ResumeLayout(false);
            this.pnlImporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRecibo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlCabecera;
        private DevExpress.XtraEditors.PanelControl pnlImporte;
        private DevExpress.XtraEditors.LabelControl lblSaldo;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTextoSaldo;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl lblTextoCliente;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblTextoComprobante;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblTextoFecha;
        private DevExpress.XtraEditors.CheckEdit chkCancelar;
        private DevExpress.XtraEditors.TextEdit edtImporte;
        private DevExpress.XtraEditors.LabelControl lblImporte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.LabelControl lblTextoTotal;
        private DevExpress.XtraEditors.SearchControl txtNumeroRecibo;
        private DevExpress.XtraEditors.LabelControl lblNumeroRecibo;
    }
}
