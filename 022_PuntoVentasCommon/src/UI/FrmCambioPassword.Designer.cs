namespace PuntoVentas.Common.UI
{
    partial class FrmCambioPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambioPassword));
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtContrasena = new DevExpress.XtraEditors.TextEdit();
            this.edtContrasenaActual = new DevExpress.XtraEditors.TextEdit();
            this.edtValidacionContrasena = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasenaActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidacionContrasena.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnAceptar.Location = new System.Drawing.Point(111, 145);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(140, 30);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.ToolTip = "Cambiar contraseña de acceso";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(75, 63);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 16);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Nueva contraseña";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 28);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Contraseña actual";
            // 
            // edtContrasena
            // 
            this.edtContrasena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtContrasena.Location = new System.Drawing.Point(184, 59);
            this.edtContrasena.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtContrasena.Name = "edtContrasena";
            this.edtContrasena.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.edtContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.edtContrasena.Properties.MaxLength = 30;
            this.edtContrasena.Properties.PasswordChar = '*';
            this.edtContrasena.Size = new System.Drawing.Size(311, 22);
            this.edtContrasena.TabIndex = 1;
            this.edtContrasena.ToolTip = "Ingrese la nueva clave de acceso";
            this.edtContrasena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtContrasena_KeyPress);
            this.edtContrasena.Leave += new System.EventHandler(this.edtContrasena_Leave);
            // 
            // edtContrasenaActual
            // 
            this.edtContrasenaActual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtContrasenaActual.Location = new System.Drawing.Point(184, 25);
            this.edtContrasenaActual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtContrasenaActual.Name = "edtContrasenaActual";
            this.edtContrasenaActual.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.edtContrasenaActual.Properties.Appearance.Options.UseBackColor = true;
            this.edtContrasenaActual.Properties.MaxLength = 30;
            this.edtContrasenaActual.Properties.PasswordChar = '*';
            this.edtContrasenaActual.Size = new System.Drawing.Size(311, 22);
            this.edtContrasenaActual.TabIndex = 0;
            this.edtContrasenaActual.ToolTip = "Ingrese su clave de acceso actual.";
            this.edtContrasenaActual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtContrasenaActual_KeyPress);
            // 
            // edtValidacionContrasena
            // 
            this.edtValidacionContrasena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValidacionContrasena.Location = new System.Drawing.Point(184, 94);
            this.edtValidacionContrasena.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtValidacionContrasena.Name = "edtValidacionContrasena";
            this.edtValidacionContrasena.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.edtValidacionContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.edtValidacionContrasena.Properties.MaxLength = 30;
            this.edtValidacionContrasena.Properties.PasswordChar = '*';
            this.edtValidacionContrasena.Size = new System.Drawing.Size(311, 22);
            this.edtValidacionContrasena.TabIndex = 2;
            this.edtValidacionContrasena.ToolTip = "Ingrese la nueva clave de acceso";
            this.edtValidacionContrasena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtValidacionContrasena_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 97);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(143, 16);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Validación de contraseña";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(282, 145);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(140, 30);
            this.btnCancelar.TabIndex = 13;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.ToolTip = "Cancelar cambios y salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmCambioPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 192);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtValidacionContrasena);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtContrasena);
            this.Controls.Add(this.edtContrasenaActual);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCambioPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambiar Clave de Acceso de Usuario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCambioPassword_FormClosing);
            this.Shown += new System.EventHandler(this.FrmCambioPassword_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasenaActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidacionContrasena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtContrasena;
        private DevExpress.XtraEditors.TextEdit edtContrasenaActual;
        private DevExpress.XtraEditors.TextEdit edtValidacionContrasena;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
