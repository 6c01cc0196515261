/*
 * Lists, adds, renames, retypes, deletes and saves motive records in a grid, with all data work
 * going through one generic controller. Loading waits until the form is shown; both that first
 * load and every change of the search box go through FiltrarDatosAsync, which runs the query on a
 * worker thread and then replaces the grid's list. The filtrandoDatos and filtroPendiente flags
 * are shared between the search handler and the query so that edits made while a query runs lead
 * to one more query. Unsaved rows can always be edited, while saved ones follow the modify
 * permission, checked each time the current row changes.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.UI.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace PuntoVentas.UI
{
    public partial class FrmMotivos : FormularioUsuarioAutenticado
    {
        #region Campos
        /// <summary>
        /// The one controller used to create, delete and save entries and to read the data source
        /// for queries and duplicate checks.
        /// </summary>
        private ControladorGenerico<caj_motivo> controlador;
        /// <summary>
        /// True while a query runs; btnAgregar_Click ignores clicks and the search handler defers
        /// its work meanwhile.
        /// </summary>
        private bool filtrandoDatos = false;
        /// <summary>
        /// Set by search changes made during a query; however many keystrokes arrive, only one
        /// follow-up query runs, using the text current when the first query ends.
        /// </summary>
        private bool filtroPendiente;
        /// <summary>
        /// Kept because the modify permission is applied per row in bindingSource1_CurrentChanged
        /// rather than once here.
        /// </summary>
        private bool _permisoModificar;
        #endregion

        #region Inicializacion

        /// <summary>
        /// Constructor de la ventana de motivos
        /// </summary>
        /// <param name="modulo">Modulo actual al que pertenece</param>
        public FrmMotivos(Modulo modulo): base(modulo)
        {
            InitializeComponent();
            controlador = new ControladorGenerico<caj_motivo>(false, true);
            AsignarPermisos();
            AsignarTextosAControles();
            srhFiltrar.Focus();
            // Starts the name editor in its required state; grdviewPaises_ValidateRow later
            // switches it between ValorRequerido and ControlRequerido.
            ValidacionUtil.ControlRequerido(edtNombreMot);
            CargarTipos();
        }

        private void CargarTipos()
        {
            // The type column stores value and shows name, so a motive whose mtv_tipo_motivo_cte
            // is 2 shows "Reintegro".
            List<ComboValue> comboSoruce = new List<ComboValue>
            {
                new ComboValue() { name = "Retiro", value = 1},
                new ComboValue() { name = "Reintegro", value = 2}
            };
            bindingSource2.DataSource = comboSoruce;
        }


        /// <summary>
        /// Coloca el texto apropiado a cada control que forme parte de la ventana
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._cajToolTipBotonAgregar;
            btnGuardarCambios.ToolTip = StringFormsUtil._cajTooltipBotonGuardar;
            colMotNombre.Caption = StringFormsUtil._cajCaptColGridMotNombre;
            colMotTipo.Caption = StringFormsUtil._cajCaptColGridMotTipo;
            btnEliminar.Caption = StringFormsUtil._cajCaptColGridMotEliminar;
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;
            srhFiltrar.ToolTip = StringFormsUtil._cajTooltipSrhFiltraMotivo;
            srhFiltrar.Properties.NullValuePrompt = StringFormsUtil._cajNullPrompBuscar;
            colMotTipo.ToolTip = StringFormsUtil._cajTooltipColGridTipo;
            colMotNombre.ToolTip = StringFormsUtil._cajTooltipColGridNombre;
            btnEliminar.ToolTip = StringFormsUtil._cajTooltipColGridMotivoEliminar;
        }

        /// <summary>
        /// Carga en la grilla todos los motivos existentes en el sistema
        /// </summary>
        private void CargarDatos()
        {
            // Every name contains the empty string, so this loads all motives ordered by name.
            FiltrarDatosAsync("");
        }
        #endregion

        #region Metodos

        /// <summary>
        /// async void, so callers never wait; the code after the await resumes on the UI thread,
        /// which is what lets it set bindingSource1 and the flags.
        /// </summary>
        private async void FiltrarDatosAsync(string criterio)
        {
            filtrandoDatos = true;

            List<caj_motivo> lista = await Task.Run(() =>
            {
                try
                {
                    // For example, criterio "Re" keeps any motive whose name contains "Re" and
                    // sorts the result by name.
                    return controlador.GetFuenteDatos()
                        .Where(mot => mot.mtv_nombre_nbr.Contains(criterio))
                        .OrderBy(mot => mot.mtv_nombre_nbr)
                        .ToList();
                }
                catch (Exception)
                {

                    // Any failure yields null, which leaves the grid on its previous list, with no
                    // message shown.
                    return null;
                }
            });
            if (lista != null)
            {
                bindingSource1.DataSource = lista;
            }
            // Cleared only after the grid has its new source. Search edits made while the query
            // ran are filtered next.
            filtrandoDatos = false;
            if (filtroPendiente)
            {
                filtroPendiente = false;
                // Uses the search text as it is now, not as it was when the change arrived.
                FiltrarDatosAsync(srhFiltrar.Text);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Ignored while a query runs, because the query's result replaces bindingSource1's
            // list when it arrives.
            if (!filtrandoDatos)
            {
                string strMensaje = "";
                // A null result means the controller could not create the entry; strMensaje is not
                // shown to the user.
                caj_motivo motivo = controlador.CrearEntrada(out strMensaje);
                //SE MUESTRO EL RESULTADO A USUARIO
                if (motivo == null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._cajMjsErrorAgregarMot, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                }
                else
                {
                    //SE LE ASIGNAN LOS VALORES
                    motivo.mtv_nombre_nbr = StringFormsUtil._cajNuevoMotivo + " " + (bindingSource1.Count + 1);
                    // The default name is a placeholder plus the shown row count plus one (3 rows
                    // give " 4"), and type 1 is "Retiro" in CargarTipos.
                    motivo.mtv_tipo_motivo_cte = 1;
                    bindingSource1.Add(motivo);

                    // The view's AutoFocusNewRow option focuses the added row, so the column focus
                    // and ShowEditor act on it; the cast below relies on the name column using a
                    // TextEdit and empties the placeholder.
                    this.grdviewPaises.FocusedColumn = colMotNombre;
                    this.grdviewPaises.ShowEditor();

                    ((TextEdit)this.grdviewPaises.ActiveEditor).EditValue = string.Empty;
                }
            }
        }

        /// <summary>
        /// Metodo que se encarga de aplicar los permisos autorizados en el modulo de seguridad
        /// </summary>
        private void AsignarPermisos()
        {
            // Deleting is controlled by hiding the whole column, adding by disabling the button.
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarMotivo();
            btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarMotivo();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarMotivo();
        }

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            string mensaje = "";
            // Commits every pending change at once; the controller's own message is replaced by
            // fixed text in both outcomes.
            if (controlador.AceptarCambios(out mensaje))
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.PALOMITA, FrmDialogo.BotonDialogo.ACEPTAR);
            }
            else
            {
                mensaje = StringFormsUtil._cajMsjErrorAlGuardarMotivo;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        private void Frm_Shown(object sender, EventArgs e)
        {
            // Loading starts only here; the constructor never loads data.
            CargarDatos();
        }

        private void btnEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cajMsjPregEliminaMotivo, FrmDialogo.ImagenDialogo.INFO, FrmDialogo.BotonDialogo.CANCELAR_ACEPTAR) != DialogResult.Yes)
            {
                return;
            }
            // The grid keeps bindingSource1.Current in step with its focused row, so this is the
            // row being deleted.
            caj_motivo motivoTmp = bindingSource1.Current as caj_motivo;

            //Si es Guid vacio quiere decir que el motivo se acaba de agregar y no se ha guardado por lo tanto no se elimina de la BD
            if (motivoTmp.mtv_id_idt != Guid.Empty)
            {
                string mensaje = "";
                // A saved row leaves the grid only after the controller reports success, so a
                // failed delete keeps it visible.
                if (controlador.EliminarEntrada(motivoTmp, out mensaje, true))
                {
                    mensaje = StringFormsUtil._cajMsjInfoMotivoEliminadaCorrect;
                    bindingSource1.Remove(bindingSource1.Current);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.PALOMITA, FrmDialogo.BotonDialogo.ACEPTAR);
                }
                else
                {
                    mensaje = StringFormsUtil._cajMsjErrorMotivoEliminadoIncorrect;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                }
            }
            else
            {
                string mensaje = StringFormsUtil._cajMsjInfoMotivoEliminadaCorrect;

                // An unsaved row is removed from the grid first, and the controller's result is
                // not checked before the success dialog.
                bindingSource1.Remove(bindingSource1.Current);
                controlador.EliminarEntrada(motivoTmp, out mensaje, true);

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.PALOMITA, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            // Either starts a query now or marks one to run when the current query ends.
            if (!filtrandoDatos)
            {
                FiltrarDatosAsync(srhFiltrar.Text);
            }
            else
            {
                filtroPendiente = true;
            }
        }

        private void Frm_Resize(object sender, EventArgs e)
        {
            // Keeps the grid panel centred whenever the window size changes.
            Alineado.CentrarPanel(panelBodegas);
        }
        private void grdviewPaises_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            caj_motivo motivo = e.Row as caj_motivo;
            if (motivo == null) return;
            // Null or empty names are rejected before the duplicate check runs.
            if (String.IsNullOrEmpty(motivo.mtv_nombre_nbr))
            {
                e.Valid = false;
                e.ErrorText = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;
            }
            else if (controlador.GetFuenteDatos().Local.Where(m => m.mtv_nombre_nbr.ToUpper().Equals(motivo.mtv_nombre_nbr.ToUpper()) && m != motivo).FirstOrDefault() != null)
            {
                // The duplicate check compares upper-cased names among entities the controller
                // holds locally, excluding the row itself, so "retiro" clashes with an existing
                // "RETIRO".
                e.Valid = false;
                e.ErrorText = StringFormsUtil._cajMsjInfMotivoDuplicado;
            }

            // On failure the name editor is marked and reopened so the user lands on the field to
            // correct.
            if (!e.Valid)
            {
                ValidacionUtil.ValorRequerido(edtNombreMot);
                this.grdviewPaises.FocusedColumn = colMotNombre;
                this.grdviewPaises.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtNombreMot);
            }

        }

        private void grdviewPaises_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's own error handling; the text set in ValidateRow is shown
            // in the application's dialog instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
        }
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            caj_motivo motivoActual = bindingSource1.Current as caj_motivo;
            if (motivoActual != null)
            {
                // An empty id marks a row not yet saved, which stays editable even without the
                // modify permission so it can be named.
                if (Guid.Empty == motivoActual.mtv_id_idt)
                {
                    colMotNombre.OptionsColumn.AllowEdit = true;
                    colMotTipo.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    colMotNombre.OptionsColumn.AllowEdit = _permisoModificar;
                    colMotTipo.OptionsColumn.AllowEdit = _permisoModificar;
                }
            }
        }
        #endregion //Metodos
    }
}
