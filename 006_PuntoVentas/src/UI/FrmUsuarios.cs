/*
 * Lets an operator list, filter, create, edit and delete system users, with their contact entries,
 * profile picture and assigned vendor, and shows the profile/store pairs already linked to each
 * one. Picking a user in the list loads that entity into the controls; the New button swaps in an
 * empty entity and sets the adding flag. Saving runs in two steps: ActualizaContexto first copies
 * the controls either into the selected entity or into the registration model ru, then Guardar
 * validates the form and hands the data to CtrlUsuario. _usuarioSeleccionado and agregandoUsuario
 * are the state every handler reads to decide which path applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using seg_usuario = PuntoVentas.EntidadesAccesoDatos.seg_usuario;
using seg_usuario_comunicacion = PuntoVentas.EntidadesAccesoDatos.seg_usuario_comunicacion;

namespace PuntoVentas.UI
{
    public partial class FrmUsuarios : Compartido.FormularioTabSeguridad
    {
        /// <summary>
        /// Entity currently shown in the form: the list's selected item when editing, or a fresh
        /// instance while adding; contact edits and saves all act on it.
        /// </summary>
        private PuntoVentas.EntidadesAccesoDatos.seg_usuario _usuarioSeleccionado;
        /// <summary>
        /// True between the New button and a successful registration; it decides whether saving
        /// registers through ru or updates _usuarioSeleccionado.
        /// </summary>
        private bool agregandoUsuario;
        /// <summary>
        /// Same list that backs the type lookup; used to find the e-mail type and to choose the
        /// input mask for a contact.
        /// </summary>
        private List<par_tipo_comunicacion> listaTiposComunicacion;

        /// <summary>
        /// Its _db context is registered with the base form and shared with the contact-grid
        /// helper.
        /// </summary>
        private readonly Controladores.CtrlUsuario _controladorUsuario = new CtrlUsuario();

        /// <summary>
        /// Built by ModificarUsuario only when a new matching password was typed, otherwise null;
        /// Guardar passes it along with the updated entity.
        /// </summary>
        private AdminCambioPassword informacionCambioPass;
        /// <summary>
        /// Id of the vendor whose code is "0", used as the default vendor; stays Guid.Empty if no
        /// vendor has that code.
        /// </summary>
        private Guid _vendedorSistema = Guid.Empty;
        /// <summary>
        /// This user id is refused by EliminarUsuario.
        /// </summary>
        Guid IdUsuarioDemo = new Guid("75825621-2925-4b98-ae7b-1d604453e071");
        /// <summary>
        /// Receives the id of a user right after it is registered.
        /// </summary>
        private Guid _idUsrSelected = Guid.Empty;


        /// <summary>
        /// Registration data for a new user, filled by AgregarUsuario and sent by Guardar to
        /// RegistrarUsuario.
        /// </summary>
        Seguridad.Modelos.RegistroUsuario ru = new Seguridad.Modelos.RegistroUsuario();

        public FrmUsuarios(FrmSeguridad frmSeguridad)
            : base(frmSeguridad)
        {
            // Designer texts are set first so that AsignarTextosAControles can overwrite them
            // afterwards.
            InitializeComponent();

            AsignarTextosAControles();
            this.OnPermisoCambiado += PermisoCambiado;
            // The vendor list must be loaded before any user is shown, because OtorgarValores
            // falls back to _vendedorSistema.
            CargaListaVendedores();
            CargarTiposComunicaciones();

            // Connects the contact grid to the add, is-new and delete callbacks below and to the
            // controller's context; ForzarBorradoPropio is switched on for it.
            new AgregadoLineaGrid(gridComunicaciones, this.AgregarComunicacion, this.EsNuevaComunicacion, this.EliminarComunicacionSeleccionada, this._controladorUsuario._db) { ForzarBorradoPropio = true };
            this.contextos.Add(this._controladorUsuario._db);

            // The base form receives ActualizaContexto as its pre-step, so control values are
            // copied into the entity or ru through the same routine the Save button uses.
            base.EjecutaFuncionPrevia = ActualizaContexto;

            InicializarControles();
        }

        private void CargaListaVendedores()
        {
            facvendedorBindingSource.DataSource = _controladorUsuario.ListaVendedores();
            // FirstOrDefault on a Guid sequence yields Guid.Empty when no vendor has code "0".
            this._vendedorSistema = facvendedorBindingSource.Cast<fac_vendedor>().ToList().Where(x => x.vnd_codigo_cod == "0").Select(x => x.vnd_id_idt).FirstOrDefault();
        }

        private void AsignaVendedor()
        {
            if (_usuarioSeleccionado.vnd_id_idt.HasValue)
                glkVendedor.EditValue = _usuarioSeleccionado.vnd_id_idt;
            else
                this._usuarioSeleccionado.vnd_id_idt = this._vendedorSistema;


        }
        /// <summary>
        /// Applies the list and grid line styling and marks the four text boxes as required;
        /// frmValido calls it again before validating.
        /// </summary>
        private void InicializarControles()
        {
            ListaEstilo.EstiloLinea(listUsuarios);
            gridViewComunicaciones.PintarLineas();
            gridViewComunicaciones.AddRequiredColumn("ucm_comunicacion_dsl");
            grdComunicacion.PintarLineas();

            txtNombreCompleto.ControlRequerido();
            txtUsuario.ControlRequerido();
            txtPassword.ControlRequerido();
            txtValidacionPassword.ControlRequerido();
            cbmTipoComunicacion.MejorTamanoColumna();
            viewPefilTienda.PintarLineas();
        }

        /// <summary>
        /// Tells the grid helper whether the focused row is an unsaved contact (empty id) whose
        /// value is still blank or still the default placeholder text.
        /// </summary>
        private bool EsNuevaComunicacion()
        {
            seg_usuario_comunicacion nuevaComunicacion = gridViewComunicaciones.GetFocusedRow() as seg_usuario_comunicacion;

            if (nuevaComunicacion != null)
            {
                // A throwaway contact is built here only to read the placeholder text that
                // CrearComunicacion puts in new rows.
                seg_usuario_comunicacion nueva = CrearComunicacion();
                return nuevaComunicacion.ucm_id_idt == Guid.Empty && (string.IsNullOrEmpty(nuevaComunicacion.ucm_comunicacion_dsl) || nuevaComunicacion.ucm_comunicacion_dsl == nueva.ucm_comunicacion_dsl);
            }

            return false;
        }

        /// <summary>
        /// Reacts to the base form's permission change by enabling or disabling the whole detail
        /// panel and the New, Save and Delete buttons together.
        /// </summary>
        public void PermisoCambiado(bool permiso)
        {
            lblVendedor.Enabled = permiso;
            btnAgregarNuevo.Enabled = permiso;
            btnGuardar.Enabled = permiso;
            btnEliminar.Enabled = permiso;
            // Also refreshes the lock icon on the unlock button when a security object is present.
            if (Seguridad != null)
                Seguridad.ActualizarIconoBoton(btnDesbloquearConfiguracion);
        }

        /// <summary>
        /// With the default empty criterion the controller is asked for the unfiltered list; the
        /// list box always gets a fresh List, so any earlier selection is replaced.
        /// </summary>
        public void ActualizarLista(string criterio = "")
        {
            var usuarios = _controladorUsuario.TraerListaUsuarios(criterio);
            listUsuarios.DataSource = usuarios.ToList();
        }

        public void ActualizarUsuarioSeleccionado()
        {
            // Hands the selected entity to the controller to reload its information.
            _controladorUsuario.TraerInfomacionUsuario(_usuarioSeleccionado);
        }

        private void CargarTiposComunicaciones()
        {
            var listaCompleta = _controladorUsuario.TraerTiposComunicacion();
            // The same List instance is kept in the field and in the binding source;
            // CrearComunicacion casts the DataSource back to List, so it must stay a List.
            partipocomunicacionBindingSource.DataSource = listaTiposComunicacion = listaCompleta.ToList();

        }

        /// <summary>
        /// Copies the selected list item into every detail control, or clears the form when nothing
        /// is selected.
        /// </summary>
        private void OtorgarValores()
        {
            _usuarioSeleccionado = listUsuarios.SelectedItem as seg_usuario;

            if (_usuarioSeleccionado == null)
            {
                LimpiarFormulario();
                return;
            }

            txtNombreCompleto.EditValue = _usuarioSeleccionado.usr_nombre_nbr;
            txtUsuario.EditValue = _usuarioSeleccionado.usr_usuario_cre;
            txtComision.EditValue = _usuarioSeleccionado.usr_porcentaje_comision_prc;
            chkEsAdministrador.EditValue = Convert.ToBoolean(_usuarioSeleccionado.usr_administrador_boo);
            chkEsVendedor.EditValue = Convert.ToBoolean(_usuarioSeleccionado.usr_vendedor_boo);
            // The password boxes are not filled from the entity; they are reset so a password is
            // only sent when the operator types a new one.
            txtPassword.EditValue = StringFormsUtil._genVacio;
            txtValidacionPassword.EditValue = StringFormsUtil._genVacio;
            // A user without a vendor is assigned the system vendor on the entity itself, so
            // saving will store that vendor unless another is picked.
            if (!_usuarioSeleccionado.vnd_id_idt.HasValue)
                this._usuarioSeleccionado.vnd_id_idt = this._vendedorSistema;
            glkVendedor.EditValue = _usuarioSeleccionado.vnd_id_idt;

            // The slider is emptied first so a user without a stored image shows none instead of
            // the previous user's picture.
            imgImagenUsuario.Images.Clear();

            if (_usuarioSeleccionado.usr_imagen_img != null)
                imgImagenUsuario.Images.Add(ImageByteConverter.ByteArrayToImage(_usuarioSeleccionado.usr_imagen_img));

            // The contact grid is detached before rebinding, then contacts and profile/store rows
            // are reloaded for the new user.
            LimpiarValoresComunicacion();
            OtorgaValoresComunicacion();
            OtorgarValoresPefilTienda();
        }

        private void OtorgarValoresPefilTienda()
        {
            // A snapshot list of the user's profile/store links feeds the read-only grid.
            segperfilusuariotiendaBindingSource.DataSource = _usuarioSeleccionado.seg_perfil_usuario_tienda.ToList();
        }

        /// <summary>
        /// Binds the contact grid to a copy of the user's contact collection; objects are shared,
        /// but adding or removing rows has to touch both the copy and the entity collection.
        /// </summary>
        private void OtorgaValoresComunicacion()
        {
            var comunicaciones = _usuarioSeleccionado.seg_usuario_comunicacion;

            // With no collection the grid stays unbound, since LimpiarValoresComunicacion has
            // already cleared it.
            if (comunicaciones == null)
                return;

            segusuariocomunicacionBindingSource.DataSource = comunicaciones.ToList();
            gridComunicaciones.DataSource = segusuariocomunicacionBindingSource;
            gridComunicaciones.Refresh();
        }

        /// <summary>
        /// Resets every detail control and both grids; the vendor lookup and _usuarioSeleccionado
        /// are left as they are.
        /// </summary>
        private void LimpiarFormulario()
        {
            txtNombreCompleto.EditValue = string.Empty;
            txtUsuario.EditValue = string.Empty;
            txtComision.EditValue = 0;
            chkEsAdministrador.EditValue = false;
            chkEsVendedor.EditValue = false;
            txtPassword.EditValue = string.Empty;
            txtValidacionPassword.EditValue = string.Empty;
            imgImagenUsuario.Images.Clear();

            LimpiarValoresComunicacion();

            segperfilusuariotiendaBindingSource.DataSource = null;
        }

        private void LimpiarValoresComunicacion()
        {
            gridComunicaciones.DataSource = null;
        }

        /// <summary>
        /// Fills ru from the controls for a new user and returns false only when the user name
        /// already exists.
        /// </summary>
        private bool AgregarUsuario()
        {
            bool permitirGuardar = true;

            ru.Nombre = Convert.ToString(txtNombreCompleto.EditValue);
            ru.NombreUsuario = Convert.ToString(txtUsuario.EditValue);
            ru.Password = Convert.ToString(txtPassword.EditValue);
            ru.ValidacionPassword = Convert.ToString(txtValidacionPassword.EditValue);
            ru.EsVendedor = Convert.ToBoolean(chkEsVendedor.EditValue);
            // UsuarioActivo is filled from the administrator check box.
            ru.UsuarioActivo = Convert.ToBoolean(chkEsAdministrador.EditValue);
            // An empty or blank commission box is read as "0"; for example an EditValue of "  "
            // trims to length 0 and yields 0m.
            ru.PorcentajeComision = Convert.ToDecimal(txtComision.EditValue.ToString().Trim().Length > 0 ? txtComision.EditValue : "0");
            ru.Comunicacion = this._usuarioSeleccionado.seg_usuario_comunicacion.ToList();
            // Unboxing cast: the vendor lookup is expected to hold a Guid, which
            // btnAgregarNuevo_Click sets to the system vendor.
            ru.IdVendedor = (Guid)glkVendedor.EditValue;
            if (_controladorUsuario.UsuarioExiste(ru.NombreUsuario))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertUsrExisteUsuario, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                permitirGuardar = false;
            }


            // The picture is converted even when the name check failed, so ru always carries the
            // current slider image.
            this.ru.ImagePerfil = ImageByteConverter.ImageToByteArray(this.imgImagenUsuario.CurrentImage);

            return permitirGuardar;
        }

        /// <summary>
        /// Copies the controls into the selected entity and prepares an optional password change;
        /// returns false on mismatched passwords or when no password was typed.
        /// </summary>
        private bool ModificarUsuario()
        {
            bool permitirGuardar = true;

            string nombreCompleto = Convert.ToString(txtNombreCompleto.EditValue);
            byte esVendedor = Convert.ToByte(chkEsVendedor.EditValue);
            byte esAdmin = Convert.ToByte(chkEsAdministrador.EditValue);
            decimal comision = Convert.ToDecimal(txtComision.EditValue.ToString().Trim().Length > 0 ? txtComision.EditValue : "0");
            // A cleared vendor lookup becomes Guid.Empty instead of failing the cast.
            Guid idVendedor = glkVendedor.EditValue != null? (Guid)glkVendedor.EditValue : Guid.Empty;
            if (_usuarioSeleccionado == null)
                return permitirGuardar;

            // Each conditional assignment leaves the field holding the control's value, changed or
            // not.
            _usuarioSeleccionado.usr_nombre_nbr = _usuarioSeleccionado.usr_nombre_nbr != nombreCompleto ? nombreCompleto : _usuarioSeleccionado.usr_nombre_nbr;
            _usuarioSeleccionado.usr_vendedor_boo = _usuarioSeleccionado.usr_vendedor_boo != esVendedor ? esVendedor : _usuarioSeleccionado.usr_vendedor_boo;
            _usuarioSeleccionado.usr_administrador_boo = _usuarioSeleccionado.usr_administrador_boo != esAdmin ? esAdmin : _usuarioSeleccionado.usr_administrador_boo;
            _usuarioSeleccionado.usr_porcentaje_comision_prc = _usuarioSeleccionado.usr_porcentaje_comision_prc != comision ? comision : _usuarioSeleccionado.usr_porcentaje_comision_prc;
            _usuarioSeleccionado.vnd_id_idt = _usuarioSeleccionado.vnd_id_idt != idVendedor ? idVendedor : _usuarioSeleccionado.vnd_id_idt;

            // An empty slider removes the stored picture; otherwise the stored bytes are replaced
            // only when they differ from the displayed image.
            if (imgImagenUsuario.CurrentImage != null)
            {
                byte[] bytesImagenPerfil = ImageByteConverter.ImageToByteArray(imgImagenUsuario.CurrentImage);

                if (bytesImagenPerfil != null)
                {
                    if (_usuarioSeleccionado.usr_imagen_img != null)
                    {
                        if (!_usuarioSeleccionado.usr_imagen_img.SequenceEqual(bytesImagenPerfil))
                            _usuarioSeleccionado.usr_imagen_img = bytesImagenPerfil;
                        else
                            _usuarioSeleccionado.usr_imagen_img = _usuarioSeleccionado.usr_imagen_img;
                    }
                    else
                        _usuarioSeleccionado.usr_imagen_img = bytesImagenPerfil;
                }
            }
            else
            {
                _usuarioSeleccionado.usr_imagen_img = null;
            }

            // Reset on every call so a password typed for an earlier save is never resent.
            informacionCambioPass = null;

            string password = Convert.ToString(txtPassword.EditValue);
            string confirmacionPassword = Convert.ToString(txtValidacionPassword.EditValue);
            // Both entries are trimmed before comparison, so "abc " and "abc" match here.
            password = password.Trim();
            confirmacionPassword = confirmacionPassword.Trim();

            if (password.Length > 0)
            {
                if (password.Equals(confirmacionPassword))
                {
                    informacionCambioPass = new AdminCambioPassword
                    {
                        Password = password,
                        ConfirmacionPassword = confirmacionPassword
                    };
                }
                else
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertUsrPassIncorrect, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    permitirGuardar = false;
                }
            }
            else
            {
                // No new password means no password change; the method then returns false while
                // informacionCambioPass stays null.
                permitirGuardar = false;
            }

            return permitirGuardar;
        }


        /// <summary>
        /// Dispatches to the add or the modify routine depending on the current mode and returns
        /// its result.
        /// </summary>
        public bool ActualizaContexto()
        {
            bool permitirGuardar = true;

            if (!agregandoUsuario)
            {
                permitirGuardar = ModificarUsuario();
            }
            else
            {
                permitirGuardar = AgregarUsuario();
            }

            return permitirGuardar;
        }

        /// <summary>
        /// Validates, then either updates the selected user or registers ru, showing a success or
        /// error dialog; the user list is reloaded in every case after validation passes.
        /// </summary>
        public override bool Guardar()
        {
            if (!frmValido())
                return false;

            var guardado = true;

            if (!agregandoUsuario)
            {
                // informacionCambioPass is null unless ModificarUsuario accepted a new matching
                // password.
                if (_controladorUsuario.ActualizarInformacionUsuario(_usuarioSeleccionado, informacionCambioPass))
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    guardado = false;
                }
            }
            else
            {
                var registrado = _controladorUsuario.RegistrarUsuario(ru);

                if (registrado != null)
                {
                    // The registered user is appended and selected, which fires the selection
                    // handler and loads it into the form.
                    int pos = listUsuarios.Items.Add(registrado);
                    listUsuarios.Refresh();
                    listUsuarios.SelectedIndex = pos;

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                    // After a successful registration the form switches to edit mode and locks the
                    // user name again.
                    agregandoUsuario = false;
                    txtUsuario.Properties.ReadOnly = true;
                    _idUsrSelected = registrado.usr_id_idt;
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    guardado = false;
                }
            }

            // Reloads the list from the controller, replacing the item added by hand above.
            ActualizarLista();

            return guardado;
        }

        /// <summary>
        /// Adds a placeholder contact to the selected user, appends it to the grid and opens its
        /// editor on the last row; does nothing with no user selected.
        /// </summary>
        private void AgregarComunicacion()
        {
            if (_usuarioSeleccionado != null)
            {
                seg_usuario_comunicacion nuevaComunicacion = CrearComunicacion();

                // The grid lists a copy of the user's contacts: the new line also goes into the
                // user's own collection, which the e-mail check and the save read.
                _usuarioSeleccionado.seg_usuario_comunicacion.Add(nuevaComunicacion);
                segusuariocomunicacionBindingSource.Add((nuevaComunicacion));
                gridViewComunicaciones.FocusedRowHandle = gridViewComunicaciones.RowCount - 1;
                gridViewComunicaciones.ShowEditor();
                gridViewComunicaciones.RefreshData();
            }
        }

        private seg_usuario_comunicacion CrearComunicacion()
        {
            // Takes the first contact type as the default, so the type list must not be empty.
            par_tipo_comunicacion tipo = (partipocomunicacionBindingSource.DataSource as List<par_tipo_comunicacion>)[0];

            return new seg_usuario_comunicacion()
            {
                seg_usuario = _usuarioSeleccionado,
                tcm_id_idt = tipo.tcm_id_idt,
                ucm_comunicacion_dsl = StringFormsUtil._segValDefaultNuevaComTienda
            };
        }

        /// <summary>
        /// Asks for confirmation, refuses the protected user id, and deletes through the
        /// controller; ignored while adding a user.
        /// </summary>
        private void EliminarUsuario()
        {
            if (agregandoUsuario)
                return;

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregBorrarUsr, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                if (_usuarioSeleccionado != null)
                {
                    if (_usuarioSeleccionado.usr_id_idt == IdUsuarioDemo)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjErrorEliminarUsuarioDemo, Common.UI.FrmDialogo.ImagenDialogo.Alerta, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }

                    if (_controladorUsuario.EliminarUsuario(_usuarioSeleccionado))
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjInfoUsrEliminadoCorrect, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                        // The list is reloaded only after a successful deletion.
                        ActualizarLista();
                        return;
                    }

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjErrorUsrEliminadoIncorrect, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);

                }
            }

        }

        #region EVENTOS CONTROLES
        /// <summary>
        /// The list is filled when the form is shown, not in the constructor, and the search box
        /// gets focus.
        /// </summary>
        private void FrmUsuarios_Shown(object sender, EventArgs e)
        {
            ActualizarLista();
            searchBusquedaUsuarios.Focus();
        }

        /// <summary>
        /// Every change to the search text reloads the list with that text as the filter.
        /// </summary>
        private void searchBusquedaUsuarios_EditValueChanged(object sender, EventArgs e)
        {
            SearchControl sh = sender as SearchControl;
            ActualizarLista(sh.Text);
        }

        /// <summary>
        /// Leaving add mode here makes any selection, including the one Guardar makes after
        /// registering, a plain edit.
        /// </summary>
        private void listUsuarios_SelectedValueChanged(object sender, EventArgs e)
        {
            this.txtUsuario.Properties.ReadOnly = true;
            agregandoUsuario = false;

            // Runs while _usuarioSeleccionado still points to the previously shown user, removing
            // that user's unsaved blank or placeholder contacts before the new selection replaces
            // it.
            comunicacionesValidas(true);
            OtorgarValores();

        }

        /// <summary>
        /// Starts add mode: clears the form, unlocks the user name, preselects the system vendor
        /// and binds the grid to a brand new entity's contacts.
        /// </summary>
        private void btnAgregarNuevo_Click(object sender, EventArgs e)
        {
            LimpiarFormulario();
            txtNombreCompleto.Focus();
            txtUsuario.Properties.ReadOnly = false;
            this.glkVendedor.EditValue = this._vendedorSistema;
            this.LimpiarValoresComunicacion();
            agregandoUsuario = true;
            _usuarioSeleccionado = new PuntoVentas.EntidadesAccesoDatos.seg_usuario();
            this.OtorgaValoresComunicacion();
            this.gridViewComunicaciones.RefreshData();
        }

        /// <summary>
        /// Copies the controls into the entity or ru before Guardar validates and saves.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            ActualizaContexto();
            Guardar();
        }

        /// <summary>
        /// Checks required fields, then contact values, and for a new user also matching passwords
        /// and an e-mail contact; each failure shows its own dialog and returns false.
        /// </summary>
        private bool frmValido()
        {
            InicializarControles();

            bool esValido = true;

            if (formularioValido())
            {
                if (!comunicacionesValidas())
                {
                    // Resetting the bindings makes the grid show the contact values that
                    // comunicacionesValidas has just blanked.
                    segusuariocomunicacionBindingSource.ResetBindings(true);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    gridViewComunicaciones.Focus();
                    esValido = false;
                    return false;
                }

                if (agregandoUsuario)
                {
                    if (!contrasenaValida())
                    {
                        segusuariocomunicacionBindingSource.ResetBindings(true);
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertUsrPassIncorrect, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }


                    if (!TieneCorreo())
                    {
                        segusuariocomunicacionBindingSource.ResetBindings(true);
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertCorreoNoEncontrado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                esValido = false;
            }

            return esValido;
        }

        /// <summary>
        /// Looks for a contact whose type is the first type flagged as e-mail (tmc_correo_boo ==
        /// 1).
        /// </summary>
        private bool TieneCorreo()
        {
            ICollection<seg_usuario_comunicacion> comunicaciones = _usuarioSeleccionado.seg_usuario_comunicacion;
            par_tipo_comunicacion tipoCorreo = listaTiposComunicacion.Where(t => t.tmc_correo_boo == 1).FirstOrDefault();

            seg_usuario_comunicacion comCorreo = comunicaciones.Where(c => c.tcm_id_idt == tipoCorreo.tcm_id_idt).FirstOrDefault();

            return comCorreo != null;
        }
        /// <summary>
        /// Only the password is trimmed before comparing, so "abc " in both boxes compares "abc"
        /// with "abc " and returns false; a blank password also returns false.
        /// </summary>
        private bool contrasenaValida()
        {
            try
            {
                var password = txtPassword.Text;
                var validacion = txtValidacionPassword.Text;

                if (password.Trim().Length <= 0)
                {
                    return false;
                }

                if (!password.Trim().Equals(validacion))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void PosicionarNuevo(Guid id)
        {
            List<PuntoVentas.EntidadesAccesoDatos.seg_usuario> listaUsrs = listUsuarios.DataSource as List<PuntoVentas.EntidadesAccesoDatos.seg_usuario>;
            for (int i = 0; i < listaUsrs.Count; i++)
            {
                if (listaUsrs[i].usr_id_idt == id)
                {
                    listUsuarios.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the unsaved contacts of the selected user; with eliminarInvalidas it removes the
        /// unusable ones instead and returns true.
        /// </summary>
        private bool comunicacionesValidas(bool eliminarInvalidas = false)
        {
            if (this._usuarioSeleccionado == null)
                return false;

            ICollection<seg_usuario_comunicacion> comunicaciones = this._usuarioSeleccionado.seg_usuario_comunicacion;
            List<seg_usuario_comunicacion> comunicacionesEliminadas = new List<seg_usuario_comunicacion>();

            // First pass: an unsaved contact whose value still equals the placeholder, ignoring
            // case and surrounding spaces, is blanked and queued for removal in either mode.
            foreach (seg_usuario_comunicacion c in comunicaciones)
            {
                string ucm_comunicacionTrim = c.ucm_comunicacion_dsl.Trim().ToUpper();
                string segValDefaultNuevaComTiendaTrim = StringFormsUtil._segValDefaultNuevaComTienda.Trim().ToUpper();

                if (c.ucm_id_idt == Guid.Empty && ucm_comunicacionTrim.Equals(segValDefaultNuevaComTiendaTrim))
                {
                    c.ucm_comunicacion_dsl = string.Empty;
                    comunicacionesEliminadas.Add(c);
                }
            }

            // Second pass: in check mode the first unsaved contact with a blank value makes the
            // result false, which includes placeholders blanked above; in clean-up mode blank ones
            // are queued.
            foreach (seg_usuario_comunicacion c in comunicaciones)
            {
                if (c.ucm_id_idt == Guid.Empty)
                {
                    string com = c.ucm_comunicacion_dsl.Trim().ToUpper();

                    if (!eliminarInvalidas)
                    {
                        if (!string.IsNullOrEmpty(com))
                            continue;

                        return false;
                    }

                    if (string.IsNullOrEmpty(com))
                        comunicacionesEliminadas.Add(c);
                }
            }

            // Removal happens after both loops because the collection cannot change while it is
            // being enumerated.
            if (eliminarInvalidas)
                foreach (seg_usuario_comunicacion com in comunicacionesEliminadas)
                    comunicaciones.Remove(com);

            return true;

        }
        /// <summary>
        /// Highlights empty required boxes; the two password boxes are required only for an entity
        /// whose id is still Guid.Empty, meaning not yet registered.
        /// </summary>
        private bool formularioValido()
        {
            txtNombreCompleto.ResaltaControlRequerido();
            txtUsuario.ResaltaControlRequerido();

            if (this._usuarioSeleccionado.usr_id_idt == Guid.Empty)
            {
                txtPassword.ResaltaControlRequerido();
                txtValidacionPassword.ResaltaControlRequerido();

                return txtNombreCompleto.TieneValor() && txtUsuario.TieneValor() && txtPassword.TieneValor() && txtValidacionPassword.TieneValor();
            }

            return txtNombreCompleto.TieneValor() && txtUsuario.TieneValor();
        }

        private void btnAgregaImagen_Click(object sender, EventArgs e)
        {
            if (ofdSeleccionImagen.ShowDialog() == DialogResult.OK)
            {
                Stream stream = ofdSeleccionImagen.OpenFile();

                // Integer division by 1000 limits the file size: 512,999 bytes gives 512 and
                // passes, 513,000 gives 513 and is refused.
                if (stream.Length / 1000 > 512)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoRestriccionTamanoImgPerfil, FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                try
                {
                    // Image.FromStream throws for files that are not images, which the catch
                    // reports as a wrong format.
                    Image imagenPerfil = Image.FromStream(stream);
                    imgImagenUsuario.Images.Clear();
                    imgImagenUsuario.Images.Add(imagenPerfil);
                }
                catch
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertFormatoIncorrecto, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarUsuario();
        }

        /// <summary>
        /// Deletes the focused contact only after the operator confirms.
        /// </summary>
        private void btnBorrarComunicacion_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertUsrEliminarComunicacion, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
            {
                return;
            }

            EliminarComunicacionSeleccionada();
        }

        /// <summary>
        /// Removes the focused contact through the controller and then drops it from the grid's
        /// list; the grid helper calls it as well.
        /// </summary>
        private void EliminarComunicacionSeleccionada()
        {
            seg_usuario_comunicacion comunicacion = gridViewComunicaciones.GetFocusedRow() as seg_usuario_comunicacion;

            _controladorUsuario.EliminarComunicacion(_usuarioSeleccionado, comunicacion, false);

            segusuariocomunicacionBindingSource.Remove(comunicacion);
        }

        private void btnAgregarComunicacion_Click(object sender, EventArgs e)
        {
            AgregarComunicacion();
        }

        /// <summary>
        /// Only the slider is emptied; ModificarUsuario turns the empty slider into a removed
        /// picture on the next save.
        /// </summary>
        private void btnLimpiarImagen_Click(object sender, EventArgs e)
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregBorrarImgUsr, Common.UI.FrmDialogo.ImagenDialogo.Pregunta, Common.UI.FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                imgImagenUsuario.Images.Clear();
        }

        /// <summary>
        /// Toggles the base form's security lock, when a security object exists.
        /// </summary>
        private void btnDesbloquearConfiguracion_Click(object sender, EventArgs e)
        {
            if (Seguridad != null)
                Seguridad.SwitchSeguridad();
        }

        #endregion

        /// <summary>
        /// Replaces the designer's fixed captions and tooltips with the texts from StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            this.ofdSeleccionImagen.Filter = StringFormsUtil._genFiltroImagenes;
            btnAgregarComunicacion.ToolTip = StringFormsUtil._segTooltipBtnAgregarComUsr;
            gridColumnComunicacion.Caption = StringFormsUtil._segCaptColGridTipoComUsr;
            griColumnValor.Caption = StringFormsUtil._segCaptColGridComComUsr;
            griColumnValor.ToolTip = StringFormsUtil._segTooltipColGridComComUsr;
            gridColumnDelete.Caption = StringFormsUtil._segCaptColGridBorrarComUsr;
            gridColumnDelete.ToolTip = StringFormsUtil._segTooltipColGridBorrarComUsr;
            labelControl5.Text = StringFormsUtil._segLblComisionUsr;
            chkEsAdministrador.Properties.Caption = StringFormsUtil._segChkUsrAdmin;
            chkEsVendedor.Properties.Caption = StringFormsUtil._segChkUsrVendedor;
            chkEsVendedor.ToolTip = StringFormsUtil._segTooltipChkUsrVendedor;
            labelControl4.Text = StringFormsUtil._segLblValidaUsrPass;
            labelControl3.Text = StringFormsUtil._segLblPassUsr;
            labelControl2.Text = StringFormsUtil._segLblNombUsr;
            labelControl1.Text = StringFormsUtil._segLblNombUsrComplet;
            clmNombrePerfil.Caption = StringFormsUtil._segTextClmNombrePerfil;
            clmNombreTienda.Caption = StringFormsUtil._segtextClmNombreTienda;
            searchBusquedaUsuarios.Properties.NullValuePrompt = StringFormsUtil._segNvpBuscarUsr;
            lblVendedor.Text = StringFormsUtil._segtextLblVendedor;
            glkVendedor.ToolTip = StringFormsUtil._segTooltipVendedor;
            btnAgregarNuevo.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminar.Text = StringFormsUtil._genTextoBotonEliminar;
            txtValidacionPassword.ToolTip = StringFormsUtil._segTooltipEdtValidUsrPass;
            txtPassword.ToolTip = StringFormsUtil._segTooltipEdtPassUsr;
            txtUsuario.ToolTip = StringFormsUtil._segTooltipEdtNombUsr;
            txtNombreCompleto.ToolTip = StringFormsUtil._segTooltipEdtNombUsrComplet;
            btnAgregarNuevo.ToolTip = StringFormsUtil._segTooltipBtnNuevoUsr;
            btnEliminar.ToolTip = StringFormsUtil._segTooltipBtnEliminarUsr;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            txtComision.ToolTip = StringFormsUtil._segTooltipEdtComisionUsr;
            searchBusquedaUsuarios.ToolTip = StringFormsUtil._segTooltipSrhBuscarUsr;
            listUsuarios.ToolTip = StringFormsUtil._segTooltipLstUsr;
            btnAgregaImagen.ToolTip = StringFormsUtil._segTooltipBtnInsertImagUsr;
            btnLimpiarImagen.ToolTip = StringFormsUtil._segTooltipBtnBorrarImagUsr;
            imgImagenUsuario.ToolTip = StringFormsUtil._segTooltipImgImagUsr;
            clmNombreTienda.ToolTip = StringFormsUtil._segToolTipClmNombreTienda;
            clmNombrePerfil.ToolTip = StringFormsUtil._segToolTipClmNombrePerfil;
        }

        private void panelControl1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the detail panel centred whenever the form is resized.
        /// </summary>
        private void FrmUsuarios_Resize(object sender, EventArgs e)
        {
            PuntoVentas.Common.Util.Alineado.CentrarPanel(lblVendedor);
        }

        private void pnlContenedor_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches the administrator tooltip to the text matching the current check state.
        /// </summary>
        private void chkEsAdministrador_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkEsAdministrador.Checked)
                chkEsAdministrador.ToolTip = StringFormsUtil._segTooltipChkUsrAdminAct;
            else if (!chkEsAdministrador.Checked)
                chkEsAdministrador.ToolTip = StringFormsUtil._segTooltipChkUsrAdminInact;
        }

        /// <summary>
        /// Records in _PermiteCerrar whether the close was still uncancelled, then cancels it, so
        /// this handler never lets the form close by itself.
        /// </summary>
        private void FrmUsuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._PermiteCerrar = !e.Cancel;
            e.Cancel = true;
        }

        /// <summary>
        /// Moving to another contact row reapplies the value mask for that row's type.
        /// </summary>
        private void segusuariocomunicacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            seg_usuario_comunicacion comunicacion = segusuariocomunicacionBindingSource.Current as seg_usuario_comunicacion;
            CambiaMascaraValor(comunicacion);
        }

        /// <summary>
        /// Applies the e-mail mask when the contact's type is flagged as e-mail, otherwise removes
        /// the mask, then opens the value editor.
        /// </summary>
        private void CambiaMascaraValor(seg_usuario_comunicacion com)
        {
            if (com == null)
                return;

            par_tipo_comunicacion tipo = listaTiposComunicacion.Where(t => t.tcm_id_idt == com.tcm_id_idt).FirstOrDefault();

            if (tipo != null)
            {
                if (tipo.tmc_correo_boo != null && tipo.tmc_correo_boo == 1)
                {
                    MascarasUtil.AplicaMascaraCorreo(edtDescripcionComunicacion);
                }
                else
                {
                    edtDescripcionComunicacion.Mask.MaskType = MaskType.None;
                }

                // Moves focus to the value column so the operator can type straight away under the
                // new mask.
                gridViewComunicaciones.FocusedColumn = griColumnValor;
                gridViewComunicaciones.ShowEditor();
            }
        }

        private void cbmTipoComunicacion_EditValueChanged(object sender, EventArgs e)
        {
            // Closing the editor commits the new type into the row first, so the mask is chosen
            // from the type just picked.
            gridViewComunicaciones.CloseEditor();
            seg_usuario_comunicacion com = segusuariocomunicacionBindingSource.Current as seg_usuario_comunicacion;
            CambiaMascaraValor(com);
        }

        private void viewPefilTienda_ValidateRow(object sender, ValidateRowEventArgs e)
        {

        }

    }
}
