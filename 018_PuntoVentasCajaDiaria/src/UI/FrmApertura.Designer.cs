namespace PuntoVentas.CajaDiaria.UI
{
    partial class FrmApertura
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; de lo contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApertura));
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblncaja = new DevExpress.XtraEditors.LabelControl();
            this.lblImporte = new DevExpress.XtraEditors.LabelControl();
            this.lblValorFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblValorCaja = new DevExpress.XtraEditors.LabelControl();
            this.edtImporte = new DevExpress.XtraEditors.TextEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(18, 7);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(29, 13);
            this.lblFecha.TabIndex = 0;
            this.lblFecha.Text = "Fecha";
            // 
            // lblncaja
            // 
            this.lblncaja.Location = new System.Drawing.Point(12, 38);
            this.lblncaja.Name = "lblncaja";
            this.lblncaja.Size = new System.Drawing.Size(35, 13);
            this.lblncaja.TabIndex = 1;
            this.lblncaja.Text = "N° caja";
            // 
            // lblImporte
            // 
            this.lblImporte.Location = new System.Drawing.Point(9, 70);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(38, 13);
            this.lblImporte.TabIndex = 2;
            this.lblImporte.Text = "Importe";
            // 
            // lblValorFecha
            // 
            this.lblValorFecha.Location = new System.Drawing.Point(52, 7);
            this.lblValorFecha.Name = "lblValorFecha";
            this.lblValorFecha.Size = new System.Drawing.Size(63, 13);
            this.lblValorFecha.TabIndex = 3;
            this.lblValorFecha.Text = "labelControl4";
            // 
            // lblValorCaja
            // 
            this.lblValorCaja.Location = new System.Drawing.Point(52, 38);
            this.lblValorCaja.Name = "lblValorCaja";
            this.lblValorCaja.Size = new System.Drawing.Size(63, 13);
            this.lblValorCaja.TabIndex = 4;
            this.lblValorCaja.Text = "labelControl5";
            // 
            // edtImporte
            // 
            this.edtImporte.Location = new System.Drawing.Point(52, 67);
            this.edtImporte.Name = "edtImporte";
            this.edtImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtImporte.Size = new System.Drawing.Size(121, 20);
            this.edtImporte.TabIndex = 5;
            this.edtImporte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtImporte_KeyUp);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(12, 113);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(102, 113);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtImporte);
            this.panelControl1.Controls.Add(this.lblValorCaja);
            this.panelControl1.Controls.Add(this.lblValorFecha);
            this.panelControl1.Controls.Add(this.lblImporte);
            this.panelControl1.Controls.Add(this.lblncaja);
            this.panelControl1.Controls.Add(this.lblFecha);
            this.panelControl1.Location = new System.Drawing.Point(2, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(184, 99);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // FrmApertura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(189, 148);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmApertura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Apertura de caja";
            this.Shown += new System.EventHandler(this.FrmApertura_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblncaja;
        private DevExpress.XtraEditors.LabelControl lblImporte;
        private DevExpress.XtraEditors.LabelControl lblValorFecha;
        private DevExpress.XtraEditors.LabelControl lblValorCaja;
        private DevExpress.XtraEditors.TextEdit edtImporte;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
