/*
 * Runs the credential check in one of three modes, chosen by the constructor and _tipoLogueo: a
 * full sign-in, re-entry of the session user's credentials, or authorization of an operation by a
 * user holding a permission. The Aceptar button calls Ingresar, which sends the credentials to the
 * matching method on GestorUsuarios and closes the form with OK only on success. A full sign-in
 * can take two presses: when the user has several stores, the first press fills and shows the
 * store list and sets _eligiendoTienda, and the second reads the choice. Editing the user name
 * resets that state, and every failure shows a FrmDialogo message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Inicio de sesion del sistema y autorizacion de operaciones.
    /// Con el constructor vacio inicia sesion: valida usuario y contraseña, tienda, bodegas,
    /// primer ingreso y vigencia de la contraseña. Con (usuario, modulo, permiso) pide las
    /// credenciales de quien autoriza y registra la autorizacion.
    /// Devuelve OK y deja el usuario en InformacionUsuarioLogeado.
    /// </summary>
    public class FrmLogin : XtraForm
    {
        /// <summary>Motivos de logueo (valor de _tipoLogueo).</summary>
        public enum TipoLogueo
        {
            /// <summary>
            /// These values match the TipoDeLogueo constants.
            /// </summary>
            InicioSistema = 1,
            CambioUsuario = 2,
            ModificarConfiguracionesAdministrativas = 3,
            ReingresoCredenciales = 4,
            AutorizarOperacion = 5
        }

        /// <summary>Los mismos motivos como enteros, para asignarlos directo a _tipoLogueo.</summary>
        public static class TipoDeLogueo
        {
            public const int InicioSistema = 1, CambioUsuario = 2, ModificarConfiguracionesAdministrativas = 3,
                             ReingresoCredenciales = 4, AutorizarOperacion = 5;
        }

        /// <summary>
        /// A public field set by callers. Only ReingresoCredenciales is checked, and only in the
        /// three-argument mode, because _usuarioSolicita is set only there. Any other value leads
        /// to sign-in or authorization.
        /// </summary>
        public int _tipoLogueo = (int)TipoLogueo.InicioSistema;

        /// <summary>Usuario que ingreso o autorizo; null hasta que el ingreso es correcto.</summary>
        public Usuario InformacionUsuarioLogeado { get; private set; }

        /// <summary>
        /// All checks and records go through this one instance for the life of the form.
        /// </summary>
        private readonly GestorUsuarios _gestor = new GestorUsuarios();
        private readonly bool _autorizacion;
        private readonly Usuario _usuarioSolicita;
        private readonly int _codModulo, _codPermiso;
        /// <summary>
        /// Filled on the first press and reused on the second, when the choice is read from the
        /// combo.
        /// </summary>
        private List<Tienda> _tiendas;
        /// <summary>
        /// True between the press that shows the store list and the press that reads the choice.
        /// </summary>
        private bool _eligiendoTienda;

        private readonly Label lblUsuario = new Label { Text = StringFormsUtil._logLblUsuario, AutoSize = true, Location = new Point(20, 24) };
        private readonly TextBox edtUsuario = new TextBox { Name = "edtUsuario", Location = new Point(130, 20), Width = 200 };
        private readonly Label lblContrasena = new Label { Text = StringFormsUtil._logLblContrasena, AutoSize = true, Location = new Point(20, 58) };
        private readonly TextBox edtContrasena = new TextBox { Name = "edtContrasena", Location = new Point(130, 54), Width = 200, UseSystemPasswordChar = true };
        private readonly Label lblTienda = new Label { Text = StringFormsUtil._logLblTienda, AutoSize = true, Location = new Point(20, 92), Visible = false };
        private readonly ComboBox cmbTienda = new ComboBox { Name = "cmbTienda", Location = new Point(130, 88), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList, Visible = false, DisplayMember = "Nombre" };
        private readonly LinkLabel lnkRecuperar = new LinkLabel { Name = "lnkRecuperar", Text = StringFormsUtil._logLblRecordarContrasena, AutoSize = true, Location = new Point(20, 128) };
        private readonly SimpleButton btnAceptar = new SimpleButton { Name = "btnAceptar", Text = StringFormsUtil._genTextBtnAceptar, Location = new Point(150, 160), Size = new Size(85, 28) };
        /// <summary>
        /// Only Cancelar has a DialogResult and closes the form by itself. Aceptar leaves the form
        /// open until Ingresar succeeds.
        /// </summary>
        private readonly SimpleButton btnCancelar = new SimpleButton { Name = "btnCancelar", Text = StringFormsUtil._genTextBtnCancelar, Location = new Point(245, 160), Size = new Size(85, 28), DialogResult = DialogResult.Cancel };

        public FrmLogin()
        {
            Name = "FrmLogin";
            Text = StringFormsUtil._logTitInicioSesion;
            Icon = Resources.PV7;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(350, 200);
            Controls.AddRange(new Control[] { lblUsuario, edtUsuario, lblContrasena, edtContrasena, lblTienda, cmbTienda, lnkRecuperar, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            btnAceptar.Click += btnAceptar_Click;
            lnkRecuperar.LinkClicked += (s, e) => new FrmRecuperarConstrasena().ShowDialog(this);
            // Any change to the user name hides the store list, so the next press reloads the
            // stores for the new name.
            edtUsuario.TextChanged += (s, e) => OcultarTiendas();
        }

        /// <summary>
        /// Autorizacion: otro usuario (o el mismo, al reingresar) digita sus credenciales y debe
        /// tener el permiso codPermiso sobre el modulo codModulo en la tienda del usuario que solicita.
        /// </summary>
        public FrmLogin(Usuario usuario, int codModulo, int codPermiso) : this()
        {
            // This flag sends Ingresar to re-entry or authorization instead of a full sign-in.
            _autorizacion = true;
            _usuarioSolicita = usuario;
            _codModulo = codModulo;
            _codPermiso = codPermiso;
            Text = StringFormsUtil._logTitAutorizacion;
            lnkRecuperar.Visible = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Re-entry fills in the session user's name and puts the cursor in the password box.
            if (_tipoLogueo == (int)TipoLogueo.ReingresoCredenciales && _usuarioSolicita != null)
            {
                Text = StringFormsUtil._logTitReingreso;
                edtUsuario.Text = _usuarioSolicita.NombreUsuario;
                edtContrasena.Focus();
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // On failure the form stays open, because every failing path has already shown its own
            // message.
            if (Ingresar(edtUsuario.Text, edtContrasena.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Valida las credenciales segun el modo del formulario (lo que hace el boton Aceptar, sin
        /// cerrar el formulario). True deja el usuario en InformacionUsuarioLogeado.
        /// </summary>
        public bool Ingresar(string usuario, string password)
        {
            // A null name becomes empty and the name is trimmed. The password is not trimmed, so
            // leading or trailing spaces count.
            usuario = (usuario ?? "").Trim();
            if (usuario == "" || string.IsNullOrEmpty(password))
            {
                Mensaje(StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia);
                return false;
            }
            try
            {
                return !_autorizacion ? IniciarSesion(usuario, password)
                     : _tipoLogueo == (int)TipoLogueo.ReingresoCredenciales ? Reingresar(usuario, password)
                     : Autorizar(usuario, password);
            }
            catch (Exception ex)
            {
                // Any exception from the manager or from the nested forms becomes an error message
                // and a false result, which keeps the form open.
                Mensaje(ex.Message, FrmDialogo.ImagenDialogo.Error);
                return false;
            }
        }

        private bool IniciarSesion(string nombreUsuario, string password)
        {
            Usuario usuario;
            if (!_gestor.Login(nombreUsuario, password, out usuario))
                return CredencialesIncorrectas();

            // Instalacion nueva: sin bodegas se piden los nombres de tienda y bodega y se cambia
            // el usuario y la contraseña por defecto.
            if (_gestor.PrimerIngresoSistema(usuario.Id))
            {
                // Cancelling the first-time setup ends this attempt without a signed-in user.
                using (var primerIngreso = new FrmDefineNombresPrimerIngreso())
                    if (primerIngreso.ShowDialog(this) != DialogResult.OK)
                        return false;
            }

            // A false result can also mean the store list was just shown and a second press is
            // expected.
            if (!ElegirTienda(usuario))
                return false;

            // Special users skip the expiry check. Others are checked only when secure passwords
            // are in use and their password is no longer current.
            if (!usuario.UsuarioEspecial && _gestor.UtilizaPasswordSeguro() && !_gestor.PasswordVigente(usuario.Id))
            {
                Mensaje(StringFormsUtil._logMsjPasswordVencido, FrmDialogo.ImagenDialogo.Advertencia);
                // Cancelling the password change stops the sign-in. The store choice stays, so the
                // next press reads the combo again.
                using (var cambio = new FrmCambioPassword(usuario.Id))
                    if (cambio.ShowDialog(this) != DialogResult.OK)
                        return false;
            }

            // Warehouses are loaded for the chosen store. The main one is preferred, then the
            // first in the list. With none, Id_bodega keeps the value set by Login.
            usuario.bodegas = _gestor.ObtenerBodegasDisponibles(usuario.Id, usuario.tienda.Id);
            var bodega = usuario.BodegaPrincipal ?? usuario.bodegas.FirstOrDefault();
            if (bodega != null)
                usuario.Id_bodega = bodega.Id;

            InformacionUsuarioLogeado = usuario;
            return true;
        }

        /// <summary>
        /// Con una sola tienda la toma directo; con varias muestra la lista y espera a que el
        /// usuario elija y vuelva a aceptar.
        /// </summary>
        private bool ElegirTienda(Usuario usuario)
        {
            if (!_eligiendoTienda)
            {
                // Rows are grouped by store id, so a store that comes back in several rows is
                // listed once, under the name from its first row. Example: three rows for store 7
                // and two for store 9 give two stores, and the combo is shown.
                _tiendas = _gestor.ObtenerTiendasDisponibles(usuario.Id)
                                  .GroupBy(t => t.tda_id_idt)
                                  .Select(g => new Tienda { Id = g.Key, Nombre = g.First().tda_nombre_nbr })
                                  .ToList();
                if (_tiendas.Count == 0)
                {
                    Mensaje(StringFormsUtil._logMsjSinTiendas, FrmDialogo.ImagenDialogo.Advertencia);
                    return false;
                }
                if (_tiendas.Count > 1)
                {
                    cmbTienda.DataSource = _tiendas;
                    // The chained assignment sets the label and combo visible and marks that the
                    // choice is pending.
                    lblTienda.Visible = cmbTienda.Visible = _eligiendoTienda = true;
                    cmbTienda.Focus();
                    Mensaje(StringFormsUtil._logMsjSeleccioneTienda, FrmDialogo.ImagenDialogo.Informacion);
                    // Returns false so the form stays open for the user to pick a store and press
                    // Aceptar again.
                    return false;
                }
            }
            // On the second press the store comes from the combo, and with a single store it is
            // the only one in the list. With no selected item the result is false and no message
            // is shown.
            usuario.tienda = _eligiendoTienda ? (Tienda)cmbTienda.SelectedItem : _tiendas[0];
            return usuario.tienda != null;
        }

        private void OcultarTiendas()
        {
            lblTienda.Visible = cmbTienda.Visible = _eligiendoTienda = false;
        }

        /// <summary>El usuario de la sesion vuelve a digitar sus credenciales (sesion inactiva).</summary>
        private bool Reingresar(string nombreUsuario, string password)
        {
            Usuario usuario;
            if (!_gestor.Login(nombreUsuario, password, out usuario))
                return CredencialesIncorrectas();
            // The new Login result takes the session user's store and warehouses, so re-entry
            // skips the store choice, first-time setup and password expiry checks.
            usuario.tienda = _usuarioSolicita.tienda;
            usuario.bodegas = _usuarioSolicita.bodegas;
            usuario.Id_bodega = _usuarioSolicita.Id_bodega;
            InformacionUsuarioLogeado = usuario;
            return true;
        }

        private bool Autorizar(string nombreUsuario, string password)
        {
            Usuario autoriza;
            bool conPermiso;
            // A failure with a returned user and no permission means the credentials were valid
            // but lacked the permission. Any other failure is treated as wrong credentials.
            if (!_gestor.Autorizar(nombreUsuario, password, _codModulo, _codPermiso, _usuarioSolicita.tienda, out autoriza, out conPermiso))
            {
                if (autoriza != null && !conPermiso)
                {
                    Mensaje(StringFormsUtil._logMsjSinPermisoAutorizar, FrmDialogo.ImagenDialogo.Advertencia);
                    return false;
                }
                return CredencialesIncorrectas();
            }
            // The authorization is recorded only after a successful check, linking the authorizer
            // to the requesting user, module, permission and store.
            _gestor.RegistrarAutorizacion(autoriza.Id, _usuarioSolicita.Id, _codModulo, _codPermiso, _usuarioSolicita.tienda);
            InformacionUsuarioLogeado = autoriza;
            return true;
        }

        private bool CredencialesIncorrectas()
        {
            Mensaje(StringFormsUtil._logMsjCredencialesIncorrectas, FrmDialogo.ImagenDialogo.Error);
            // Only the password is cleared, and the user name stays for the retry.
            edtContrasena.Text = "";
            edtContrasena.Focus();
            return false;
        }

        private void Mensaje(string mensaje, FrmDialogo.ImagenDialogo imagen)
        {
            // Each message opens a new modal dialog with the shared title and a single Aceptar
            // button, and its result is ignored.
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, imagen, FrmDialogo.BotonDialogo.Aceptar);
        }
    }
}
