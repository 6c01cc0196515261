/*
 * Maintains the list of countries in an editable grid: it loads them through a generic controller,
 * filters them by text, adds rows, checks them and saves or deletes them. Loading starts when the
 * form is shown, not in the constructor, and runs on a worker thread; the filtrandoDatos flag
 * blocks adding rows and starting new filters while a load is in progress. New rows are told apart
 * from stored ones by an empty pas_id_idt Guid, and that test decides both edit rights and how a
 * row is deleted. Edit, add and delete rights come from the logged-in user and are re-evaluated
 * each time the focused row changes.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Properties;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.UI
{
    public partial class FrmPaises : FormularioUsuarioAutenticado
    {
        #region #### Atributos, variables, otros ####
        /// <summary>
        /// Shared by loading, adding, saving and deleting; it supplies the data source and holds
        /// the pending changes that AceptarCambios commits.
        /// </summary>
        private Common.Core.ControladorGenerico<zon_pais> controlador;
        /// <summary>
        /// True from the start to the end of FiltrarDatosAsync; the add button and the search box
        /// check it and do nothing while it is set.
        /// </summary>
        private bool filtrandoDatos;
        #endregion

        #region #### Constructor y métodos predeterminados ####

        /// <summary>
        /// Builds only the layout: controlador stays null here, so the loading, add, save and
        /// delete paths need the overload that takes a Modulo.
        /// </summary>
        public FrmPaises()
        {
            InitializeComponent();
        }

        public FrmPaises(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            // The controller must exist before anything touches data, because every handler below
            // reaches the countries through it.
            controlador = new ControladorGenerico<zon_pais>(
                false, true);

            cargarControles();
            // At this point the grid has no rows, so only the add button and the delete-column
            // settings take effect; per-row edit rights are set later through FocusedRowChanged.
            AsignarPermisos();
            AsignarTextosAControles();
            RestriccionesCampos();

            // Puts the cursor in the search box so the user can filter as soon as the form opens.
            srhFiltrar.Focus();
        }
        #endregion

        #region #### Métodos de la forma ####
        private void RestriccionesCampos()
        {
            // Name is limited to 40 characters and abbreviation to 4, the same limits the designer
            // sets on these editors.
            edtNombre2.MaxLength = 40;
            edtAbreviatura2.MaxLength = 4;
        }

        /// <summary>
        /// Carga e inicializa controles de la forma
        /// </summary>
        private void cargarControles()
        {
            //Pinta las líneas de los registros del grid
            ValidacionUtil.PintarLineas(grdviewPaises);

            //Asignar controles editables del grid, para nombres de celdas picadas
            grdviewPaises.AddControlName(edtNombre2.Name);
            grdviewPaises.AddControlName(edtAbreviatura2.Name);
            // Only the three editable cells are registered; the delete button column is left out.
            grdviewPaises.AddControlName(edtActivo.Name);
        }

        /// <summary>
        /// Inicializar ToolTips de los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Runs after InitializeComponent, so these texts replace the captions and tooltips set
            // in the designer.
            btnAgregar.ToolTip = StringFormsUtil._segTooltipBtnAgregarPais;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;

            colPaisNombre.Caption = StringFormsUtil._segCaptColGridPaisNombre;
            colPaisAbreviatura.Caption = StringFormsUtil._segCaptColGridAbrev;
            colPaisActivo.Caption = StringFormsUtil._segCaptColGridAct;
            btnEliminar.Caption = StringFormsUtil._segCaptColGridEliminar;

            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            srhFiltrar.ToolTip = StringFormsUtil._segTooltipSrhFiltraPais;

            //Cabeceras columnas grid
            colPaisNombre.ToolTip = StringFormsUtil._segTooltipColGridPaisNombre;
            colPaisActivo.ToolTip = StringFormsUtil._segTooltipColGridPaisEstado;
            colPaisAbreviatura.ToolTip = StringFormsUtil._segTooltipColGridPaisAbreviatura;
            btnEliminar.ToolTip = StringFormsUtil._segTooltipColGridPaisEliminar;
        }

        /// <summary>
        /// Cargar datos de la BD
        /// </summary>
        private void CargarDatos()
        {
            // An empty criterio matches every row, because Contains("") is true for any non-null
            // string, so this loads the whole list.
            FiltrarDatosAsync("");
        }

        private async void FiltrarDatosAsync(String criterio)
        {
            filtrandoDatos = true;

            // The query runs on a worker thread; after the await the code resumes on the UI
            // thread, which lets it touch the BindingSource and grid below.
            var paises = await Task.Run(() =>
            {
                try
                {
                    // Keeps rows whose name or abbreviation contains the criterio, sorted by name
                    // and then by abbreviation; for example, criterio "Ar" keeps a row named
                    // "Argentina".
                    return controlador.GetFuenteDatos().Where(
                        pais => pais.pas_nombre_nbr.Contains(criterio) ||
                            pais.pas_abreviatura_abr.Contains(criterio)
                    ).OrderBy(
                        pais => pais.pas_nombre_nbr
                    ).ThenBy(
                        pais => pais.pas_abreviatura_abr
                    ).ToList();
                }
                catch (Exception)
                {
                    // Any exception during the query yields null, which leaves the grid showing
                    // what it had before.
                    return null;
                }
            });

            // A null result skips rebinding, so a failed filter does not clear the grid.
            if (paises != null)
            {
                segpaisBindingSource.DataSource = paises;
                // Mono's DataGridView keeps the columns it resolved while the BindingSource had no
                // item type (the rows show blank); binding the grid again picks up the fields.
                grdPrincipal.RefreshDataSource();
            }

            // Cleared only after the results are bound, so a search typed during a load does not
            // start a second filter.
            filtrandoDatos = false;
        }

        /// <summary>
        /// Agregar un nuevo registro al grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Adding is ignored during a load, because the load replaces the DataSource and the
            // new row would be lost.
            if (filtrandoDatos)
                return;

            String mensaje;
            // The entry comes from the controller, so it is tracked as a pending change that
            // AceptarCambios will later save.
            zon_pais nueva_entrada = controlador.CrearEntrada(out mensaje);

            if (nueva_entrada == null)
            {
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjError,
                    StringFormsUtil._invMjsErrorAgregarBodg,
                    FrmDialogo.ImagenDialogo.Error,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The default name counts the rows already shown: with 5 rows bound, the new one gets
            // the prefix followed by " 6".
            nueva_entrada.pas_nombre_nbr = StringFormsUtil._segValDefaultNuevoPais + " " + (segpaisBindingSource.Count + 1);
            // 1 is the value edtActivo treats as checked, so the new country starts active.
            nueva_entrada.pas_estado_boo = 1;

            segpaisBindingSource.Add(nueva_entrada);
            grdviewPaises.FocusedColumn = colPaisNombre;
            // Opens the name cell editor on the new row; the next line then clears the editor's
            // text, so the user sees an empty box while the default name stays in the row until a
            // value is committed.
            grdviewPaises.ShowEditor();

            (grdviewPaises.ActiveEditor as TextEdit).EditValue = string.Empty;
        }

        /// <summary>
        /// Asignar permisos a los controles de la forma
        /// </summary>
        private void AsignarPermisos()
        {
            //*******************CONTROLES OPERATIVOS************************
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarPais();

            //la columna de eliminar se muestra solo si tiene esos permisos
            btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarPais();

            #region Evaluar si se puede editar fila seleccionada del grid
            // Without a focused row the AllowEdit settings keep whatever values they had before.
            zon_pais fila_seleccionada = grdviewPaises.GetFocusedRow() as zon_pais;

            if (fila_seleccionada != null)
            {
                //Si es una fila nueva aún no guardada, permitir editar
                if (Guid.Empty == fila_seleccionada.pas_id_idt)
                {
                    // A row not yet saved can always be edited, even if the user lacks the modify
                    // right, so a freshly added country can be filled in.
                    colPaisAbreviatura.OptionsColumn.AllowEdit = true;
                    colPaisNombre.OptionsColumn.AllowEdit = true;
                    colPaisActivo.OptionsColumn.AllowEdit = true;
                    return;
                }

                // Saved rows can be edited only if the user has the modify right, and the same
                // right applies to all three columns.
                colPaisNombre.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarPais();
                colPaisAbreviatura.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarPais();
                colPaisActivo.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarPais();
            }
            #endregion
        }

        /// <summary>
        /// Guardar cambios hechos en el grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            String mensaje = "";

            //ACEPTAR Y GUARDAR CAMBIOS
            if (!DatosGridValidos())
            {
                // A failed check shows this alert after the alert that DatosGridValidos itself has
                // already shown.
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Alerta,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The controller's message is overwritten in both branches, so the user always sees
            // one of the fixed texts.
            if (controlador.AceptarCambios(out mensaje))
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                    FrmDialogo.ImagenDialogo.Completado,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                mensaje = StringFormsUtil._segMsjErrorAlGuardarPais;
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjError,
                    mensaje,
                    FrmDialogo.ImagenDialogo.Error,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Método para validar la informacion de los campos de la grilla        
        /// </summary>
        /// <returns></returns>
        private Boolean DatosGridValidos()
        {
            try
            {
                // If the BindingSource does not yet hold a List<zon_pais>, this is null, the loop
                // throws, and the catch returns true.
                List<zon_pais> paises = segpaisBindingSource.DataSource as List<zon_pais>;

                // Stops at the first incomplete row in list order, and the name is checked before
                // the abbreviation.
                for (int i = 0; i < paises.Count; i++)
                {
                    zon_pais pais = paises[i];

                    if (String.IsNullOrEmpty(pais.pas_nombre_nbr))
                    {
                        grdviewPaises.FocusedColumn = colPaisNombre;
                        // Moves the grid to the offending row and opens the missing cell's editor
                        // so the user can fill it in straight away.
                        segpaisBindingSource.Position = segpaisBindingSource.IndexOf(pais);
                        grdviewPaises.ShowEditor();
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._msjCompletarCampos,
                            FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }

                    if (String.IsNullOrEmpty(pais.pas_abreviatura_abr))
                    {
                        grdviewPaises.FocusedColumn = colPaisAbreviatura;
                        segpaisBindingSource.Position = segpaisBindingSource.IndexOf(pais);
                        grdviewPaises.ShowEditor();
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._msjCompletarCampos,
                            FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception counts as valid, so saving goes on to AceptarCambios.
                return true;
            }
        }

        /// <summary>
        /// Cargar datos de la base de datos cuando se abre la forma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPaises_Shown(object sender, EventArgs e)
        {
            // Loading here instead of in the constructor lets the form appear before the query
            // finishes.
            CargarDatos();
        }

        /// <summary>
        /// Permite eliminar el país del grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEliminarPais_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the BindingSource's current row, which follows the grid focus when the
            // button in a row is clicked.
            zon_pais pais = segpaisBindingSource.Current as zon_pais;

            //No puede eliminar el pais del sistema
            if (pais.pas_id_idt == Configuracion.Core.Configuracion.Instancia(false).Localizacion.Pais.Id)
            {
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._segMsjElimiarPaisLocalizacion,
                    FrmDialogo.ImagenDialogo.Alerta,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            //confirmar si realmente desea eliminar
            if (new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregEliminaPais, FrmDialogo.ImagenDialogo.Pregunta,
                        FrmDialogo.BotonDialogo.SiNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            string mensaje;
            if (pais.pas_id_idt != Guid.Empty)
            {
                mensaje = "";

                //El registro se eliminó correctamente de la BD
                if (controlador.EliminarEntrada(pais, out mensaje, true))
                {
                    mensaje = StringFormsUtil._segMsjInfoPaisEliminadaCorrect;
                    segpaisBindingSource.Remove(segpaisBindingSource.Current);
                    
                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX, mensaje,
                        FrmDialogo.ImagenDialogo.Completado,
                        FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    mensaje = StringFormsUtil._segMsjErrorPaisEliminadoIncorrect;
                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjError,
                        mensaje,
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                // Registro nuevo aún no guardado en la BD.

                mensaje = StringFormsUtil._segMsjInfoPaisEliminadaCorrect;

                // An unsaved row is only dropped from the controller's pending list and from the
                // grid; the database is not touched.
                controlador.EliminarEntradaListaDetalle(pais);
                segpaisBindingSource.Remove(pais);

                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX, mensaje,
                    FrmDialogo.ImagenDialogo.Completado,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Permite cambiar los permisos dependiendo de la fila seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdviewPaises_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Re-evaluates edit rights for the newly focused row, since new and saved rows follow
            // different rules.
            AsignarPermisos();
        }

        /// <summary>
        /// Permite buscar un registro del grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            if (filtrandoDatos) return;
            // Runs on every text change, so each keystroke starts a new filtered query unless a
            // load is still running.
            FiltrarDatosAsync(srhFiltrar.Text);
        }

        /// <summary>
        /// Evento que ocurre cuando cambia de TAMAÑO el control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPaises_Resize(object sender, EventArgs e)
        {
            // Keeps the grid panel centered as the form is resized.
            panelBodegas.CentrarPanel();
        }

        /// <summary>
        /// Valida el valor del editor antes de asignarlo a la celda.
        /// No permite nombres de país duplicados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdviewPaises_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only the name column is checked; abbreviations may repeat.
            if (grdviewPaises.FocusedColumn == colPaisNombre)
            {
                zon_pais pais = segpaisBindingSource.Current as zon_pais;

                if (pais != null)
                {
                    //No permite guardar si el nombre ya existe en este u otro registro del grid.
                    e.Valid = (segpaisBindingSource.DataSource as List<zon_pais>).
                        Where(v => v != pais && v.pas_nombre_nbr == (string)e.Value).FirstOrDefault() == null;
                    // ErrorText is set every time but is only shown when Valid is false.
                    e.ErrorText = StringFormsUtil._segMsjNombrePaisDuplicado;

                    if (!e.Valid)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._segMsjNombrePaisDuplicado,
                            FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
            }
        }


        #endregion
    }
}
