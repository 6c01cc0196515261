/*
 * Shows units of measure in a grid bound to a BindingSource and lets the user filter, add, edit,
 * delete and save them through one generic controller. The constructor sets texts, creates the
 * controller, marks the required columns and reads the permissions; data loads only when the form
 * is first shown, which also hands the add, new-row and delete callbacks to AgregadoLineaGrid.
 * Edits go into the bound list, and only the save button writes them through the controller. The
 * permission flags set in the constructor are later read by the ShowingEditor handler to decide
 * which cells may be edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Inventario.Properties;
using PuntoVentas.Configuracion.Core;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmUnidadesMedida :
        FormularioUsuarioAutenticado
    {
        /// <summary>
        /// The single controller for this form: the load, the filter, add, save and delete all go
        /// through it.
        /// </summary>
        private ControladorGenerico<inv_unidad_medida> controlador;
        /// <summary>
        /// Stays false until AsignarPermisos runs; gridView1_ShowingEditor reads it to block edits
        /// on rows that already exist.
        /// </summary>
        bool puedeModificar = false;
        bool puedeEliminar = false;

        /// <summary>
        /// InitializeComponent must run first because every later call touches the designer
        /// controls. No data is loaded here; that waits for the Shown event.
        /// </summary>
        public FrmUnidadesMedida(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            controlador = new ControladorGenerico<inv_unidad_medida>(false, true);
            cargarControles();
            AsignarPermisos();
        }
        #region Inicio

        /// <summary>
        /// Each of the three user permissions is used differently: add enables or disables the
        /// button, delete shows or hides the delete column, and modify is only stored for the
        /// editor check.
        /// </summary>
        private void AsignarPermisos()
        {
            Usuario usuario = GestorUsuarios.UsuarioLogeado;

            bool agregar = usuario.AgregarUnidadesMedida();
            bool modificar = usuario.ModificarUnidadesMedida();
            bool eliminar = usuario.EliminarUnidadesMedida();

            btnAgregar.Enabled = agregar;
            this.puedeEliminar = eliminar;
            this.puedeModificar = modificar;

            btnEliminar.Visible = puedeEliminar;

        }

        /// <summary>
        /// Marks description and abbreviation as required columns in the ColorCellGridView and
        /// registers their editor names with the view.
        /// </summary>
        private void cargarControles()
        {

            ValidacionUtil.PintarLineas(grdviewUnidadesMedida);
            grdviewUnidadesMedida.AddRequiredColumn("ume_descripcion_dsc");
            grdviewUnidadesMedida.AddRequiredColumn("ume_abreviatura_abr");

            grdviewUnidadesMedida.AddControlName(edtDescripcion.Name);
            grdviewUnidadesMedida.AddControlName(edtAbreviatura.Name);

        }





        private void CargarInformacion()
        {

            // ToList gives a List<inv_unidad_medida>, which is the type DatosValidos expects when
            // it casts DataSource back.
            invunidadmedidaBindingSource.DataSource = controlador.GetFuenteDatos().ToList<inv_unidad_medida>();
        }
        #endregion
        #region Funcionalidad




        /// <summary>
        /// Loading happens here rather than in the constructor, and only after that is the grid
        /// handed to AgregadoLineaGrid with the add, new-row test and delete callbacks plus the
        /// controller's connection. The instance is not kept in a field.
        /// </summary>
        private void FrmUnidadesMedida_Shown(object sender, EventArgs e)
        {
            CargarInformacion();

            AgregadoLineaGrid agregadolinea = new AgregadoLineaGrid(grdPrincipal,
                AgregarUnidadMedida,
                EsNuevaUnidad,
                EliminarUnidadMedida,
                controlador.ConexionDB,
                null);
        }

        /// <summary>
        /// A row counts as new only while it is untouched: an empty Guid and all three text fields
        /// null or empty. For example, an unsaved row whose description is already "Kilo" returns
        /// false.
        /// </summary>
        private bool EsNuevaUnidad()
        {
            inv_unidad_medida uniMedida = invunidadmedidaBindingSource.Current as inv_unidad_medida;
            if (uniMedida != null)
                if (uniMedida.ume_id_idt == Guid.Empty &&
                    string.IsNullOrEmpty(uniMedida.ume_descripcion_dsc) &&
                    string.IsNullOrEmpty(uniMedida.ume_abreviatura_abr) &&
                    string.IsNullOrEmpty(uniMedida.ume_observacion_dsl))
                    return true;
            return false;
        }

        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarUnidades();
        }

        private void FiltrarUnidades()
        {
            // Both sides are uppercased, so the match ignores case: typing "kg" matches the
            // abbreviation "KG". An empty search text matches every row, because Contains("") is
            // true.
            String critero = srhFiltrar.Text.ToUpper();
            List<inv_unidad_medida> uniMedItems = controlador.GetFuenteDatos().Where(und =>
                und.ume_descripcion_dsc.ToUpper().Contains(critero) ||
                und.ume_abreviatura_abr.ToUpper().Contains(critero)).ToList();
            // The filter builds a fresh list from the controller and rebinds it, instead of
            // filtering the list that is already bound.
            invunidadmedidaBindingSource.DataSource = uniMedItems;
        }
        #region Agregar
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarUnidadMedida();
        }
        /// <summary>
        /// Used by the add button and as the AgregadoLineaGrid callback. If the controller returns
        /// null, only an error dialog is shown; otherwise the row is appended, the description cell
        /// is focused and its editor is opened empty.
        /// </summary>
        private void AgregarUnidadMedida()
        {
            String msj = "";

            inv_unidad_medida uniMedida = controlador.CrearEntrada(out msj);
            if (uniMedida == null)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorAgregarUniMed, FrmDialogo.ImagenDialogo.Cuidado, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            this.invunidadmedidaBindingSource.Add(uniMedida);
            this.grdviewUnidadesMedida.FocusedColumn = this.colume_descripcion_dsc;
            this.grdviewUnidadesMedida.ShowEditor();
            // The description column uses a RepositoryItemTextEdit, so its active editor is a
            // TextEdit. It is null when ShowEditor opened nothing, and the check below handles
            // that case.
            var editor = (DevExpress.XtraEditors.TextEdit)this.grdviewUnidadesMedida.ActiveEditor;
            if (editor != null)
            {
                editor.EditValue = string.Empty;
            }
        }
        #endregion

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            String msj = "";
            // The outcome of AceptarCambios chooses the dialog; the text it writes into msj is
            // replaced by a fixed message in both branches.
            if (controlador.AceptarCambios(out msj))
            {
                msj = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Satisfactorio, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                msj = StringFormsUtil._invMsjErrorGuardarUniMed;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, msj, FrmDialogo.ImagenDialogo.Cuidado, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Walks the bound list in order and stops at the first row with an empty description,
        /// checked first, or an empty abbreviation. It moves the current position to that row,
        /// opens the editor on the failing column and returns false.
        /// </summary>
        private bool DatosValidos()
        {
            List<inv_unidad_medida> unidadesMedida = invunidadmedidaBindingSource.DataSource as List<inv_unidad_medida>;
            foreach (inv_unidad_medida uniMedida in unidadesMedida)
            {
                if (uniMedida.ume_descripcion_dsc.Length <= 0)
                {
                    int regSelected = invunidadmedidaBindingSource.IndexOf(uniMedida);
                    invunidadmedidaBindingSource.Position = regSelected;
                    grdviewUnidadesMedida.FocusedColumn = colume_descripcion_dsc;
                    grdviewUnidadesMedida.ShowEditor();
                    return false;
                }

                if (uniMedida.ume_abreviatura_abr.Length <= 0)
                {
                    int regSelected = invunidadmedidaBindingSource.IndexOf(uniMedida);
                    invunidadmedidaBindingSource.Position = regSelected;
                    grdviewUnidadesMedida.FocusedColumn = colume_abreviatura_abr;
                    grdviewUnidadesMedida.ShowEditor();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Any answer other than Yes leaves the row untouched.
        /// </summary>
        private void btnEliminarUbicacion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult respuesta = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminarUniMed, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);

            if (respuesta != System.Windows.Forms.DialogResult.Yes)
                return;

            EliminarUnidadMedida();

        }
        /// <summary>
        /// Handles three cases: a row never saved (empty Guid) is only removed from the list; with
        /// centralization on, only an informational message is shown; otherwise the controller
        /// deletes the row.
        /// </summary>
        private void EliminarUnidadMedida()
        {

            inv_unidad_medida uniMedida = invunidadmedidaBindingSource.Current as inv_unidad_medida;
            String msj = "";

            // Validar que el Id es diferente de vacio, significa que existe en la BD 
            // Si no existe, no hay id por lo tanto no hay nada que borrar

            if (uniMedida.ume_id_idt == Guid.Empty)
            {
                // Borrar Visualmente, Este id no ha sido enviado al server
                invunidadmedidaBindingSource.Remove(invunidadmedidaBindingSource.Current);
                return;
            }
            // Con centralizacion activa no se puede eliminar
            if (Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // The row leaves the grid only after the controller reports success, so a failed
            // delete keeps it visible.
            if (controlador.EliminarEntrada(uniMedida, out msj, true))
            {
                msj = StringFormsUtil._invMsjInfoUniMedBorradaCorrect;

                // Eliminarlo Visualmente
                invunidadmedidaBindingSource.Remove(invunidadmedidaBindingSource.Current);

                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Satisfactorio, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                msj = StringFormsUtil._invMsjErrorUniMedBorradaIncorrect;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, msj, FrmDialogo.ImagenDialogo.Cuidado, FrmDialogo.BotonDialogo.Aceptar);
            }
        }
        #endregion

        private void grdPrincipal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recenters the grid panel on every resize, since that panel is not docked.
        /// </summary>
        private void FrmUnidadesMedida_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(this.panelUmedida);
        }

        /// <summary>
        /// Replaces the designer's captions, tooltips and prompt with StringFormsUtil texts,
        /// including the placeholder "gridColumn1" caption of the state column.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._invTooltipBtnAgregarUniMed;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            srhFiltrar.ToolTip = StringFormsUtil._invTooltipSrhFiltrarUniMed;
            colume_descripcion_dsc.ToolTip = StringFormsUtil._invToolTipColGridUniMedDesc;
            colume_abreviatura_abr.ToolTip = StringFormsUtil._invTooltipColGridUniMedAbrev;
            colume_observacion_dsl.ToolTip = StringFormsUtil._invTooltipColGridUniMedObserv;
            grdcolEstado.ToolTip = StringFormsUtil._invTooltipColGridUniMedEstado;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipColGridUniMedEliminar;

            colume_descripcion_dsc.Caption = StringFormsUtil._invCaptColGridUniMedDesc;
            colume_abreviatura_abr.Caption = StringFormsUtil._invCaptColGridUniMedAbrev;
            colume_observacion_dsl.Caption = StringFormsUtil._invCaptColGridUniMedObserv;
            grdcolEstado.Caption = StringFormsUtil._invCaptColGridUniMedEstado;
            btnEliminar.Caption = StringFormsUtil._invCaptColGridUniMedEliminar;

            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            srhFiltrar.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarUniMed;
        }

        /// <summary>
        /// No current row cancels editing. The delete column is allowed when delete permission
        /// exists. A saved row (non-empty Guid) is locked without modify permission. Anything else
        /// is editable, so new rows stay editable even without modify permission.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            inv_unidad_medida unidadesMedida = this.invunidadmedidaBindingSource.Current as inv_unidad_medida;
            if (unidadesMedida == null)
            {
                e.Cancel = true;
                return;
            }

            // The string "btnEliminar" is the Name the designer gives the delete column, so
            // renaming that column breaks this match.
            if ((sender as ColorCellGridView).FocusedColumn.Name.Equals("btnEliminar") && puedeEliminar)
            {
                return;
            }
            if (unidadesMedida.ume_id_idt != Guid.Empty && !puedeModificar)
            {
                e.Cancel = true;
                return;
            }
        }
    }
}
