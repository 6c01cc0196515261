using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.UI;
using System.Threading.Tasks;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmUbicaciones : FormularioUsuarioAutenticado
    {
        #region VARIABLES

        /// <summary>
        /// Controlador encargado de gestionar todos los registros de ubiaciones.
        /// </summary>
        private ControladorGenerico<inv_ubicacion> controlador;

        /// <summary>
        /// Bandera que lleva el control de si un usuario tiene permiso para
        /// modificar ubicaciones ya creadas.
        /// </summary>
        bool _permiteModificar = false;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Inicializa/crea una nueva instancia de la clase 'FrmUbicaciones'.
        /// </summary>
        /// <param name="module">Módulo al que pertenece el formulario actual.</param>
        public FrmUbicaciones(Modulo module)
            : base(module)
        {
            InitializeComponent();
            // The controller must exist before the Shown event, which reads its connection when it
            // builds the row-adding helper.
            this.controlador = new ControladorGenerico<inv_ubicacion>(false, true);
            AsignarTextosAControles();
            cargarControles();
            // Permissions are applied after the grid setup, so they override the designer's
            // defaults. Hiding the delete column moves the last visible column, which
            // AgregarUbicacion works around.
            asignarPermisos();
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Asigna los permisos a los controles del formulario actual. 
        /// </summary>
        private void asignarPermisos()
        {
            this.btnAgregarUbicacion.Enabled = GestorUsuarios.UsuarioLogeado.AgregarUbicaciones();
            colubi_btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarUbicaciones();
            // The modify permission is only stored here. It takes effect each time the current row
            // changes.
            _permiteModificar = GestorUsuarios.UsuarioLogeado.ModificarUbicaciones();
        }

        /// <summary>
        /// Carga la configuración de los controles del formulario actual.
        /// </summary>
        private void cargarControles()
        {
            // Estableciendo las líneas visibles en la grilla
            ValidacionUtil.PintarLineas(this.grdUbicaciones);

            // Configurando el control de validación
            this.grdUbicaciones.AddRequiredColumn(colubi_descripcion_dsc.FieldName);

            // Asignando los controles en la colección de controles que no aceptan valores vacíos
            grdUbicaciones.AddControlName(edtDescripcion.Name);
        }

        /// <summary>
        /// Filtra las ubicaciones por un criterio dado.
        /// </summary>
        private async void FiltrarUbicacionesAsync(String criterio = "")
        {
            // This method is async void, so callers cannot wait for it. The grid fills in later,
            // after the caller has returned.
            List<inv_ubicacion> list;

            try
            {
                // The query runs off the UI thread. The binding source is assigned after the
                // await, back on the UI thread.
                list = await Task<List<inv_ubicacion>>.Run(() =>
                {
                    // An empty criterion matches every description, so calling this with no
                    // argument loads all locations.
                    return controlador.GetFuenteDatos()
                        .Where(ubicacion => ubicacion.ubi_descripcion_dsc.Contains(criterio))
                        .ToList();
                });
            }
            catch (Exception)
            {
                // Any failure in the query leaves the grid empty instead of showing an error.
                list = null;
            }

            invubicacionBindingSource.DataSource = list;
        }

        /// <summary>
        /// Evento que se dispara al ser mostrado el formulario actual.
        /// </summary>
        private void FrmUbicaciones_Shown(object sender, EventArgs e)
        {
            // Loading starts in Shown rather than in the constructor, so the form is already
            // visible while the query runs.
            FiltrarUbicacionesAsync();

            // Creando la nueva instancia de la clase que encapsula la funcionalidad que se le aplica 
            // en el momento que se intenta agregar una nueva de línea y los datos actuales no lo permiten.
            new AgregadoLineaGrid(
                gridControl1,
                AgregarUbicacion,
                EsNuevaUbicacion,
                EliminarUbicacion,
                controlador.ConexionDB,
                null);
        }

        /// <summary>
        /// Método que permite validar si los datos de la fila actual de la grilla del Formulario, es una nuevo registro
        /// que no puede ser agregado en ese momento.
        /// </summary>
        /// <returns>Devuelve true si los datos de la fila actual del Formulario es nueva y no puede ser agregada en ese momento o false si no es asi.</returns>
        private bool EsNuevaUbicacion()
        {
            inv_ubicacion ubicacion = invubicacionBindingSource.Current as inv_ubicacion;

            if (ubicacion != null)
            {
                // Only rows with an empty id count as new. Rows loaded from the database always
                // carry an id, so they never reach this test.
                if (ubicacion.ubi_id_idt == Guid.Empty)
                {
                    // The default description of a new row ends with its position in the list.
                    // AgregarUbicacion builds it from Count + 1 before adding, so once the row is
                    // in the list it matches Count. Example: with 3 rows, the new one gets the
                    // default text plus " 4", and after the add Count is 4.
                    if (string.IsNullOrEmpty(ubicacion.ubi_descripcion_dsc) ||
                        ubicacion.ubi_descripcion_dsc == (StringFormsUtil._invValDefaultNuevaUbic + " " + invubicacionBindingSource.Count.ToString()))
                    {
                        // A new row is still untouched only while both its description and its
                        // observation are empty or equal to their defaults. Editing either one
                        // makes it a real entry.
                        if (string.IsNullOrEmpty(ubicacion.ubi_observacion_dsl) ||
                            ubicacion.ubi_observacion_dsl == StringFormsUtil._invValDefaultNuevaUbic)
                            return true;
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Evento que se dispara al modificar el valor de la búsqueda en el control
        /// utilizado para este fin.
        /// </summary>
        private void srhFiltrarUbicaciones_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on every change of the search text. Each call starts its own query, and
            // whichever finishes last fills the grid.
            String criterio = srhFiltrarUbicaciones.Text;
            FiltrarUbicacionesAsync(criterio);
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón para agregar ubicaciones.
        /// </summary>
        private void btnAgregarUbicacion_Click(object sender, EventArgs e)
        {
            AgregarUbicacion();
        }

        /// <summary>
        /// Método que Agrega un nueva Ubicación a la coleccion actual.
        /// </summary>
        private void AgregarUbicacion()
        {
            #region AGREGAR NUEVO REGISTRO A LA COLECCIÓN

            String mensaje;

            // Creando nuevo registro de ubicación
            inv_ubicacion nuevaUbicacion = controlador.CrearEntrada(out mensaje);

            if (nuevaUbicacion == null)
            {
                // Informo que ocurrió un error al intentar agregar el registro
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorAgregarUbic,
                    FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                // Estableciendo valores por defecto
                nuevaUbicacion.ubi_descripcion_dsc = (StringFormsUtil._invValDefaultNuevaUbic + " " + (invubicacionBindingSource.Count + 1).ToString());
                nuevaUbicacion.ubi_observacion_dsl = StringFormsUtil._invValDefaultNuevaUbic;

                // Agregando el nuevo registro a la colección del BindingSource
                invubicacionBindingSource.Add(nuevaUbicacion);

                #region BUGHACK

                // Como la penúltima columna puede estar oculta si no se tiene permiso 
                // para eliminar, es posible que la columna activa de la grilla sea la última columna.
                // Por tal motivo, no es posible pasar directamente a la columna de la descripción.
                // Como solución temporal, se asigna explícitamente la columna con la que se va a trabajar.
                grdUbicaciones.FocusedColumn = colubi_descripcion_dsc;

                // Mostrando el componente personalizado para acceder a los datos por filas/celdas del grid control
                grdUbicaciones.ShowEditor();

                #endregion

                // Centrando el cursor en el textbox de la ubicación para poder editar los valores
                // directamente.
                TextEdit editorActivo = (TextEdit)grdUbicaciones.ActiveEditor;

                // Estableciendo el valor del componente activo : Usando string.Empty ya que con '""' 
                // el placeholder no se visualiza en el componente cuando se hace clic sobre el mismo.
                if (editorActivo != null) editorActivo.EditValue = string.Empty;
            }

            #endregion
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón para guardar los cambios
        /// realizados.
        /// </summary>
        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            String mensaje = string.Empty;
            // The controller's message is replaced by the generic save texts in both branches.
            bool guardadoCorrectamente = controlador.AceptarCambios(out mensaje);

            if (guardadoCorrectamente)
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                // This reloads with an empty criterion, so after a save the grid shows all
                // locations whatever the search box holds.
                FiltrarUbicacionesAsync(); // Filtrar las ubicaciones de nuevo
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                    FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                mensaje = StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje,
                    FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Realiza la validación de la información en cada fila de la grilla principal.
        /// </summary>
        private bool ValidarRegistros()
        {
            // Any data source other than a list of locations makes validation fail. An empty list
            // passes.
            List<inv_ubicacion> temp = invubicacionBindingSource.DataSource as List<inv_ubicacion>;

            if (temp == null) return false;

            foreach (inv_ubicacion i in temp)
            {
                // Filtrar valores nulos el la descripción de la ubicación
                if (i.ubi_descripcion_dsc == null) return false;
                // The description is required. This mirrors the required column set in
                // cargarControles.
                if (i.ubi_descripcion_dsc.Length <= 0) return false;
            }

            return true;  // Validación correcta
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón de eliminar en alguna de las 
        /// filas de la grilla principal.
        /// </summary>
        private void btnEliminarUbicacion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogResult result = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminarUbic,
                FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);

            // Only an explicit No cancels. Any other dialog result goes ahead with the delete.
            if (result == DialogResult.No) return;

            EliminarUbicacion();
        }

        private void EliminarUbicacion()
        {
            // This acts on the current row of the binding source, so the delete button's row must
            // already be current when the click arrives.
            inv_ubicacion ubicacion = invubicacionBindingSource.Current as inv_ubicacion;

            // A row with an empty id exists only in the grid, so it is removed locally without
            // going through the controller.
            if (ubicacion.ubi_id_idt != Guid.Empty)
            {
                String mensaje = "";

                if (controlador.EliminarEntrada(ubicacion, out mensaje, true))
                {
                    // The row is removed from the grid only after the controller reports success.
                    // On failure it stays visible.
                    invubicacionBindingSource.Remove(invubicacionBindingSource.Current);

                    // Informo que el registro fue eliminado correctamente
                    mensaje = StringFormsUtil._invMsjInfoUbicEliminadaCorrect;

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                            FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    // Informo que ocurrió un error al intentar eliminar el registro
                    mensaje = StringFormsUtil._invMsjErrorUbicEliminadaIncorrect;

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje,
                            FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                invubicacionBindingSource.Remove(invubicacionBindingSource.Current);

                // Informo que el registro fue eliminado correctamente
                String mensaje = StringFormsUtil._invMsjInfoUbicEliminadaCorrect;

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                        FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Evento que se dispara al hacer un cambio en el tamaño del formulario
        /// actual.
        /// </summary>
        private void FrmUbicaciones_Resize(object sender, EventArgs e)
        {
            // The panel is re-centred on every resize, so its position is not fixed by the
            // designer.
            Alineado.CentrarPanel(this.panelUbicaciones);
        }

        private void AsignarTextosAControles()
        {
            // Descripciones (tooltips) de controles
            this.btnAgregarUbicacion.ToolTip = StringFormsUtil._invTooltipBtnAgregarUbic;
            this.btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            this.colubi_btnEliminar.ToolTip = StringFormsUtil._invTooltipColGridUbiEliminar;
            this.colubi_descripcion_dsc.ToolTip = StringFormsUtil._invTooltipColGridUbiDesc;
            this.colubi_observacion_dsl.ToolTip = StringFormsUtil._invTooltipColGridUbiObserv;
            this.srhFiltrarUbicaciones.ToolTip = StringFormsUtil._invTooltipSrhFiltrarUbic;
            this.srhFiltrarUbicaciones.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarUbic;
            // Descripciones (captions) de las columnas.
            this.colubi_descripcion_dsc.Caption = StringFormsUtil._invCaptColGridUbiDesc;
            this.colubi_observacion_dsl.Caption = StringFormsUtil._invCaptColGridUbiObserv;
            this.colubi_btnEliminar.Caption = StringFormsUtil._invCaptColGridUbiEliminar;
            // Texto de los botones
            this.btnAgregarUbicacion.Text = StringFormsUtil._genTextoBotonNuevo;
            this.btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;
        }

        private void invubicacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            inv_ubicacion ubicacion = invubicacionBindingSource.Current as inv_ubicacion;

            if (ubicacion != null)
            {
                // A row with an empty id has not been saved yet, so its creator may always edit
                // it. Existing rows are editable only with the modify permission. This runs on
                // every change of the current row, so the permission is applied row by row.
                colubi_descripcion_dsc.OptionsColumn.AllowEdit =
                colubi_observacion_dsl.OptionsColumn.AllowEdit =
                    this.colubi_activa.OptionsColumn.AllowEdit = 
                    ubicacion.ubi_id_idt == Guid.Empty || _permiteModificar;
            }
        }
        #endregion
    }
}
