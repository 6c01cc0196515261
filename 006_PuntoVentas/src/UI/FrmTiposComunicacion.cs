/*
 * Shows the communication types (par_tipo_comunicacion) read through a generic controller in a
 * DevExpress grid, where the user can filter, add, edit, delete and save them. Loading starts when
 * the form is shown: CargarDatos and the search box both go through FiltrarDatosAsync, which runs
 * the query on a worker thread and binds the result to bsTiposComunicacion. The two flags
 * filtrandoDatos and filtroPendiente coordinate that query with the Agregar button and with typing
 * in the search box. Saving runs DatosGridValidos before controlador.AceptarCambios and then
 * reloads the list. Column editability is recomputed by AsignarPermisos each time the focused row
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;

namespace PuntoVentas.UI
{
    public partial class FrmTiposComunicacion : FormularioUsuarioAutenticado
    {
        #region Declaracion de Variables

        /// <summary>
        /// Created only by the constructor that takes a module; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private ControladorGenerico<par_tipo_comunicacion> controlador;
        /// <summary>
        /// True from the start of a FiltrarDatosAsync call until its result is bound; while set,
        /// Agregar does nothing and search edits only raise filtroPendiente.
        /// </summary>
        private bool filtrandoDatos;
        /// <summary>
        /// Queues at most one rerun however many edits arrive during a query; the rerun reads the
        /// search box text at the moment the running query ends.
        /// </summary>
        private bool filtroPendiente;

        #endregion

        #region Constructores

        /// <summary>
        /// Builds only the designer controls: no controller, captions, permissions or field limits
        /// are applied.
        /// </summary>
        public FrmTiposComunicacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must come first because every later step touches the grid, columns
        /// or buttons. No rows are bound yet (data loads on Shown), so AsignarPermisos here only
        /// sets the add button and the delete column.
        /// </summary>
        public FrmTiposComunicacion(Seguridad.Modelos.Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            controlador = new ControladorGenerico<par_tipo_comunicacion>(false, true);
            cargarControles();
            AsignarPermisos();
            AsignarTextosAControles();
            RestriccionesCampos();
            srhFiltrar.Focus();
        }

        private void RestriccionesCampos()
        {
            // Limits typing in Nombre cells to 150 characters.
            edtNombre.MaxLength = 150;
        }
        #endregion

        #region Inicializacion Controles

        private void cargarControles()
        {
            // Marks Código and Nombre as required on the custom grid view, and registers the four
            // cell editors with it by their Name.
            ValidacionUtil.PintarLineas(grvTiposComun);

            // Requeridos
            grvTiposComun.AddRequiredColumn(colTipoComCodigo.FieldName);
            grvTiposComun.AddRequiredColumn(colTipoComNombre.FieldName);

            grvTiposComun.AddControlName(edtCodigo.Name);
            grvTiposComun.AddControlName(edtNombre.Name);
            grvTiposComun.AddControlName(edtMovil.Name);
            grvTiposComun.AddControlName(edtCorreo.Name);
        }

        private void AsignarTextosAControles()
        {
            // Overwrites the captions and tooltips set in the designer with the texts from
            // StringFormsUtil.
            colTipoComCodigo.Caption = StringFormsUtil._captColGridCodigo;
            colTipoComNombre.Caption = StringFormsUtil._captColGridNombre;
            colTipoComMovil.Caption = StringFormsUtil._captColGridMovil;
            gridTipoComCorreo.Caption = StringFormsUtil._captColGridCorreo;
            btnEliminar.Caption = StringFormsUtil._captColGridEliminar;

            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            btnAgregar.ToolTip = StringFormsUtil._confTooltipBtnAgregarTiposComun;
            btnEliminar.ToolTip = StringFormsUtil._confTooltipColGridTipoComunEliminar;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            srhFiltrar.ToolTip = StringFormsUtil._confTooltipSrhFiltraTipoComun;
            colTipoComCodigo.ToolTip = StringFormsUtil._confTooltipColGridTipoComunCodigo;
            colTipoComNombre.ToolTip = StringFormsUtil._confTooltipColGridTipoComunNombre;
            colTipoComMovil.ToolTip = StringFormsUtil._confTooltipColGridTipoComunMovil;
            gridTipoComCorreo.ToolTip = StringFormsUtil._confTooltipColGridTipoComunCorreo;
        }

        #endregion

        #region Eventos, Metodos y Funciones Privadas
        private void CargarDatos()
        {
            // An empty criterio matches every row, because Contains("") is true for any non-null
            // string.
            FiltrarDatosAsync("");
        }

        private async void FiltrarDatosAsync(string criterio)
        {
            // While a query is running, Agregar is ignored; text typed in the search box during a
            // search is filtered once that search ends.
            filtrandoDatos = true;
            // The query runs on a thread-pool thread; after the await, the code resumes on the UI
            // thread, so the binding source and the search box can be touched safely.
            var listado = await Task.Run(() =>
            {
                try
                {
                    // A row matches when its description or its code text contains criterio, using
                    // ordinal, case-sensitive comparison (for example, "Co" matches "Correo" but
                    // not "correo"). Results are ordered by description, then by code.
                    return
                        controlador.GetFuenteDatos().Where(tipoCom => tipoCom.tcm_descripcion_dsc.Contains(criterio) || tipoCom.tmc_codigo_cte.ToString().Contains(criterio)).OrderBy(tipoCom => tipoCom.tcm_descripcion_dsc).ThenBy(tipoCom => tipoCom.tmc_codigo_cte).ToList();
                }
                catch (Exception)
                {
                    // Any failure, including a null description reaching Contains, yields null,
                    // and the currently bound list is kept.
                    return null;
                }
            });

            if (listado != null)
            {
                bsTiposComunicacion.DataSource = listado;
            }
            filtrandoDatos = false;
            // The rerun starts a new async call that takes the same path, so edits made during the
            // rerun queue yet another one.
            if (filtroPendiente)
            {
                filtroPendiente = false;
                FiltrarDatosAsync(srhFiltrar.Text);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Clicks made during a query are dropped, not queued.
            if (!filtrandoDatos)
            {
                string msjError = "";
                par_tipo_comunicacion nuevoTipoComunicacion = controlador.CrearEntrada(out msjError);

                if (nuevoTipoComunicacion == null)
                {
                    // The controller's msjError is not shown; the user gets the generic add-error
                    // text.
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjError,
                                        StringFormsUtil._confMjsErrorAgregarTipoComun, FrmDialogo.ImagenDialogo.Error,
                                        FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // A new row is marked modifiable, so the delete handler accepts it later. Both
                // Correo and Movil start off, so it passes the Correo-plus-Movil check in
                // DatosGridValidos.
                nuevoTipoComunicacion.tmc_modificable_boo = (byte)TipoBooleano.Si;
                nuevoTipoComunicacion.tmc_correo_boo = (byte)TipoBooleano.No;
                nuevoTipoComunicacion.tmc_movil_boo = (byte)TipoBooleano.No;
                
                bsTiposComunicacion.Add(nuevoTipoComunicacion);
                // Moves to the Código cell of the new row and opens its editor. The cast relies on
                // that column using the text editor edtCodigo.
                grvTiposComun.FocusedColumn = colTipoComCodigo;
                grvTiposComun.ShowEditor();
                ((DevExpress.XtraEditors.TextEdit)grvTiposComun.ActiveEditor).EditValue = string.Empty;
            }
        }

        /// <summary>
        /// The add button and the delete column follow the user's rights. Column editability
        /// depends on the focused row: a row with an empty Guid id has not been saved and is fully
        /// editable, while saved rows need the modify right. With no focused row, editability is
        /// left as it was.
        /// </summary>
        private void AsignarPermisos()
        {
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarTipoComunicacion();
            btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarTipoComunicacion();

            var tipoComunicacionSeleccionado = grvTiposComun.GetFocusedRow() as par_tipo_comunicacion;
            if (tipoComunicacionSeleccionado != null)
            {
                if (Guid.Empty == tipoComunicacionSeleccionado.tcm_id_idt)
                {
                    colTipoComCodigo.OptionsColumn.AllowEdit = true;
                    colTipoComNombre.OptionsColumn.AllowEdit = true;
                    colTipoComMovil.OptionsColumn.AllowEdit = true;
                    gridTipoComCorreo.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // Por permiso.
                    colTipoComCodigo.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTipoComunicacion();
                    colTipoComNombre.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTipoComunicacion();
                    colTipoComMovil.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTipoComunicacion();
                    gridTipoComCorreo.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTipoComunicacion();
                }
            }
        }

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every row passes DatosGridValidos.
            string msjError = "";

            //*********** Validando que los valores en el grid sean correctos *********
            if (!DatosGridValidos())
            {
                return;
            }
            //************************************************************************

            if (controlador.AceptarCambios(out msjError))
            {
                msjError = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msjError, FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);

                // Reloads with an empty criterio, so all rows show even when the search box still
                // holds text.
                CargarDatos();
                return;
            }
            msjError = StringFormsUtil._msjErrorAlGuardarTipoComun;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjError, msjError, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Walks the bound list in order and stops at the first bad row. It focuses the offending
        /// cell, opens its editor and shows a warning. A row fails on an empty description, an
        /// empty code text, or both Correo and Movil checked.
        /// </summary>
        private bool DatosGridValidos()
        {
            try
            {
                // Before the first load the DataSource is not a List, so the cast gives null and
                // the exception path returns false.
                var lstTipoComuns = (bsTiposComunicacion.DataSource as List<par_tipo_comunicacion>);
                for (int i = 0; i < lstTipoComuns.Count; i++)
                {
                    par_tipo_comunicacion tipoComunicacion = lstTipoComuns[i];

                    if (string.IsNullOrEmpty(tipoComunicacion.tcm_descripcion_dsc))
                    {
                        grvTiposComun.FocusedColumn = colTipoComNombre;
                        // Setting Position via IndexOf moves the grid to the offending row, so
                        // ShowEditor opens that row's cell.
                        bsTiposComunicacion.Position = bsTiposComunicacion.IndexOf(tipoComunicacion);
                        grvTiposComun.ShowEditor();

                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                            FrmDialogo.ImagenDialogo.Advertencia,
                            FrmDialogo.BotonDialogo.Aceptar);

                        return false;
                    }

                    if (string.IsNullOrEmpty(tipoComunicacion.tmc_codigo_cte.ToString()))
                    {
                        grvTiposComun.FocusedColumn = colTipoComCodigo;
                        bsTiposComunicacion.Position = bsTiposComunicacion.IndexOf(tipoComunicacion);
                        grvTiposComun.ShowEditor();

                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                            FrmDialogo.ImagenDialogo.Advertencia,
                            FrmDialogo.BotonDialogo.Aceptar);

                        return false;
                    }

                    // A null flag counts as unchecked. For example, Correo 1 with Movil 1 is
                    // rejected, while Correo 1 with Movil 0 passes.
                    var correo = tipoComunicacion.tmc_correo_boo.HasValue && Convert.ToBoolean(tipoComunicacion.tmc_correo_boo);
                    var movil = tipoComunicacion.tmc_correo_boo.HasValue && Convert.ToBoolean(tipoComunicacion.tmc_movil_boo);

                    if(correo && movil)
                    {
                        grvTiposComun.FocusedColumn = colTipoComMovil;
                        bsTiposComunicacion.Position = bsTiposComunicacion.IndexOf(tipoComunicacion);
                        grvTiposComun.ShowEditor();

                        var frmDialogo = new FrmDialogo();
                        frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjErrorMovilCorreoTipoComun,
                            FrmDialogo.ImagenDialogo.Advertencia,
                            FrmDialogo.BotonDialogo.Aceptar);

                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception returns false with no dialog, so the save does nothing visible.
                return false;
            }
        }

        private void FrmTiposComunicacion_Shown(object sender, EventArgs e)
        {
            // Loading runs once the form is on screen; the async query keeps the UI responsive
            // while it runs.
            CargarDatos();
        }

        private void btnEliminarTipoComunicacion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Saved rows (non-empty id) go through confirmation and controller deletion. Unsaved
            // rows are simply dropped, with no prompt.
            par_tipo_comunicacion TiposComunicacion = bsTiposComunicacion.Current as par_tipo_comunicacion;

            if (TiposComunicacion.tcm_id_idt != Guid.Empty)
            {

                FrmDialogo dialogo = new FrmDialogo();

                if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjPregEliminaTipoComun,
                FrmDialogo.ImagenDialogo.Pregunta,
                FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                    return;

                string msjError = "";

                // The modifiable check happens after the user has already answered Yes.
                if (!Convert.ToBoolean(TiposComunicacion.tmc_modificable_boo))
                {
                    msjError = StringFormsUtil._confMsjErrorEliminadoIncorrectTipoComun;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, msjError, FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                if (controlador.EliminarEntrada(TiposComunicacion, out msjError, true))
                {
                    msjError = StringFormsUtil._confMsjInfoEliminadaCorrectTipoComun;
                    // The row leaves the grid only after the controller reports success.
                    bsTiposComunicacion.Remove(bsTiposComunicacion.Current);
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, msjError,
                        FrmDialogo.ImagenDialogo.Informacion,
                        FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                msjError = StringFormsUtil._confMsjErrorEliminadoIncorrectTipoComun;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, msjError, FrmDialogo.ImagenDialogo.Error,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // Removes the unsaved entry from the controller's pending list as well, so a later
            // AceptarCambios does not insert it.
            controlador.EliminarEntradaListaDetalle(TiposComunicacion);
            bsTiposComunicacion.Remove(bsTiposComunicacion.Current);
        }

        private void grdviewTipoComunicacion_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Editability depends on whether the newly focused row is saved, so it is recomputed
            // on every focus change.
            AsignarPermisos();
        }

        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            // Starts a query right away, or defers the text to the rerun at the end of the running
            // query.
            if (!filtrandoDatos)
            {
                FiltrarDatosAsync(srhFiltrar.Text);
            }
            else
            {
                filtroPendiente = true;
            }
        }

        private void FrmTiposComunicacion_Resize(object sender, EventArgs e)
        {
            // Recentres the grid panel whenever the form's size changes.
            Alineado.CentrarPanel(panelTiposComunicacion);
        }
        #endregion
    }
}
