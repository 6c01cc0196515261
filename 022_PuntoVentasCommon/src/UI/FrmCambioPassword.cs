/*
 * Runs a modal dialog in which a user, identified by the Guid given to the constructor, types the
 * current password and then the new one twice. Pressing Enter moves focus from field to field, and
 * leaving the new-password field checks the value against the GestorUsuarios rules. Accept runs
 * CambiarContrasena, which checks the three fields in order and then asks GestorUsuarios to store
 * the change. On failure it sets the title and icon fields that btnAceptar_Click reads to show the
 * error. Closing without an OK result can end the whole application, depending on the
 * GestorUsuarios checks in FrmCambioPassword_FormClosing.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

#endregion

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Dialogo para cambiar la clave de un usuario.
    /// </summary>
    public partial class FrmCambioPassword : XtraForm
    {
        /// <summary>
        /// Set once by the constructor and sent with the change request. FormClosing also passes it
        /// to PasswordVigente.
        /// </summary>
        private Guid _idUsuario;
        /// <summary>
        /// Title and icon of the last failure, written by CambiarContrasena or
        /// ValidaNuevaContraseña next to the message. They must be set before MostrarError reads
        /// them.
        /// </summary>
        private string _tituloMsj;
        private FrmDialogo.ImagenDialogo _iconoMsj;

        /// <summary>
        /// Dialogo para cambiar la clave de un usuario.
        /// </summary>
        public FrmCambioPassword(Guid idUsuario)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the StringFormsUtil texts replace the literals the
            // designer assigned.
            AsignarTextosAControles();

            InicializarControles();
            _idUsuario = idUsuario;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Disabled while the change runs so a second click cannot send it twice. It is turned
            // back on only on failure, because success closes the form.
            btnAceptar.Enabled = false;
            var mensaje = StringFormsUtil._genVacio;
            if (CambiarContrasena(out mensaje))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._passMsjInfoCambioPassCorrect,
                                      FrmDialogo.ImagenDialogo.Informacion,
                                      FrmDialogo.BotonDialogo.Ok);
                // Setting OK before Close matters, because FormClosing only considers exiting the
                // application when the result is not OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MostrarError(_tituloMsj, mensaje, _iconoMsj);
                btnAceptar.Enabled = true;
            }
        }

        private void MostrarError(string titulo, string mensaje, FrmDialogo.ImagenDialogo icono)
        {
            new FrmDialogo().Show(titulo,
                                  mensaje,
                                  icono,
                                  FrmDialogo.BotonDialogo.Ok);
        }

        /// <summary>
        /// Realiza la logica necesaria para cambiar la clave de un usuario
        /// </summary>
        /// <param name="mensaje">Mensaje que se retorna si ocurre un error</param>
        /// <returns>Verdadero, en caso que se realice el cambio, falso en caso
        /// contrario</returns>
        private bool CambiarContrasena(out string mensaje)
        {
            // Checks run in order and the first failure returns. With both the current and new
            // fields empty, only the current-password message is produced.
            mensaje = StringFormsUtil._genVacio;
            // Convert.ToString gives an empty string for a null EditValue, so an untouched editor
            // reaches the length checks with length 0.
            var passActual = Convert.ToString(edtContrasenaActual.EditValue);
            var passNuevo = Convert.ToString(edtContrasena.EditValue);
            var passConfirmacion = Convert.ToString(edtValidacionContrasena.EditValue);
            // se valida que se digite la contraseña actual
            if (passActual.Length <= 0)
            {
                _tituloMsj = StringFormsUtil._genTitMsjCYLERIX;
                mensaje = StringFormsUtil._passMsjAlertSolicitaPassActual;
                _iconoMsj = FrmDialogo.ImagenDialogo.Advertencia;
                ValidacionUtil.ValorRequerido(edtContrasenaActual);
                return false;
            }
            // se valida que se digite la nueva contraseña
            if (passNuevo.Length <= 0)
            {
                _tituloMsj = StringFormsUtil._genTitMsjCYLERIX;
                mensaje = StringFormsUtil._passMsjAlertSolicitaNuevoPass;
                _iconoMsj = FrmDialogo.ImagenDialogo.Advertencia;
                ValidacionUtil.ValorRequerido(edtContrasena);
                return false;
            }
            // se valida que la confirmación coincida con la nueva contraseña
            if (!passNuevo.Equals(passConfirmacion))
            {
                // The comparison is ordinal and case-sensitive, so "Abc" against "abc" fails here
                // and the confirmation editor is marked.
                _tituloMsj = StringFormsUtil._genTitMsjError;
                mensaje = StringFormsUtil._passMsjErrorCambioPassIncorrect;
                _iconoMsj = FrmDialogo.ImagenDialogo.Error;
                ValidacionUtil.ValorRequerido(edtValidacionContrasena);
                return false;
            }
            var gestor = new GestorUsuarios();
            // The strength rule applies only when UtilizaPasswordSeguro returns true. It repeats
            // the check made on leaving the field, so the rule holds at submit time whichever way
            // focus moved.
            if (gestor.UtilizaPasswordSeguro() && !gestor.PasswordValido(passNuevo))
            {
                // The number from CantidadCaracterPassSeguro is appended to the text. If it
                // returned 8, the message would end in 8.
                string mensajeErrorPassInvalido = StringFormsUtil._passMsjErrorPassInvalidoSeguridad +
                                                  gestor.CantidadCaracterPassSeguro();
                _tituloMsj = StringFormsUtil._genTitMsjError;
                mensaje = mensajeErrorPassInvalido;
                _iconoMsj = FrmDialogo.ImagenDialogo.Error;
                edtContrasena.Focus();
                edtContrasena.SelectAll();
                return false;
            }

            // se realiza el cambio de contraseña
            var usuarioPassword = new UsuarioCambioPassword
                                      {
                                          PasswordActual = passActual,
                                          NuevoPassword = passNuevo,
                                          ConfirmacionNuevoPassword = passConfirmacion,
                                          IdUsuario = _idUsuario
                                      };

            // Reached only after all local checks pass. A false result gives a generic error with
            // no further detail.
            var seCambio = gestor.CambioPassword(usuarioPassword);

            if (!seCambio)
            {
                _tituloMsj = StringFormsUtil._genTitMsjError;
                mensaje = StringFormsUtil._passMsjErrorCambioPass;
                _iconoMsj = FrmDialogo.ImagenDialogo.Error;
                return false;
            }
            return true;
        }

        private void FrmCambioPassword_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than in the constructor, because the editor cannot take
            // focus before the form is visible.
            edtContrasenaActual.Focus();
        }

        private void AsignarTextosAControles()
        {
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnAceptar.ToolTip = StringFormsUtil._pasTooltipBtnAceptar;
            labelControl2.Text = StringFormsUtil._passLblNuevaContrasena;
            labelControl1.Text = StringFormsUtil._passLblContrasenaActual;
            edtContrasena.ToolTip = StringFormsUtil._passTooltipEdtNuevaContrasena;
            edtContrasenaActual.ToolTip = StringFormsUtil._passTooltipEdtContrasenaActual;
            edtValidacionContrasena.ToolTip = StringFormsUtil._passTooltipEdtValidacionContrasena;
            labelControl3.Text = StringFormsUtil._passLblValidacionContrasena;
            btnCancelar.ToolTip = StringFormsUtil._passTooltipBtnCancelar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            Text = StringFormsUtil._passNameFormCambPass;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Close then raises FormClosing with this Cancel result, which can still lead to
            // Application.Exit there.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InicializarControles()
        {
            // Marks the three editors as required through ValidacionUtil. CambiarContrasena later
            // flags the one that failed with ValorRequerido.
            ValidacionUtil.ControlRequerido(edtContrasena);
            ValidacionUtil.ControlRequerido(edtContrasenaActual);
            ValidacionUtil.ControlRequerido(edtValidacionContrasena);
        }

        private void FrmCambioPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            var gestor = new GestorUsuarios();

            // Si el usuario cancelo el cambio o no cambia la password, se cierra la app.
            if (DialogResult != DialogResult.OK && gestor.UtilizaPasswordSeguro() && !gestor.PasswordVigente(_idUsuario))
            {
                // Exits the application when the dialog ends without OK while
                // UtilizaPasswordSeguro is true and PasswordVigente is false for this user. This
                // means cancelling or closing the window does not let that user continue.
                Application.Exit();
            }
        }

        private void edtContrasena_Leave(object sender, EventArgs e)
        {
            // An empty field is skipped here, and CambiarContrasena reports it when Accept is
            // pressed.
            if (!edtContrasena.Text.Equals(""))
            {
                ValidaNuevaContraseña();
            }
        }

        private bool ValidaNuevaContraseña()
        {
            string mensaje = StringFormsUtil._genVacio;
            var gestor = new GestorUsuarios();
            // When UtilizaPasswordSeguro is false, every value passes, so the method returns true
            // on that path too.
            if (gestor.UtilizaPasswordSeguro())
            {
                if (!gestor.PasswordValido(edtContrasena.Text))
                {
                    string mensajeErrorPassInvalido = StringFormsUtil._passMsjErrorPassInvalidoSeguridad +
                                                      gestor.CantidadCaracterPassSeguro();
                    _tituloMsj = StringFormsUtil._genTitMsjError;
                    mensaje = mensajeErrorPassInvalido;
                    _iconoMsj = FrmDialogo.ImagenDialogo.Error;
                    // Unlike CambiarContrasena, this method shows the error itself, then puts
                    // focus back on the field with its text selected.
                    MostrarError(_tituloMsj, mensaje, _iconoMsj);
                    edtContrasena.Focus();
                    edtContrasena.SelectAll();
                    return false;
                }
                return true;
            }
            return true;
        }

        private void edtContrasena_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to the carriage-return char that Enter produces in KeyPress.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // A non-empty value moves on to the confirmation only if it passes validation,
                // while an empty value moves on directly.
                if (!edtContrasena.Text.Equals(""))
                {
                    if (ValidaNuevaContraseña())
                        edtValidacionContrasena.Focus();
                }
                else
                {
                    edtValidacionContrasena.Focus();
                }
            }
        }

        private void edtValidacionContrasena_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Enter only moves focus to Accept; the change still needs Accept to be pressed.
                btnAceptar.Focus();
            }
        }

        private void edtContrasenaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Enter in the current-password field advances to the new-password field without
                // any check.
                edtContrasena.Focus();
            }
        }
    }
}
