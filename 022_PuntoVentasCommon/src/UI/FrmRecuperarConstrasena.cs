/*
 * Runs a password-recovery dialog: the user types an email address, and the button calls
 * EnviarDatos. EnviarDatos checks internet access, then looks up the accounts for that address
 * through GestorUsuarios. It builds an HTML mail listing each account's name, login and decrypted
 * password, and sends it over an SMTP client configured from appSettings. Each failed step shows a
 * warning dialog and stops; success shows an information dialog and sets DialogResult. The
 * constructor must run InitializeComponent before AsignarTextosControles, because the latter
 * writes to controls the former creates.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.UI{
    public class FrmRecuperarConstrasena : XtraForm
    {
        private IContainer components;
        private PictureEdit pictureEdit1;
        private LabelControl lblMensaje;
        private LabelControl lblDirecion;
        private TextEdit edtCorreo;
        private SimpleButton btnEnviarDatos;

        #region [ Constructor ]
        public FrmRecuperarConstrasena(){
            InitializeComponent();
            AsignarTextosControles();
        }
        #endregion [ Constructor ]
        #region [ Metodos ]
        /// <summary>
        /// Overwrites the designer's placeholder texts with StringFormsUtil strings and applies
        /// MascarasUtil's mail mask to edtCorreo.
        /// </summary>
        private void AsignarTextosControles(){
            Text = StringFormsUtil._logLblRecordarContrasena;
            Icon = Resources.PV7;
            lblMensaje.Text = StringFormsUtil._logLblMsjRecuperarContrasenaForm;
            lblDirecion.Text = StringFormsUtil._logLblDirecionCorreo;
            edtCorreo.Properties.NullValuePrompt = StringFormsUtil._logNVPEdtCorreo;
            btnEnviarDatos.Text = StringFormsUtil._logTextBtnEnviarDatos;
            edtCorreo.ToolTip = StringFormsUtil._logToolTipEdtCorreoRecuperar;
            btnEnviarDatos.ToolTip = StringFormsUtil._logToolTipBtnEnviarDatos;
            MascarasUtil.AplicaMascaraCorreo(edtCorreo);
        }
        /// <summary>
        /// Every early return leaves DialogResult unset, so the form stays open and the user can
        /// try again.
        /// </summary>
        private void EnviarDatos(){
            if (!ConecxionInternet.AccesoInternet()){
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._logMsjNOConecionInternet,
                                      FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }
            // The lookup uses the text exactly as typed. Only a null result counts as not found;
            // an empty list goes on and sends a mail with no account rows.
            List<seg_usuario> listUsuarios = new GestorUsuarios().ObtenerListaUsuarios(edtCorreo.Text);
            if (listUsuarios == null){
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._logMsjCorreoNoencontrado,
                                      FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }
            if (!EnviarCorreoRecuperacionUsuario(edtCorreo.Text, listUsuarios)){
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._logMsjCorreoNoEnviado,
                                      FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._logMsjCorreoEnviado, FrmDialogo.ImagenDialogo.Informacion,
                                  FrmDialogo.BotonDialogo.Ok);
            // Setting DialogResult ends a ShowDialog call with OK, which closes the form.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Each setting is read from appSettings on every call, and a missing key falls back to a
        /// built-in default; for example, with no pv:port the port is 587. Convert.ToInt32 and
        /// Convert.ToBoolean throw FormatException on malformed values. Both senders call this
        /// outside their try blocks, so such an exception reaches the caller instead of becoming
        /// false.
        /// </summary>
        private static SmtpClient ObtenerSTMPServer(){
            return new SmtpClient{
                Host =
                    ConfigurationManager.AppSettings["pv:smtpServer"] != null
                        ? ConfigurationManager.AppSettings["pv:smtpServer"]
                        : "smtp.live.com",
                Port =
                    ConfigurationManager.AppSettings["pv:port"] != null
                        ? Convert.ToInt32(ConfigurationManager.AppSettings["pv:port"])
                        : 587,
                UseDefaultCredentials = false,
                Credentials =
                    new NetworkCredential(
                        ConfigurationManager.AppSettings["pv:sender"] != null
                            ? ConfigurationManager.AppSettings["pv:sender"]
                            : "recuperacion@pv-correo.example",
                        ConfigurationManager.AppSettings["pv:senderPassword"] != null
                            ? new PasswordHash().DesencriptarTexto(ConfigurationManager.AppSettings["pv:senderPassword"])
                            : new PasswordHash().DesencriptarTexto("ENCRYPTED_SENDER_PASSWORD_PLACEHOLDER")),
                EnableSsl = ConfigurationManager.AppSettings["pv:useSSL"] != null
                        ? Convert.ToBoolean(ConfigurationManager.AppSettings["pv:useSSL"])
                        : true,
                DeliveryMethod = SmtpDeliveryMethod.Network
            };
        }
        /// <summary>
        /// Single-account variant: Resources.RecuperarContraseña gets the user as {0} and the
        /// password as {1}, and the result is sent as the HTML body.
        /// </summary>
        public bool EnviarCorreoRecuperacionUsuario(string correo, String usuario, String contrasena)
        {
            var mailformat =
                String.Format(Resources.RecuperarContraseña, usuario, contrasena);

            var mail = new MailMessage
            {
                Body = mailformat,
                From =
                    new MailAddress(
                        ConfigurationManager.AppSettings["pv:mailAddress"] != null
                            ? ConfigurationManager.AppSettings["pv:mailAddress"]
                            : "recuperacion@pv-correo.example", "soporte@pv-correo.example")
            };

            // MailAddressCollection.Add throws FormatException for a malformed address. This call
            // is outside the try block, so the exception propagates rather than returning false.
            mail.To.Add(correo);
            mail.Subject = StringFormsUtil._logMsjAsuntoCorreoRecuperar;
            mail.IsBodyHtml = true;

            var smtpClient = ObtenerSTMPServer();
            // Any failure inside Send, such as network, authentication or server rejection,
            // collapses to false and the exception detail is discarded.
            try
            {
                smtpClient.Send(mail);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Appends one three-row HTML fragment per account, then places the whole concatenation as
        /// {0} of Resources.RecuperarContraseñaVarios. With two accounts, hipertext ends up holding
        /// six tr rows in list order.
        /// </summary>
        public bool EnviarCorreoRecuperacionUsuario(string correo, List<seg_usuario> usuarios){
            string hipertext = string.Empty;
            foreach (var usu in usuarios)
            {
                string format =
                    "<tr> <td style='font-family: helvetica; padding: 0px 10px 0px 50px; color: #666666; font-size: 18px; line-height: 24px;text-align:left'>\r\n                  \tNombre del usuario:\r\n                \t</td>\r\n                \t<td style='font-family: helvetica; font-weight: bold;padding: 0px 0px 0px 10px; color: #000000; font-size: 18px; line-height: 24px;text-align:left'>\r\n                  \t{0}\r\n                \t</td>\r\n                </tr>\r\n                    <tr> <td style='font-family: helvetica; padding: 0px 10px 0px 50px; color: #666666; font-size: 18px; line-height: 24px;text-align:left'>\r\n                  \tUsuario:\r\n                \t</td>\r\n                \t<td style='font-family: helvetica; font-weight: bold;padding: 0px 0px 0px 10px; color: #000000; font-size: 18px; line-height: 24px;text-align:left'>\r\n                  \t{1}\r\n                \t</td>\r\n                </tr>\r\n                <tr>\r\n                \t<td style='font-family: helvetica; padding: 0px 10px 50px 50px; color: #666666; font-size: 18px; line-height: 24px;text-align:left; width:60pt'>\r\n                  \tContraseña:\r\n                \t</td>\r\n                \t<td style='font-family: helvetica; font-weight: bold;padding: 0px 0px 50px 10px; color: #000000; font-size: 18px; line-height: 24px;text-align:left'>\r\n                  \t{2}\r\n                \t</td>\r\n                    </tr>";
                // {0} is the display name, {1} the login, and {2} the password decrypted from
                // usr_pass_cre. A new PasswordHash is created for each account.
                hipertext += String.Format(format,usu.usr_nombre_nbr,usu.usr_usuario_cre,(new PasswordHash()).DesencriptarTexto(usu.usr_pass_cre));
            }

            var mailformat =
                String.Format(Resources.RecuperarContraseñaVarios, hipertext);

            var mail = new MailMessage
            {
                Body = mailformat,
                From =
                    new MailAddress(
                        ConfigurationManager.AppSettings["pv:mailAddress"] != null ? ConfigurationManager.AppSettings["pv:mailAddress"] : "recuperacion@pv-correo.example", "soporte@pv-correo.example")
            };
            
            mail.To.Add(correo);
            mail.Subject = StringFormsUtil._logMsjAsuntoCorreoRecuperar;
            mail.IsBodyHtml = true;

            // The client is created per send with the current configuration, so changes to
            // appSettings apply to the next attempt.
            var smtpClient = ObtenerSTMPServer();
            try{
                smtpClient.Send(mail);
                return true;
            } catch (Exception){
                return false;
            }
        }
        #endregion [ Metodos ]
        #region [ Eventos Controles ]
        /// <summary>
        /// Wired to the button's Click event in InitializeComponent.
        /// </summary>
        private void btnEnviarDatos_Click(object sender, EventArgs e){
            EnviarDatos();
        }
        #endregion

        /// <summary>
        /// Disposes the component container only when it exists and disposal is explicit, then lets
        /// the base form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style construction: BeginInit and SuspendLayout come before the property
        /// assignments, and EndInit and ResumeLayout after, so the changes apply as one batch. The
        /// texts set here are later replaced by AsignarTextosControles. The form is a fixed 380×318
        /// window with no maximize or minimize box, and the image is docked across the top.
        /// </summary>
        private void InitializeComponent()
        {
            pictureEdit1 = new PictureEdit();
            lblMensaje = new LabelControl();
            lblDirecion = new LabelControl();
            edtCorreo = new TextEdit();
            btnEnviarDatos = new SimpleButton();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)edtCorreo.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit1
            // 
            pictureEdit1.Cursor = Cursors.Default;
            pictureEdit1.Dock = DockStyle.Top;
            pictureEdit1.EditValue = Resources.ImagenLogin;
            pictureEdit1.ImeMode = ImeMode.NoControl;
            pictureEdit1.Location = new Point(0, 0);
            pictureEdit1.Margin = new Padding(0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new Size(380, 178);
            pictureEdit1.TabIndex = 8;
            // 
            // lblMensaje
            // 
            lblMensaje.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lblMensaje.Location = new Point(12, 181);
            lblMensaje.Name = "lblMensaje";
            lblMensaje.Size = new Size(356, 47);
            lblMensaje.TabIndex = 9;
            lblMensaje.Text = "lblMensaje";
            // 
            // lblDirecion
            // 
            lblDirecion.Location = new Point(12, 247);
            lblDirecion.Name = "lblDirecion";
            lblDirecion.Size = new Size(92, 13);
            lblDirecion.TabIndex = 10;
            lblDirecion.Text = "Direccion de correo";
            // 
            // edtCorreo
            // 
            edtCorreo.Location = new Point(110, 244);
            edtCorreo.Name = "edtCorreo";
            edtCorreo.Properties.NullValuePromptShowForEmptyValue = true;
            edtCorreo.Size = new Size(258, 20);
            edtCorreo.TabIndex = 11;
            // 
            // btnEnviarDatos
            // 
            btnEnviarDatos.Location = new Point(142, 283);
            btnEnviarDatos.Name = "btnEnviarDatos";
            btnEnviarDatos.Size = new Size(96, 23);
            btnEnviarDatos.TabIndex = 12;
            btnEnviarDatos.Click += new EventHandler(btnEnviarDatos_Click);
            // 
            // FrmRecuperarConstrasena
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(380, 318);
            Controls.Add(btnEnviarDatos);
            Controls.Add(edtCorreo);
            Controls.Add(lblDirecion);
            Controls.Add(lblMensaje);
            Controls.Add(pictureEdit1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRecuperarConstrasena";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FrmRecuperarConstrasena";
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)edtCorreo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
