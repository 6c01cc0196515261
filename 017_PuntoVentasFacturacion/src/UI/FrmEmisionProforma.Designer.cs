namespace PuntoVentas.Facturacion.UI
{
    partial class FrmEmisionProforma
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmisionProforma));
            this.radioMoneda = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblComentarios = new DevExpress.XtraEditors.LabelControl();
            this.lblTiempoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lblCondicionesPago = new DevExpress.XtraEditors.LabelControl();
            this.lblAtenciaA = new DevExpress.XtraEditors.LabelControl();
            this.lblVigenciaOferta = new DevExpress.XtraEditors.LabelControl();
            this.lblImporteTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTextMontoTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoNomrbreCliente = new DevExpress.XtraEditors.LabelControl();
            this.edtTiempoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.edtCondicionesPago = new DevExpress.XtraEditors.TextEdit();
            this.edtComentarios = new DevExpress.XtraEditors.MemoEdit();
            this.edtAtencionA = new DevExpress.XtraEditors.TextEdit();
            this.edtVigencia = new DevExpress.XtraEditors.CustomDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiempoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicionesPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencionA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigencia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigencia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioMoneda
            // 
            this.radioMoneda.EditValue = 0;
            this.radioMoneda.Location = new System.Drawing.Point(10, 257);
            this.radioMoneda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioMoneda.Name = "radioMoneda";
            this.radioMoneda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioMoneda.Properties.Appearance.Options.UseBackColor = true;
            this.radioMoneda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioMoneda.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Imprimir en moneda principal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Imprimir en moneda secundaria")});
            this.radioMoneda.Size = new System.Drawing.Size(357, 56);
            this.radioMoneda.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(187, 336);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(62, 30);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(122, 336);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(62, 30);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblComentarios);
            this.panelControl1.Controls.Add(this.lblTiempoEntrega);
            this.panelControl1.Controls.Add(this.lblCondicionesPago);
            this.panelControl1.Controls.Add(this.lblAtenciaA);
            this.panelControl1.Controls.Add(this.lblVigenciaOferta);
            this.panelControl1.Controls.Add(this.lblImporteTotal);
            this.panelControl1.Controls.Add(this.lblTextMontoTotal);
            this.panelControl1.Controls.Add(this.lblNombreCliente);
            this.panelControl1.Controls.Add(this.lblTextoNomrbreCliente);
            this.panelControl1.Controls.Add(this.edtTiempoEntrega);
            this.panelControl1.Controls.Add(this.edtCondicionesPago);
            this.panelControl1.Controls.Add(this.edtComentarios);
            this.panelControl1.Controls.Add(this.edtAtencionA);
            this.panelControl1.Controls.Add(this.edtVigencia);
            this.panelControl1.Location = new System.Drawing.Point(10, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(357, 242);
            this.panelControl1.TabIndex = 22;
            // 
            // lblComentarios
            // 
            this.lblComentarios.Location = new System.Drawing.Point(35, 153);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.Size = new System.Drawing.Size(102, 13);
            this.lblComentarios.TabIndex = 7;
            this.lblComentarios.Text = "label             Control1";
            // 
            // lblTiempoEntrega
            // 
            this.lblTiempoEntrega.Location = new System.Drawing.Point(35, 131);
            this.lblTiempoEntrega.Name = "lblTiempoEntrega";
            this.lblTiempoEntrega.Size = new System.Drawing.Size(102, 13);
            this.lblTiempoEntrega.TabIndex = 7;
            this.lblTiempoEntrega.Text = "label             Control1";
            // 
            // lblCondicionesPago
            // 
            this.lblCondicionesPago.Location = new System.Drawing.Point(26, 109);
            this.lblCondicionesPago.Name = "lblCondicionesPago";
            this.lblCondicionesPago.Size = new System.Drawing.Size(111, 13);
            this.lblCondicionesPago.TabIndex = 7;
            this.lblCondicionesPago.Text = "label                Control1";
            // 
            // lblAtenciaA
            // 
            this.lblAtenciaA.Location = new System.Drawing.Point(35, 86);
            this.lblAtenciaA.Name = "lblAtenciaA";
            this.lblAtenciaA.Size = new System.Drawing.Size(102, 13);
            this.lblAtenciaA.TabIndex = 7;
            this.lblAtenciaA.Text = "label             Control1";
            // 
            // lblVigenciaOferta
            // 
            this.lblVigenciaOferta.Location = new System.Drawing.Point(35, 63);
            this.lblVigenciaOferta.Name = "lblVigenciaOferta";
            this.lblVigenciaOferta.Size = new System.Drawing.Size(102, 13);
            this.lblVigenciaOferta.TabIndex = 7;
            this.lblVigenciaOferta.Text = "label             Control1";
            // 
            // lblImporteTotal
            // 
            this.lblImporteTotal.Location = new System.Drawing.Point(147, 40);
            this.lblImporteTotal.Name = "lblImporteTotal";
            this.lblImporteTotal.Size = new System.Drawing.Size(117, 13);
            this.lblImporteTotal.TabIndex = 7;
            this.lblImporteTotal.Text = "label                  Control1";
            // 
            // lblTextMontoTotal
            // 
            this.lblTextMontoTotal.Location = new System.Drawing.Point(35, 40);
            this.lblTextMontoTotal.Name = "lblTextMontoTotal";
            this.lblTextMontoTotal.Size = new System.Drawing.Size(102, 13);
            this.lblTextMontoTotal.TabIndex = 7;
            this.lblTextMontoTotal.Text = "label             Control1";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreCliente.Location = new System.Drawing.Point(147, 17);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(201, 13);
            this.lblNombreCliente.TabIndex = 7;
            this.lblNombreCliente.Text = "label                                              Control1";
            // 
            // lblTextoNomrbreCliente
            // 
            this.lblTextoNomrbreCliente.Location = new System.Drawing.Point(35, 17);
            this.lblTextoNomrbreCliente.Name = "lblTextoNomrbreCliente";
            this.lblTextoNomrbreCliente.Size = new System.Drawing.Size(102, 13);
            this.lblTextoNomrbreCliente.TabIndex = 7;
            this.lblTextoNomrbreCliente.Text = "label             Control1";
            // 
            // edtTiempoEntrega
            // 
            this.edtTiempoEntrega.Location = new System.Drawing.Point(147, 128);
            this.edtTiempoEntrega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtTiempoEntrega.Name = "edtTiempoEntrega";
            this.edtTiempoEntrega.Properties.MaxLength = 150;
            this.edtTiempoEntrega.Size = new System.Drawing.Size(199, 20);
            this.edtTiempoEntrega.TabIndex = 5;
            // 
            // edtCondicionesPago
            // 
            this.edtCondicionesPago.Location = new System.Drawing.Point(147, 106);
            this.edtCondicionesPago.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtCondicionesPago.Name = "edtCondicionesPago";
            this.edtCondicionesPago.Properties.MaxLength = 150;
            this.edtCondicionesPago.Size = new System.Drawing.Size(199, 20);
            this.edtCondicionesPago.TabIndex = 4;
            // 
            // edtComentarios
            // 
            this.edtComentarios.Location = new System.Drawing.Point(147, 151);
            this.edtComentarios.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtComentarios.Name = "edtComentarios";
            this.edtComentarios.Properties.MaxLength = 300;
            this.edtComentarios.Size = new System.Drawing.Size(199, 78);
            this.edtComentarios.TabIndex = 6;
            // 
            // edtAtencionA
            // 
            this.edtAtencionA.Location = new System.Drawing.Point(147, 83);
            this.edtAtencionA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtAtencionA.Name = "edtAtencionA";
            this.edtAtencionA.Properties.MaxLength = 150;
            this.edtAtencionA.Size = new System.Drawing.Size(199, 20);
            this.edtAtencionA.TabIndex = 3;
            // 
            // edtVigencia
            // 
            this.edtVigencia.EditValue = null;
            this.edtVigencia.Location = new System.Drawing.Point(147, 60);
            this.edtVigencia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtVigencia.Name = "edtVigencia";
            this.edtVigencia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtVigencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVigencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVigencia.Size = new System.Drawing.Size(86, 20);
            this.edtVigencia.TabIndex = 2;
            // 
            // FrmEmisionProforma
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(381, 383);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.radioMoneda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(463, 518);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(397, 422);
            this.Name = "FrmEmisionProforma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Emisión de proforma";
            this.Shown += new System.EventHandler(this.FrmEmisionProforma_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiempoEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicionesPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencionA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigencia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigencia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioMoneda;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit edtTiempoEntrega;
        private DevExpress.XtraEditors.TextEdit edtCondicionesPago;
        private DevExpress.XtraEditors.MemoEdit edtComentarios;
        private DevExpress.XtraEditors.TextEdit edtAtencionA;
        private DevExpress.XtraEditors.CustomDateEdit edtVigencia;
        private DevExpress.XtraEditors.LabelControl lblComentarios;
        private DevExpress.XtraEditors.LabelControl lblTiempoEntrega;
        private DevExpress.XtraEditors.LabelControl lblCondicionesPago;
        private DevExpress.XtraEditors.LabelControl lblAtenciaA;
        private DevExpress.XtraEditors.LabelControl lblVigenciaOferta;
        private DevExpress.XtraEditors.LabelControl lblImporteTotal;
        private DevExpress.XtraEditors.LabelControl lblTextMontoTotal;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.LabelControl lblTextoNomrbreCliente;
    }
}
