/*
 * Hosts the security administration screens as tabs inside one DevExpress tab control, managed by
 * a GestorFormularioTab that the constructor creates right after the designer layout. When the
 * form is first shown, five child forms are built and added as tabs. Each child gets an edit
 * permission that is true for a special user and otherwise follows the shared
 * _permiteModificarSeguridad flag. SwitchSeguridad toggles that flag: turning it off applies at
 * once, while turning it on needs a login dialog whose user must authorize, after which every tab
 * is updated. Closing asks each child to close and cancels if one refuses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.UI.Compartido;
using PuntoVentas.UI.Util;

namespace PuntoVentas.UI
{
    public class FrmSeguridad : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Holds the tiendas tab form so it stays reachable from outside; it is assigned only in
        /// AgregaFormularioTiendas, so it is null until the form has been shown.
        /// </summary>
        public FrmTiendas formularioTiendas;
        /// <summary>
        /// Starts false, becomes true only after ComprobarUsuario gets an authorized login, and
        /// goes back to false through SwitchSeguridad.
        /// </summary>
        private bool _permiteModificarSeguridad;
        private GestorFormularioTab _gestorFormularioTabs;
        private IContainer components;
        private XtraTabControl tabControlSeguridad;

        public FrmSeguridad(Modulo modulo)
            : base(modulo)
        {
            // The order matters: InitializeComponent creates tabControlSeguridad, and
            // IniciarGestorTabs passes that control to GestorFormularioTab, so swapping these
            // calls would hand it a null control.
            InitializeComponent();
            AsignarTextosAControles();
            IniciarGestorTabs();
        }

        /// <summary>
        ///     Agrega el formulario tiendas y los muestro dentro de un tab de la clase. asigno el permiso de modificación del
        ///     formulario
        /// </summary>
        private void AgregaFormularioTiendas()
        {
            formularioTiendas = new FrmTiendas(this);
            // A special user can always edit; any other user gets the current flag, which is false
            // at first load unless SwitchSeguridad has already succeeded.
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                formularioTiendas.PermiteModificarInformacion = true;
            }
            else
            {
                formularioTiendas.PermiteModificarInformacion = _permiteModificarSeguridad;
            }
            _gestorFormularioTabs.AgregarTabFormulario(StringFormsUtil._segTextTabTiendaSeg, formularioTiendas,
                StringFormsUtil._segTooltipSegTabTienda);
        }

        /// <summary>
        ///     Agrega el formulario Clonar permisos y los muestro dentro de un tab de la clase. asigno el permiso de modificación
        ///     del formulario
        /// </summary>
        private void AgregarFormularioClonarPerfiles()
        {
            FrmClonarPermisos clonar = new FrmClonarPermisos(this);
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                clonar.PermiteModificarInformacion = true;
            }
            else
            {
                clonar.PermiteModificarInformacion = _permiteModificarSeguridad;
            }
            _gestorFormularioTabs.AgregarTabFormulario(StringFormsUtil._segTextTabClonarSeg, clonar,
                StringFormsUtil._segTooltipSegTabClonar);
        }

        /// <summary>
        ///     Agrega el formulario mi negocio y los muestro dentro de un tab de la clase. asigno el permiso de modificación del
        ///     formulario
        /// </summary>
        private void AgregarFormularioMiNegocio()
        {
            FrmMiNegocio formulario = new FrmMiNegocio(this);
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                formulario.PermiteModificarInformacion = true;
            }
            else
            {
                formulario.PermiteModificarInformacion = _permiteModificarSeguridad;
            }
            _gestorFormularioTabs.AgregarTabFormulario(StringFormsUtil._segTextTabGeneralSeg, formulario,
                StringFormsUtil._segTooltipSegTabGeneral);
        }

        /// <summary>
        ///     Agrega el formulario usuarios y los muestro dentro de un tab de la clase. asigno el permiso de modificación del
        ///     formulario
        /// </summary>
        private void AgregarFormularioUsuarios()
        {
            FrmUsuarios usuarios = new FrmUsuarios(this);
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                usuarios.PermiteModificarInformacion = true;
            }
            else
            {
                usuarios.PermiteModificarInformacion = _permiteModificarSeguridad;
            }
            _gestorFormularioTabs.AgregarTabFormulario(StringFormsUtil._segTextTabUsuarioSeg, usuarios,
                StringFormsUtil._segTooltipSegTabUsuario);
        }

        /// <summary>
        ///     Agrega el formulario perfiles y los muestro dentro de un tab de la clase. asigno el permiso de modificación del
        ///     formulario
        /// </summary>
        private void AgregarFormularioPerfiles()
        {
            frmPerfiles perfiles = new frmPerfiles(this);
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                perfiles.PermiteModificarInformacion = true;
            }
            else
            {
                perfiles.PermiteModificarInformacion = _permiteModificarSeguridad;
            }

            _gestorFormularioTabs.AgregarTabFormulario(StringFormsUtil._segTextTabPerfilSeg, perfiles,
                StringFormsUtil._segTooltipSegTabPerfil);
        }

        /// <summary>
        /// Returns true when a child form refused to close, which the FormClosing handler turns
        /// into a cancel. Each child gets its parent tab control and its own TabFormulario before
        /// Close is called. The loop stops at the first form that refuses and selects that tab, so
        /// forms after it are not asked to close.
        /// </summary>
        private bool CierraTodos()
        {
            foreach (TabFormulario formulario in _gestorFormularioTabs.ListarFormularios())
            {
                formulario.Formulario._TabPadre = tabControlSeguridad;
                formulario.Formulario._tabhijo = formulario;
                formulario.Formulario.Close();
                if (!formulario.Formulario._PermiteCerrar)
                {
                    _gestorFormularioTabs.SeleccionaTab(formulario);
                    return true;
                }
            }
            return false;
        }

        private void IniciarGestorTabs()
        {
            _gestorFormularioTabs = new GestorFormularioTab(tabControlSeguridad);
        }

        /// <summary>
        /// Unlike the Agregar methods, this ignores UsuarioEspecial, so switching the lock off also
        /// sets false for a special user's tabs. Each tab form is used as a FormularioTabSeguridad.
        /// </summary>
        private void ActualizarPermisoFormularios()
        {
            foreach (var formulario in _gestorFormularioTabs.ListarFormularios())
            {
                (formulario.Formulario as FormularioTabSeguridad).PermiteModificarInformacion =
                    _permiteModificarSeguridad;
            }
        }

        private void MostrarAviso(string mensaje)
        {
            FrmDialogo msg = new FrmDialogo();
            msg.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                FrmDialogo.ImagenDialogo.intetrogacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        private void ComprobarUsuario()
        {
            // The login asks for the LISTAR permission on MANTENIMIENTO_USUARIOS under the
            // administrative-configuration login type, and it starts from the currently logged-in
            // user.
            var frmLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, Modulo.MANTENIMIENTO_USUARIOS, (int)TiposPermiso.LISTAR) { _tipoLogueo = FrmLogin.TipoDeLogueo.ModificarConfiguracionesAdministrativas };
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                // A canceled dialog or a user who does not authorize leaves the flag false, and
                // only the second case shows the admin-only notice.
                if (!frmLogin.InformacionUsuarioLogeado.Autoriza())
                {
                    MostrarAviso(StringFormsUtil._segMsjAlertModSoloAdmin);
                    return;
                }
                frmLogin.Dispose();
                _permiteModificarSeguridad = true;
                ActualizarPermisoFormularios();
            }
        }


        void FrmSeguridad_Shown(object sender, EventArgs e)
        {
            // Tabs are built on Shown rather than in the constructor, and drawing is suspended
            // while all five are added. The call order sets the tab order, with Mi negocio first,
            // and it is the tab selected through index 0.
            DrawingControl.SuspendDrawing(this);
            AgregarFormularioMiNegocio();
            AgregarFormularioUsuarios();
            AgregarFormularioPerfiles();
            AgregaFormularioTiendas();
            AgregarFormularioClonarPerfiles();
            tabControlSeguridad.SelectedTabPageIndex = 0;
            DrawingControl.ResumeDrawing(this);
        }

        private void AsignarTextosAControles()
        {
            Text = StringFormsUtil._segNameFormSeguridad;
        }

        /// <summary>
        /// Acts as a lock toggle: when editing is allowed it removes it with no prompt, and when it
        /// is not allowed it goes through ComprobarUsuario, which can leave it locked.
        /// </summary>
        public void SwitchSeguridad()
        {
            if (_permiteModificarSeguridad)
            {
                _permiteModificarSeguridad = false;
                ActualizarPermisoFormularios();
            }
            else
            {
                ComprobarUsuario();
            }
        }

        private void FrmSeguridad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel to true keeps this form open when any child tab refused to close.
            e.Cancel = CierraTodos();
        }


        /// <summary>
        ///     se usa para actualizar el icono del boton de modificacion
        /// </summary>
        /// <param name="boton"></param>
        public void ActualizarIconoBoton(SimpleButton boton)
        {
            // While unlocked, the button shows the unlock image with the lock text, so it offers
            // the opposite action. While locked it shows the lock image with the unlock text.
            // Callers should call this again after SwitchSeguridad to keep the button in step.
            if (_permiteModificarSeguridad)
            {
                boton.Image = Properties.Resources._08_Desbloquear;
                boton.ToolTip = StringFormsUtil._segTooltipSegBtnBloqueo;
                boton.Text = StringFormsUtil._genTextoBotonBloquear;
                return;
            }

            boton.Image = Properties.Resources._09_Bloquear;
            boton.ToolTip = StringFormsUtil._segTooltipSegBtnDesbloq;
            boton.Text = StringFormsUtil._genTextoBotonDesBloquear;
        }

        private void tabControlSeguridad_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer component container, if one exists, before the base form cleans
        /// up.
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
        /// Designer layout: the tab control sits 27 pixels below the top and is anchored on all
        /// sides, so it fills the 656 by 448 client area below that strip. The Closing and Shown
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            tabControlSeguridad = new XtraTabControl();
            ((ISupportInitialize)tabControlSeguridad).BeginInit();
            SuspendLayout();
            // 
            // tabControlSeguridad
            // 
            tabControlSeguridad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlSeguridad.Location = new Point(0, 27);
            tabControlSeguridad.Margin = new Padding(2);
            tabControlSeguridad.Name = "tabControlSeguridad";
            tabControlSeguridad.Size = new Size(656, 421);
            tabControlSeguridad.TabIndex = 0;
            tabControlSeguridad.SelectedPageChanged += tabControlSeguridad_SelectedPageChanged;
            // 
            // FrmSeguridad
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(656, 448);
            Controls.Add(tabControlSeguridad);
            Margin = new Padding(2);
            Name = "FrmSeguridad";
            Text = "Seguridad";
            FormClosing += FrmSeguridad_FormClosing;
            Shown += FrmSeguridad_Shown;
            ((ISupportInitialize)tabControlSeguridad).EndInit();
            ResumeLayout(false);
        }
    }
}
