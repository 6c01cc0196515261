namespace PuntoVentas.Common.UI
{
    partial class FrmDefineNombresPrimerIngreso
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
            this.grpBodega = new DevExpress.XtraEditors.GroupControl();
            this.edtNombBodega = new DevExpress.XtraEditors.TextEdit();
            this.grpTienda = new DevExpress.XtraEditors.GroupControl();
            this.edtNombTienda = new DevExpress.XtraEditors.TextEdit();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.lblSaludo = new DevExpress.XtraEditors.LabelControl();
            this.grpPassword = new DevExpress.XtraEditors.GroupControl();
            this.edtPassword = new DevExpress.XtraEditors.TextEdit();
            this.edtVerificaPass = new DevExpress.XtraEditors.TextEdit();
            this.grpUsuario = new DevExpress.XtraEditors.GroupControl();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblSaludo2 = new DevExpress.XtraEditors.LabelControl();
            this.grpValidaPassword = new DevExpress.XtraEditors.GroupControl();
            this.lblRangoPass = new DevExpress.XtraEditors.LabelControl();
            this.grpCorreoElectronico = new DevExpress.XtraEditors.GroupControl();
            this.edtCorreo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBodega)).BeginInit();
            this.grpBodega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTienda)).BeginInit();
            this.grpTienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombTienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).BeginInit();
            this.grpPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVerificaPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUsuario)).BeginInit();
            this.grpUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValidaPassword)).BeginInit();
            this.grpValidaPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCorreoElectronico)).BeginInit();
            this.grpCorreoElectronico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBodega
            // 
            this.grpBodega.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpBodega.AppearanceCaption.Options.UseFont = true;
            this.grpBodega.AppearanceCaption.Options.UseTextOptions = true;
            this.grpBodega.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpBodega.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpBodega.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpBodega.Controls.Add(this.edtNombBodega);
            this.grpBodega.Location = new System.Drawing.Point(80, 558);
            this.grpBodega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpBodega.Name = "grpBodega";
            this.grpBodega.Size = new System.Drawing.Size(345, 65);
            this.grpBodega.TabIndex = 32;
            this.grpBodega.Text = "Nombre de Bodega";
            // 
            // edtNombBodega
            // 
            this.edtNombBodega.Location = new System.Drawing.Point(50, 35);
            this.edtNombBodega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtNombBodega.Name = "edtNombBodega";
            this.edtNombBodega.Properties.MaxLength = 150;
            this.edtNombBodega.Size = new System.Drawing.Size(263, 20);
            this.edtNombBodega.TabIndex = 8;
            // 
            // grpTienda
            // 
            this.grpTienda.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.grpTienda.Appearance.Options.UseFont = true;
            this.grpTienda.Appearance.Options.UseTextOptions = true;
            this.grpTienda.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpTienda.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpTienda.AppearanceCaption.Options.UseFont = true;
            this.grpTienda.AppearanceCaption.Options.UseTextOptions = true;
            this.grpTienda.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpTienda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpTienda.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpTienda.Controls.Add(this.edtNombTienda);
            this.grpTienda.Location = new System.Drawing.Point(80, 475);
            this.grpTienda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpTienda.Name = "grpTienda";
            this.grpTienda.Size = new System.Drawing.Size(345, 65);
            this.grpTienda.TabIndex = 31;
            this.grpTienda.Text = "Nombre de Tienda";
            // 
            // edtNombTienda
            // 
            this.edtNombTienda.Location = new System.Drawing.Point(50, 35);
            this.edtNombTienda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtNombTienda.Name = "edtNombTienda";
            this.edtNombTienda.Properties.MaxLength = 40;
            this.edtNombTienda.Size = new System.Drawing.Size(263, 20);
            this.edtNombTienda.TabIndex = 7;
            // 
            // btnContinuar
            // 
            this.btnContinuar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnContinuar.Location = new System.Drawing.Point(194, 639);
            this.btnContinuar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(120, 24);
            this.btnContinuar.TabIndex = 9;
            this.btnContinuar.Text = "Continuar";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // lblSaludo
            // 
            this.lblSaludo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSaludo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSaludo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSaludo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSaludo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaludo.Location = new System.Drawing.Point(12, 11);
            this.lblSaludo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSaludo.Name = "lblSaludo";
            this.lblSaludo.Size = new System.Drawing.Size(481, 80);
            this.lblSaludo.TabIndex = 23;
            this.lblSaludo.Text = "¡Bienvenido a su sistema Punto de Ventas 7!\r\n\r\nPara utilizar el sistema debe configurar su usuario y la contraseña, por favor ingrese la información en los campos correspondientes.";
            // 
            // grpPassword
            // 
            this.grpPassword.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpPassword.AppearanceCaption.Options.UseFont = true;
            this.grpPassword.AppearanceCaption.Options.UseTextOptions = true;
            this.grpPassword.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpPassword.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpPassword.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpPassword.Controls.Add(this.edtPassword);
            this.grpPassword.Location = new System.Drawing.Point(78, 213);
            this.grpPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Size = new System.Drawing.Size(345, 67);
            this.grpPassword.TabIndex = 27;
            this.grpPassword.Text = "Contraseña";
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(50, 35);
            this.edtPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Properties.Mask.EditMask = "^(?=.*[A-Z])(?=.*\\d)(?!.*(.)\\1\\1)[a-zA-Z0-9@]{6,12}$";
            this.edtPassword.Properties.MaxLength = 200;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(263, 20);
            this.edtPassword.TabIndex = 2;
            // 
            // edtVerificaPass
            // 
            this.edtVerificaPass.Location = new System.Drawing.Point(50, 35);
            this.edtVerificaPass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtVerificaPass.Name = "edtVerificaPass";
            this.edtVerificaPass.Properties.Mask.EditMask = "^(?=.*[A-Z])(?=.*\\d)(?!.*(.)\\1\\1)[a-zA-Z0-9@]{6,12}$";
            this.edtVerificaPass.Properties.MaxLength = 200;
            this.edtVerificaPass.Properties.PasswordChar = '*';
            this.edtVerificaPass.Size = new System.Drawing.Size(263, 20);
            this.edtVerificaPass.TabIndex = 3;
            // 
            // grpUsuario
            // 
            this.grpUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.grpUsuario.Appearance.Options.UseFont = true;
            this.grpUsuario.Appearance.Options.UseTextOptions = true;
            this.grpUsuario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpUsuario.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpUsuario.AppearanceCaption.Options.UseFont = true;
            this.grpUsuario.AppearanceCaption.Options.UseTextOptions = true;
            this.grpUsuario.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpUsuario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpUsuario.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpUsuario.Controls.Add(this.edtUsuario);
            this.grpUsuario.Location = new System.Drawing.Point(78, 143);
            this.grpUsuario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpUsuario.Name = "grpUsuario";
            this.grpUsuario.Size = new System.Drawing.Size(345, 65);
            this.grpUsuario.TabIndex = 26;
            this.grpUsuario.Text = "Nuevo Usuario";
            // 
            // edtUsuario
            // 
            this.edtUsuario.Location = new System.Drawing.Point(50, 35);
            this.edtUsuario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.Properties.MaxLength = 200;
            this.edtUsuario.Size = new System.Drawing.Size(263, 20);
            this.edtUsuario.TabIndex = 1;
            // 
            // lblSaludo2
            // 
            this.lblSaludo2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSaludo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSaludo2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSaludo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSaludo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaludo2.Location = new System.Drawing.Point(12, 425);
            this.lblSaludo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSaludo2.Name = "lblSaludo2";
            this.lblSaludo2.Size = new System.Drawing.Size(481, 46);
            this.lblSaludo2.TabIndex = 29;
            this.lblSaludo2.Text = "Por defecto existe una tienda principal y una bodegaprincipal, si desea modificar sus nombres realicelo ahora.";
            // 
            // grpValidaPassword
            // 
            this.grpValidaPassword.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpValidaPassword.AppearanceCaption.Options.UseFont = true;
            this.grpValidaPassword.AppearanceCaption.Options.UseTextOptions = true;
            this.grpValidaPassword.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpValidaPassword.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpValidaPassword.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpValidaPassword.Controls.Add(this.edtVerificaPass);
            this.grpValidaPassword.Location = new System.Drawing.Point(78, 284);
            this.grpValidaPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpValidaPassword.Name = "grpValidaPassword";
            this.grpValidaPassword.Size = new System.Drawing.Size(345, 67);
            this.grpValidaPassword.TabIndex = 28;
            this.grpValidaPassword.Text = "Validación de Contraseña";
            // 
            // lblRangoPass
            // 
            this.lblRangoPass.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblRangoPass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRangoPass.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRangoPass.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRangoPass.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRangoPass.Location = new System.Drawing.Point(10, 95);
            this.lblRangoPass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRangoPass.Name = "lblRangoPass";
            this.lblRangoPass.Size = new System.Drawing.Size(481, 45);
            this.lblRangoPass.TabIndex = 31;
            this.lblRangoPass.Text = "La contraseña debe combinar mayúsculas y minú\r\nsculas y el rango de caracteres debe estar entre 8 y 15";
            // 
            // grpCorreoElectronico
            // 
            this.grpCorreoElectronico.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grpCorreoElectronico.AppearanceCaption.Options.UseFont = true;
            this.grpCorreoElectronico.AppearanceCaption.Options.UseTextOptions = true;
            this.grpCorreoElectronico.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpCorreoElectronico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.grpCorreoElectronico.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpCorreoElectronico.Controls.Add(this.edtCorreo);
            this.grpCorreoElectronico.Location = new System.Drawing.Point(80, 355);
            this.grpCorreoElectronico.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpCorreoElectronico.Name = "grpCorreoElectronico";
            this.grpCorreoElectronico.Size = new System.Drawing.Size(345, 67);
            this.grpCorreoElectronico.TabIndex = 30;
            this.grpCorreoElectronico.Text = "Validación de Contraseña";
            // 
            // edtCorreo
            // 
            this.edtCorreo.Location = new System.Drawing.Point(50, 35);
            this.edtCorreo.Name = "edtCorreo";
            this.edtCorreo.Size = new System.Drawing.Size(263, 20);
            this.edtCorreo.TabIndex = 6;
            // 
            // FrmDefineNombresPrimerIngreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 679);
            this.Controls.Add(this.grpValidaPassword);
            this.Controls.Add(this.lblRangoPass);
            this.Controls.Add(this.grpCorreoElectronico);
            this.Controls.Add(this.lblSaludo2);
            this.Controls.Add(this.grpPassword);
            this.Controls.Add(this.grpUsuario);
            this.Controls.Add(this.grpBodega);
            this.Controls.Add(this.grpTienda);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.lblSaludo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDefineNombresPrimerIngreso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Primer Ingreso al Sistema";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDefineNombresPrimerIngreso_FormClosing);
            this.Shown += new System.EventHandler(this.FrmDefineNombresPrimerIngreso_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpBodega)).EndInit();
            this.grpBodega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNombBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTienda)).EndInit();
            this.grpTienda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNombTienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).EndInit();
            this.grpPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVerificaPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUsuario)).EndInit();
            this.grpUsuario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValidaPassword)).EndInit();
            this.grpValidaPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCorreoElectronico)).EndInit();
            this.grpCorreoElectronico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpBodega;
        private DevExpress.XtraEditors.TextEdit edtNombBodega;
        private DevExpress.XtraEditors.GroupControl grpTienda;
        private DevExpress.XtraEditors.TextEdit edtNombTienda;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.LabelControl lblSaludo;
        private DevExpress.XtraEditors.GroupControl grpPassword;
        private DevExpress.XtraEditors.TextEdit edtPassword;
        private DevExpress.XtraEditors.GroupControl grpUsuario;
        private DevExpress.XtraEditors.TextEdit edtUsuario;
        private DevExpress.XtraEditors.LabelControl lblSaludo2;
        private DevExpress.XtraEditors.TextEdit edtVerificaPass;
        private DevExpress.XtraEditors.GroupControl grpValidaPassword;
        private DevExpress.XtraEditors.LabelControl lblRangoPass;
        private DevExpress.XtraEditors.GroupControl grpCorreoElectronico;
        private DevExpress.XtraEditors.TextEdit edtCorreo;
    }
}
