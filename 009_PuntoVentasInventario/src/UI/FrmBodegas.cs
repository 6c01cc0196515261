/*
 * Lists warehouse records (inv_bodega) in an editable grid bound through invbodegaBindingSource,
 * with a generic controller supplying the data and holding pending adds, edits and deletes until
 * they are saved. Loading and searching run on a worker task in FiltrarDatosAsync, and the
 * filtrandoDatos flag blocks adding rows and new Enter searches until the results are bound.
 * Permissions are read once in the constructor. AsignarPermisos then runs again on every
 * focused-row change, because column AllowEdit applies to the whole grid and must follow the kind
 * of row in focus. The Inicial_Abarrotes license hides adding and deleting and skips attaching the
 * grid line handler on Shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmBodegas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Shared by loading, adding, saving and unsaved-row deletion, and its ConexionDB is also
        /// queried by rpActiva_EditValueChanging and handed to AgregadoLineaGrid.
        /// </summary>
        ControladorGenerico<inv_bodega> controlador;
        /// <summary>
        /// True only while FiltrarDatosAsync is awaiting its task, so no row is added to a list
        /// that is about to be replaced and no second search starts.
        /// </summary>
        bool filtrandoDatos;
        /// <summary>
        /// These three flags are filled once by CargarPermisos and are not re-read while the form
        /// is open.
        /// </summary>
        bool _permisoModificar;
        bool _permisoAgregar;
        bool _permisoEliminar;

        /// <summary>
        /// Constructor del módulo Bodegas
        /// </summary>
        public FrmBodegas(Seguridad.Modelos.Modulo modulo) : base(modulo)
        {
            // Must run first, because every later call touches the grid columns, buttons or
            // binding source created here.
            InitializeComponent();
            controlador = new ControladorGenerico<inv_bodega>(true, true);
            cargarControles();
            // CargarPermisos must come before AsignarPermisos, which only reads the flags. The
            // binding source holds no rows yet, so only the add button and delete-column
            // visibility take effect at this point.
            CargarPermisos();
            AsignarPermisos();
            AsignarTextosAControles();
            // Runs after AsignarPermisos so the license check can hide btnAgregar and colEliminar
            // even when permissions showed them.
            OcultarParametros();
        }

        private void CargarPermisos()
        {
            _permisoAgregar = GestorUsuarios.UsuarioLogeado.AgregarBodegas();
            _permisoEliminar = GestorUsuarios.UsuarioLogeado.EliminarBodegas();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarBodegas();
        }

        /// <summary>
        /// Sets the add button, the visibility of the delete column and, for the focused row, the
        /// AllowEdit of all four columns.
        /// </summary>
        private void AsignarPermisos()
        {
            //Seteando si puede agregar bodegas

            btnAgregar.Enabled = _permisoAgregar;

            //Verificar que no sea una versión inicial, ya que no se puede eliminar las bodegas en este tipo de versión
            if (Licencia.VersionPV7.VersionLic != Versiones.Inicial_Abarrotes)
            {
                //Seteando si puede eliminar bodegas

                colEliminar.Visible = _permisoEliminar;
            }
            
            //Seteando si puede modificar bodega en Seleccionada
            var row    = grdviewBodegas.GetFocusedRow() as inv_bodega;
            // With no focused row, the columns keep whatever AllowEdit values they last had.
            if ( row != null) { 
                // An unsaved row (empty id) is fully editable whatever the permissions, so a user
                // who can add a row can also fill it in.
                if (row.bod_id_idt == Guid.Empty)
                {
                    colbod_descripcion_dsc.OptionsColumn.AllowEdit = true;
                    colBodCodigo.OptionsColumn.AllowEdit = true;
                    colActiva.OptionsColumn.AllowEdit = true;
                    colEliminar.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // For the row with code "0", only the description can change, and only with
                    // modify permission. Code, active state and deletion stay locked.
                    if (row.bod_codigo_cod.Equals("0")) //No puede modificar la bodega por defecto del sistema
                    {
                        colbod_descripcion_dsc.OptionsColumn.AllowEdit = _permisoModificar;
                        colBodCodigo.OptionsColumn.AllowEdit = false;
                        colActiva.OptionsColumn.AllowEdit = false;
                        colEliminar.OptionsColumn.AllowEdit = false;
                    }
                    else
                    {
                        // Any other saved row follows the modify permission, while the delete
                        // button follows the delete permission.
                        colbod_descripcion_dsc.OptionsColumn.AllowEdit = _permisoModificar;
                        colBodCodigo.OptionsColumn.AllowEdit = _permisoModificar;
                        colActiva.OptionsColumn.AllowEdit = _permisoModificar;
                        colEliminar.OptionsColumn.AllowEdit = _permisoEliminar;
                    }
                }
            }          
        }

        /// <summary>
        /// Agregando linea en los controles
        /// </summary>
        private void cargarControles()
        {
            //Pintando lineas de grids
            grdviewBodegas.PintarLineas();
            //Estableciendo columnas requeridas.
            grdviewBodegas.AddRequiredColumn("bod_codigo_cod");
            grdviewBodegas.AddRequiredColumn("bod_descripcion_dsc");
            // The editors are registered by Name, matching the repository items that the designer
            // binds to the code and description columns.
            grdviewBodegas.AddControlName(edtCodigo.Name);
            grdviewBodegas.AddControlName(edtDescripcion.Name);
        }

        /// <summary>
        /// Verifica si la bodega es recien creada, comparando su descripción
        /// </summary>
        private Boolean EsNuevaBodega()
        {
            // Passed to AgregadoLineaGrid as a callback. It is true for an unsaved current row
            // whose description is empty or still the default. Example: with 3 rows, AgregarBodega
            // sets "<default> 4", and after Add the count is 4, so the two texts match. Editing
            // the description makes it false.
            var row = invbodegaBindingSource.Current as inv_bodega;
            if (row != null)
            {
                if (row.bod_id_idt == Guid.Empty)
                {
                    if (!String.IsNullOrEmpty(row.bod_descripcion_dsc))
                        return row.bod_descripcion_dsc == (StringFormsUtil._invValDefaultNuevaBodg + " " + invbodegaBindingSource.Count.ToString());
                    else
                        return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        private void CargarDatos()
        {
            // An empty criterion loads every row, sorted by code.
            FiltrarDatosAsync("");
        }
        private void FrmBodegas_Shown(object sender, EventArgs e)
        {
            // Loading happens on Shown rather than in the constructor. The grid line handler gets
            // the add, is-new and delete callbacks only when the license is not Inicial_Abarrotes.
            CargarDatos();

            //No cargar eventos del grid, al tener licencia de este tipo
            if (Licencia.VersionPV7.VersionLic != Versiones.Inicial_Abarrotes)
            {
                //Manejo de eventos del grid
                new AgregadoLineaGrid(grdPrincipal, AgregarBodega, EsNuevaBodega, EliminarBodega, controlador.ConexionDB);
            }
        }

        /// <summary>
        /// Searching runs from srhFiltrar_KeyPress on Enter, not on each text change.
        /// </summary>
        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filtrar los datos de Bodegas llamando a una Tarea
        /// </summary>
        private async void FiltrarDatosAsync(String criterio)
        {
            filtrandoDatos = true;

            // The controller read and the LINQ run off the UI thread. Any exception, including one
            // from a null code or description, yields null.
            var resultado = await Task.Run(() =>
            {
                try
                {
                    var lista = controlador.GetFuenteDatos();
                    List<inv_bodega> listaRetornar = null;
                    // A whitespace-only criterion counts as empty. Contains is case-sensitive and
                    // matches substrings, so "B1" matches code "B10".
                    if (criterio.Trim().Length > 0)
                    {                        
                        listaRetornar = lista.Where(bodega => bodega.bod_codigo_cod.Contains(criterio) ||
                                bodega.bod_descripcion_dsc.Contains(criterio)).OrderBy(b => b.bod_codigo_cod).ToList();
                    }
                    else
                    {
                        // The sort compares codes as strings, so "10" comes before "2".
                        listaRetornar = lista.OrderBy(b => b.bod_codigo_cod).ToList();
                    }

                    return listaRetornar;
                }
                catch (Exception)
                {
                    return null;
                }
            });

            // On failure, the grid keeps the rows it already showed.
            if (resultado != null)
            {
                invbodegaBindingSource.DataSource = resultado;
            }

            filtrandoDatos = false;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarBodega();
        }

        /// <summary>
        /// Agrega una bodega a la base de datos
        /// </summary>
        private void AgregarBodega()
        {
            // Ignored while a load is pending, because the new row would be lost when the
            // DataSource is replaced.
            if (!filtrandoDatos)
            {
                String clase = "";
                var nuevobodega = controlador.CrearEntrada(out clase);
                // Null means the controller could not create an entry, and an error dialog is
                // shown instead.
                if (nuevobodega != null)
                {
                    // Keeping the id empty marks the row as unsaved; AsignarPermisos and
                    // EliminarBodega both branch on this.
                    nuevobodega.bod_id_idt = Guid.Empty;
                    // With 3 rows this gives "<default> 4". EsNuevaBodega compares against the
                    // same text after Add raises the count to 4.
                    nuevobodega.bod_descripcion_dsc = StringFormsUtil._invValDefaultNuevaBodg + " " + (invbodegaBindingSource.Count + 1).ToString();
                    invbodegaBindingSource.Add(nuevobodega);
                    // The list index is converted to a grid row handle, since the two can differ
                    // once the view is sorted.
                    grdviewBodegas.FocusedRowHandle = grdviewBodegas.GetRowHandle(invbodegaBindingSource.IndexOf(nuevobodega));
                    // Re-run explicitly so the unsaved-row branch opens every column before the
                    // editor is shown.
                    AsignarPermisos();
                    // Opens the editor on the code cell and clears it, so the user types the code
                    // first.
                    grdviewBodegas.FocusedColumn = colBodCodigo;
                    grdviewBodegas.ShowEditor();
                    ((TextEdit)grdviewBodegas.ActiveEditor).EditValue = String.Empty;

                }
                else
                {
                    FrmDialogo messagebox = new FrmDialogo();
                    messagebox.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMjsErrorAgregarBodg, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            String mensaje = "";
            // A non-negative result counts as success, and the controller's message is replaced by
            // fixed text. The reload then shows the rows as stored.
            if (controlador.AceptarCambiosConResultado(out mensaje) >= 0)
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                CargarDatos();
                FrmDialogo messagebox = new FrmDialogo();
                messagebox.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Check, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                mensaje = StringFormsUtil._invMsjErrorAlGuardarBodg;
                FrmDialogo messagebox = new FrmDialogo();
                messagebox.Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Returns false if any row has a null or empty code or description, or if the DataSource
        /// is not a List&lt;inv_bodega&gt;, because the null list throws inside the try.
        /// </summary>
        private Boolean DatosGridValidos()
        {
            try
            {
                var datasource = invbodegaBindingSource.DataSource as List<inv_bodega>;
                for (int i = 0; i < datasource.Count; i++)
                {
                    var temprow = datasource[i] as inv_bodega;
                    if (temprow.bod_codigo_cod == null || temprow.bod_descripcion_dsc == null)
                        return false;
                    else
                    {
                        if (temprow.bod_codigo_cod.Length <= 0 || temprow.bod_descripcion_dsc.Length <= 0)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        private void btnEliminarUbicacion_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmDialogo messagebox = new FrmDialogo();
            // Deletes only when the user answers Yes.
            if (messagebox.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminaBodInvArt, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                EliminarBodega();
        }

        /// <summary>
        /// Elimina la bodega de la base de datos
        /// </summary>
        private void EliminarBodega()
        {
            // Acts on the binding source's current row, which follows the grid focus.
            var row = invbodegaBindingSource.Current as inv_bodega;
            if (row.bod_id_idt != Guid.Empty)
            {
                String mensaje = "";

                // A saved row is deleted in the database by table, id and key column. The row
                // leaves the list and a message appears only when this returns true.
                if (EliminaObjeto.EliminarObjeto("inv_bodega", row.bod_id_idt.ToString(), "bod_id_idt"))
                {
                    mensaje = StringFormsUtil._invMsjInfoBodgEliminadaCorrect;
                    invbodegaBindingSource.Remove(invbodegaBindingSource.Current);
                    FrmDialogo messagebox = new FrmDialogo();
                    messagebox.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Check, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                // An unsaved row exists only in the controller and the list, so it is dropped from
                // both without a database delete.
                String mensaje = StringFormsUtil._invMsjInfoBodgEliminadaCorrect;
                var resultado = String.Empty;
                controlador.EliminarEntrada(row, out resultado, false);
                invbodegaBindingSource.Remove(row);
                FrmDialogo messagebox = new FrmDialogo();
                messagebox.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Check, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void FrmBodegas_Resize(object sender, EventArgs e)
        {
            // Keeps the fixed-size grid panel centered as the form resizes.
            Alineado.CentrarPanel(panelBodegas);
        }

        /// <summary>
        /// Asigna los valores que se desplegaran en los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            //Tool tips
            btnAgregar.ToolTip = StringFormsUtil._invTooltipBtnAgregarBodg;
            // Replaces the designer's texts with the shared StringFormsUtil strings. The Activa
            // caption keeps its designer value.
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            colEliminar.ToolTip = StringFormsUtil._invTooltipColGridBodgEliminar;
            colbod_descripcion_dsc.ToolTip = StringFormsUtil._invTooltipColGridBodgDesc;
            colBodCodigo.ToolTip = StringFormsUtil._invTooltipColGridBodgCod;
            srhFiltrar.ToolTip = StringFormsUtil._invTooltipSrhFiltraBodg;

            srhFiltrar.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarBodg;

            colBodCodigo.Caption = StringFormsUtil._invCaptColGridBodCod;
            colbod_descripcion_dsc.Caption = StringFormsUtil._invCaptColGridBodDesc;
            colEliminar.Caption = StringFormsUtil._invCaptColGridBodEliminar;

            //Texto de botones
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Recomputes column edit rights for the newly focused row.
            AsignarPermisos();
        }

        private void srhFiltrar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A search starts only on Enter and only when no load is pending, using the search box
            // text as the criterion.
            if (e.KeyChar == (char)Keys.Enter && !filtrandoDatos)
            {
                String criterio = srhFiltrar.Text;
                FiltrarDatosAsync(criterio);
            }
        }

        private void rpActiva_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var bodegaSelected = grdviewBodegas.GetFocusedRow() as inv_bodega;
            // Runs before the check box value changes, in either direction. If any
            // seg_bodega_tienda row references this bodega's id, a message is shown.
            if (controlador.ConexionDB.seg_bodega_tienda.Where(x => x.bod_id_idt == bodegaSelected.bod_id_idt).FirstOrDefault() != null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjBodegaAsignadaTienda, FrmDialogo.ImagenDialogo.Check, FrmDialogo.BotonDialogo.Aceptar);
                // Cancelling keeps the previous byte value (1 or 0, as set in the designer) in the
                // cell.
                e.Cancel = true;
            }
        }

        #region Funcionalidades agregadas para la versión Inicial Abarrotes
        /// <summary>
        /// Método encargado de ocultar aquellas funcionalidades no necesarias/integradas para la versión
        /// </summary>
        private void OcultarParametros()
        {
            // For this license the add button and delete column are hidden. AsignarPermisos and
            // FrmBodegas_Shown make the same license check.
            if (Licencia.VersionPV7.VersionLic == Versiones.Inicial_Abarrotes)
            {
                btnAgregar.Visible = false;
                colEliminar.Visible = false;
            }
        }
        #endregion
    }
}
