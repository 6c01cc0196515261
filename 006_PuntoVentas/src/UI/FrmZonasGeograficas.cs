/*
 * Maintenance screen for geographic zones that shows one list either as a flat grid or as a
 * parent/child tree, both bound to the same BindingSource. FiltrarDatosAsync runs the name search
 * on a background task and refreshes the country, administrative-zone and parent lookup sources.
 * Loads run one at a time under a semaphore, and a version counter lets only the newest request
 * write to the bound sources. Edits, additions and deletions go through the generic controller.
 * Saving checks for empty names, then for duplicates and parent rules, then commits with
 * AceptarCambios and reloads. The logged-in user's permissions decide which buttons and columns
 * can be used, and the editor-shown handlers narrow the lookup lists to the current row's country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Util;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace PuntoVentas.UI
{
    /// <summary>
    /// Fomulario para el mantenimiento de zonas geográficas
    /// </summary>
    public class FrmZonasGeograficas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Single source for the zone list. Every step goes through it: loading, creating entries,
        /// collecting modified entries for validation, committing and deleting.
        /// </summary>
        ControladorGenerico<zon_zona_geografica> zonGeocontrolador;
        /// <summary>
        /// Supplies the country lookup rows; FiltrarDatosAsync keeps only countries whose
        /// pas_estado_boo is 1.
        /// </summary>
        ControladorGenerico<zon_pais> paisController;
        ControladorGenerico<zon_zona_administrativa> zonAdminController;
        /// <summary>
        /// A field initializer, so it is evaluated once when the form instance is created.
        /// habilitarModificaciones later combines it with the new-row test.
        /// </summary>
        bool _permisoModificar = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.ModificarZonasGeograficas();
        /// <summary>
        /// True from the moment a load is requested until the newest load ends.
        /// btnAgregarZonaGeografica_Click ignores clicks while it is true.
        /// </summary>
        bool filtrandoDatos = false;
        /// <summary>
        /// Increased by each FiltrarDatosAsync call, and each call keeps its own number. For typed
        /// text "a", "ab", "abc" the calls get 1, 2 and 3. While 1 holds the semaphore, 2 and 3
        /// wait. When 2 gets the semaphore the counter is already 3, so 2 returns without querying
        /// and only 3 fills the sources.
        /// </summary>
        int versionFiltro = 0;
        /// <summary>
        /// Initial and maximum count of 1, so at most one load is inside the try block at a time.
        /// WaitAsync keeps the UI thread free while a load waits.
        /// </summary>
        readonly SemaphoreSlim semaforoFiltro = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Holds the binding sources created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SearchControl srcBuscarZonaGeog;
        private System.Windows.Forms.BindingSource invfamiliaBindingSource;
        /// <summary>
        /// Shared by the grid and the tree. Its Current row drives column editability, the delete
        /// action and the parent chosen for a new tree node.
        /// </summary>
        private System.Windows.Forms.BindingSource bsZonasGeograficas;
        private DevExpress.XtraEditors.ToggleSwitch tglVista;
        private DevExpress.XtraTreeList.TreeList trlArbolZonaGeo;
        private DevExpress.XtraGrid.GridControl grdZonasGeograficas;
        private DevExpress.XtraGrid.Views.Grid.GridView grdZonasGeo;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminar;
        private DevExpress.XtraEditors.PanelControl pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarZonaGeog;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtTreeNombre;
        /// <summary>
        /// Filled on each load with active countries sorted by name. The country editors of both
        /// views use it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPaises;
        private System.Windows.Forms.BindingSource bsZonasAdministrativas;
        /// <summary>
        /// Grid country editor; its list comes from bsPaises.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtPaises;
        /// <summary>
        /// Filled with a separate list holding the same zones as the main list. Rows added
        /// afterwards go only to the main list and appear in the parent lookup after the next load.
        /// </summary>
        private System.Windows.Forms.BindingSource bsZonaGeoPadre;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreePais;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeZonaAdmin;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtTreePais;
        private DevExpress.XtraGrid.Views.Grid.GridView edtGridPais;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtTreeZonaAdmin;
        private DevExpress.XtraGrid.Views.Grid.GridView edtGridZonaAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colpas_nombre_nbr1;
        private DevExpress.XtraGrid.Columns.GridColumn colzad_id_idt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPaises;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaGeograficaPadre;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtZonaGeograficaPadre;
        private DevExpress.XtraGrid.Views.Grid.GridView grdZonaGeograficaPadre;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolZGPNombre;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaAdmin;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtZonaAdmin;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZonAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colzad_descripcion_dsc;

        /// <summary>
        /// Constructor del formulario FrmZonasGeograficas
        /// </summary>
        /// <param name="modulo">Modulo que llama al formulario, necesario para realizar el control de acceso</param>
        public FrmZonasGeograficas(Modulo modulo)
            : base(modulo)
        {
            // Must run first, because AsignarTextosAControles and the later steps set properties
            // on the controls created here.
            InitializeComponent();
            AsignarTextosAControles();
            // Se inicializa el controlador genérico de zonas geográficas
            zonGeocontrolador = new ControladorGenerico<zon_zona_geografica>();
            paisController = new ControladorGenerico<zon_pais>();
            // The administrative-zone controller is the only one created with eagerLoaded set to
            // true.
            zonAdminController = new ControladorGenerico<zon_zona_administrativa>(eagerLoaded: true);

            // Filtro las zonas geográficas con un criterio vacío para que cargue todas
            FiltrarDatosAsync("");

            // Se inicializan los controles del formulario
            inicializarControles();
            // FiltrarDatosAsync is async void and returns to the constructor at its first await.
            // So the permission setup and these required-field markers run before any data has
            // been assigned.
            resaltaControlRequerido();

            //aplicando restricciones a los campos
            RestriccionesCampos();
        }

        /// <summary>
        /// Inicializa los controles del formulario
        /// </summary>
        private void inicializarControles()
        {
            // Applies ValidacionUtil's row styling to the grid view.
            ValidacionUtil.PintarLineas(this.grdZonasGeo);
            // A disabled button raises no Click, so users without the add permission cannot reach
            // AgregarZonaGeografica.
            this.btnAgregarZonaGeog.Enabled = GestorUsuarios.UsuarioLogeado.AgregarZonasGeograficas();
            bool eliminar = GestorUsuarios.UsuarioLogeado.EliminarZonasGeograficas();
            // The delete buttons are the editors of these two columns, so AllowEdit decides
            // whether they can be activated in each view.
            this.clmGridBorrar.OptionsColumn.AllowEdit = eliminar;
            this.clmTreeEliminar.OptionsColumn.AllowEdit = eliminar;
        }

        /// <summary>
        /// Aplica la restricciones a los campos
        /// </summary>
        private void RestriccionesCampos()
        {
            // The grid and tree name columns both use edtNombre, so this 40-character limit
            // applies in both views. It replaces the 150 set in InitializeComponent and matches
            // edtTreeNombre.
            edtNombre.MaxLength = 40;
        }

        /// <summary>
        /// Habilita o deshabilita campos al agregar y editar en el grid
        /// </summary>
        /// <param name="modificar"></param>
        private void habilitarModificaciones(bool modificar)
        {
            // Habilita o deshabilita la modificación de los datos basado si el usuario tiene permisos para modificar
            bool habilitarModificacionesTosdo = modificar || _permisoModificar;
            // Editing is allowed when the row is new or the user may modify. With no modify
            // permission, a saved row (non-empty id) is read-only and a just-added row (Guid.Empty
            // id) is editable. The grid administrative-zone and parent columns are not changed
            // here and keep their designer settings.
            this.colNombre.OptionsColumn.AllowEdit = habilitarModificacionesTosdo;
            this.colPais.OptionsColumn.AllowEdit = habilitarModificacionesTosdo;
            this.clmTreeNombre.OptionsColumn.AllowEdit = habilitarModificacionesTosdo;
            this.clmTreePais.OptionsColumn.AllowEdit = habilitarModificacionesTosdo;
            this.clmTreeZonaAdmin.OptionsColumn.AllowEdit = habilitarModificacionesTosdo;
            // The tree delete column also depends on the delete rule.
            this.clmTreeEliminar.OptionsColumn.AllowEdit = habilitarModificacionesTosdo && GestorUsuarios.UsuarioLogeado.EliminarZonasGeograficas();
        }

        /// <summary>
        /// Always reloads with an empty criterion. After a save or delete the list therefore shows
        /// every zone, whatever is typed in the search box.
        /// </summary>
        private void CargarDatos()
        {
            FiltrarDatosAsync("");
        }

        /// <summary>
        /// Filtra los datos de las zonas geográficas
        /// </summary>
        /// <param name="criterio">Cadena a utilizar como criterio de búsqueda</param>
        private async void FiltrarDatosAsync(string criterio)
        {
            // Set before waiting, so the add button is blocked even while this request is queued
            // behind an earlier load.
            filtrandoDatos = true;
            int version = ++versionFiltro;
            // Loads run one at a time; a load superseded by a newer request sets nothing.
            await semaforoFiltro.WaitAsync();
            try
            {
                // Checked after getting the semaphore. A request overtaken while it waited skips
                // the query entirely, and the finally block still releases the semaphore.
                if (version != versionFiltro)
                    return;

                // The query runs on a thread-pool thread. The await resumes on the form's
                // synchronization context, so the binding-source assignments below run on the UI
                // thread.
                List<zon_zona_geografica> listaZonasGeograficas = await Task.Run(() =>
                {
                    try
                    {
                        // Results are ordered by zone name, then country name, then
                        // administrative-zone description. An empty criterion matches every name,
                        // which is how CargarDatos and the constructor load all zones.
                        return zonGeocontrolador.GetFuenteDatos()
                                .Where(zonaGeo => zonaGeo.zge_descripcion_dsc.Contains(criterio))
                                .OrderBy(zonaGeo => zonaGeo.zge_descripcion_dsc)
                                .ThenBy(zonaGeo => zonaGeo.zon_pais.pas_nombre_nbr)
                                .ThenBy(zonaGeo => zonaGeo.zon_pais.pas_nombre_nbr)
                                .ThenBy(zonaGeo => zonaGeo.zon_zona_administrativa.zad_descripcion_dsc)
                                .ThenBy(zonaGeo => zonaGeo.zge_descripcion_dsc)
                                .ToList();
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the query gives null, and the check below then leaves all
                        // bound sources as they were.
                        return null;
                    }
                });


                // Data is assigned only when the query succeeded and no newer request arrived
                // during it. Otherwise the newer load fills the sources.
                if (listaZonasGeograficas != null && version == versionFiltro)
                {
                    // Replacing the DataSource refreshes the grid and the tree together, because
                    // both are bound to this source.
                    bsZonasGeograficas.DataSource = listaZonasGeograficas;
                    // Unlike the zone query, the country and administrative-zone lists are read on
                    // the UI thread.
                    bsPaises.DataSource = paisController.GetFuenteDatos()
                        .Where(g => g.pas_estado_boo == 1)
                        .OrderBy(g => g.pas_nombre_nbr)
                        .ToList();
                    bsZonasAdministrativas.DataSource = zonAdminController.GetFuenteDatos()
                        .OrderBy(g => g.zad_descripcion_dsc)
                        .ToList();

                    //Por regla de accesibilidad al control ZonaGeograficaPadre se mostrara las zonas geograficas padre
                    //con las mismas reglas de negocio en el tree list de zonas geograficas
                    List<zon_zona_geografica> zonasGeografPadre = new List<zon_zona_geografica>();
                    // A new list holding the same entries. Later Add calls on bsZonasGeograficas
                    // do not change the parent lookup's list.
                    zonasGeografPadre.AddRange(listaZonasGeograficas);
                    bsZonaGeoPadre.DataSource = zonasGeografPadre;
                }
            }
            finally
            {
                // Released in finally, so an early return or an exception cannot block later
                // loads.
                semaforoFiltro.Release();
            }
            // Only the newest request clears the flag. If load 1 finishes while request 2 is
            // pending, the flag stays true until load 2 ends.
            if (version == versionFiltro)
                filtrandoDatos = false;
        }

        /// <summary>
        /// Filtra las zonas geográficas en base al texto escrito en el campo de texto para el filtro
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void srcBuscarZonasGeograficas_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke requests a new load; loads run one at a time and only the latest
            // request sets the data shown.
            FiltrarDatosAsync(this.srcBuscarZonaGeog.Text);
        }

        /// <summary>
        /// Agrega una nueva zona geográfica al catálogo
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void btnAgregarZonaGeografica_Click(object sender, EventArgs e)
        {
            // The new row is added to the bound list, and a pending load would replace that list.
            // So clicks during a load are ignored.
            if (!filtrandoDatos)
            {
                AgregarZonaGeografica();
            }
        }

        /// <summary>
        /// metodo para agregar zona geográfica
        /// </summary>
        private void AgregarZonaGeografica()
        {
            string error;
            zon_zona_geografica zonaGeog = zonGeocontrolador.CrearEntrada(out error);
            // Starts with a default name from StringFormsUtil.
            zonaGeog.zge_descripcion_dsc = StringFormsUtil._confValDefaultNuevaZonaGeog;
            // The default country is the first entry of bsPaises, that is, the alphabetically
            // first active country.
            if (bsPaises.Count > 0 && bsPaises[0] != null)
                zonaGeog.pas_id_idt = (bsPaises[0] as zon_pais).pas_id_idt;
            // The default administrative zone is the first one by description, whether or not it
            // belongs to the default country.
            if (bsZonasAdministrativas.Count > 0 && bsZonasAdministrativas[0] != null)
                zonaGeog.zad_id_idt = (bsZonasAdministrativas[0] as zon_zona_administrativa).zad_id_idt;


            // Only the tree view asks about a parent. If the user answers yes, the new zone
            // becomes a child of the current row. If there is no current row, the ?. gives null
            // and no parent is set.
            if (this.trlArbolZonaGeo.Visible)
            {
                FrmDialogo dialogo = new FrmDialogo();
                if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjPregNuevoPadreZonaGeog, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    zonaGeog.zge_id_padre_idt = (bsZonasGeograficas.Current as zon_zona_geografica)?.zge_id_idt;
                }
                trlArbolZonaGeo.RefreshDataSource();
            }
            bsZonasGeograficas.Add(zonaGeog);
            // Focuses the first visible grid column (Nombre, VisibleIndex 0) and opens its editor.
            // Clearing the editor value replaces the default name with empty text for the user to
            // type over.
            grdZonasGeo.FocusedColumn = grdZonasGeo.VisibleColumns[0];
            grdZonasGeo.ShowEditor();
            TextEdit editorNombre = grdZonasGeo.ActiveEditor as TextEdit;
            if (editorNombre != null)
                editorNombre.EditValue = string.Empty;
        }

        /// <summary>
        /// Guarda los cambios realizados en el catálogo de zonas geográficas
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Steps run in order: empty names, then duplicates and parent rules, then the commit.
            // Each check shows its own message and stops the save.
            if (!this.DatosGridValidos())
                return;

            string error;
            // verificaDuplicados runs first and returns early, so AceptarCambios is never called
            // while a duplicate or parent error is showing.
            if (!verificaDuplicados())
                return;
            // On failure, the controller's error text is shown and the list is not reloaded.
            if (zonGeocontrolador.AceptarCambios(out error))
            {
                // The reload runs asynchronously, so the confirmation dialog can appear before the
                // new data is bound.
                CargarDatos();

                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, (StringFormsUtil._genMsjInfoGuardadaCorrectamente), FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, error, FrmDialogo.ImagenDialogo.Peligro, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Verifica que todas las zonas geográficas tengan nombre
        /// </summary>
        /// <returns>True si los datos son válidos, false otherwise</returns>
        private bool DatosGridValidos()
        {
            try
            {
                // The cast yields a list only after a load has assigned one. Before that,
                // DataSource is still a Type, the loop throws, and the catch returns false.
                List<zon_zona_geografica> listaZonasGeog = bsZonasGeograficas.DataSource as List<zon_zona_geografica>;
                for (int i = 0; i < listaZonasGeog.Count; i++)
                {
                    zon_zona_geografica zonaGeogActual = listaZonasGeog[i];
                    // Only null or empty names are caught here. A name of spaces passes this
                    // check, while gridView1_ValidateRow uses IsNullOrWhiteSpace.
                    if (string.IsNullOrEmpty(zonaGeogActual.zge_descripcion_dsc))
                    {
                        grdZonasGeo.FocusedColumn = this.colNombre;
                        // Moves the current row to the offending zone so the opened editor is on
                        // its name cell.
                        this.bsZonasGeograficas.Position = bsZonasGeograficas.IndexOf(zonaGeogActual);
                        grdZonasGeo.ShowEditor();

                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception stops the save without showing a message.
                return false;
            }
        }

        /// <summary>
        /// Verifica que no exista un dato duplicado
        /// </summary>
        /// <returns></returns>
        private bool verificaDuplicados()
        {
            // LimpiarIdPadre changes Guid.Empty parents to null before the checks. With no
            // modified entries there is nothing to validate, so the result is true.
            List<zon_zona_geografica> modificadosLista = LimpiarIdPadre(zonGeocontrolador.obtieneListaMemoriaModificados());
            if (modificadosLista.Count == 0)
            {
                return true;
            }
            // Each modified entry is compared with every entry in the controller's memory list,
            // and the first problem found ends the check.
            List<zon_zona_geografica> listaZonaGeografica = zonGeocontrolador.obtieneListaMemoria();
            foreach (zon_zona_geografica zonaGeocModificada in modificadosLista)
            {
                foreach (zon_zona_geografica zonaGeocMemoria in listaZonaGeografica)
                {
                    // Reference comparison. A different object is tested for a duplicate name, and
                    // the same object is tested for its own parent rules.
                    if (zonaGeocMemoria != zonaGeocModificada)
                    {
                        // Names are compared trimmed and upper-cased, so " Norte" and "NORTE "
                        // count as duplicates.
                        if (zonaGeocMemoria.zge_descripcion_dsc.Trim().ToUpper() == zonaGeocModificada.zge_descripcion_dsc.Trim().ToUpper())
                        {
                            this.bsZonasGeograficas.Position = bsZonasGeograficas.IndexOf(zonaGeocModificada);
                            grdZonasGeo.ShowEditor();

                            FrmDialogo dialogo = new FrmDialogo();
                            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjNombreDuplicadoZonaGeog, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }
                    }
                    else
                    {
                        //Un objeto no puede autoreferenciarce y ser su propio padre
                        if (zonaGeocMemoria.zge_id_idt.Equals(zonaGeocModificada.zge_id_padre_idt))
                        {
                            this.bsZonasGeograficas.Position = bsZonasGeograficas.IndexOf(zonaGeocModificada);
                            grdZonasGeo.ShowEditor();

                            FrmDialogo dialogo = new FrmDialogo();
                            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjErrorPadreZonaGeog, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }

                        //Verificar que no exista referencias circulares
                        if (zonaGeocModificada.zon_zona_geografica1 != null && 
                            zonaGeocModificada.zon_zona_geografica1.FirstOrDefault(p => p.zge_id_idt == zonaGeocModificada.zge_id_padre_idt) !=null)
                        {
                            this.bsZonasGeograficas.Position = bsZonasGeograficas.IndexOf(zonaGeocModificada);
                            grdZonasGeo.ShowEditor();
                            FrmDialogo dialogo = new FrmDialogo();
                            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorRefCircularZonaGeog, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Elimina una zona geográfica del catálogo
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void btnEliminarZonaGeografica_Click_1(object sender, EventArgs e)
        {
            // Both the grid delete editor and the tree delete editor are wired to this handler.
            EliminarZonaGeografica();
        }

        /// <summary>
        /// Metodo para eliminar zona geográfica
        /// </summary>
        private void EliminarZonaGeografica()
        {
            string error;
            // Acts on the bound source's current row, so the row being deleted is the focused one
            // in either view.
            zon_zona_geografica zonaGog = bsZonasGeograficas.Current as zon_zona_geografica;
            // A row never saved (Guid.Empty id) is removed from the controller and the list
            // without confirmation or a dependency check, and then the list is reloaded.
            if (zonaGog.zge_id_idt == Guid.Empty)
            {
                zonGeocontrolador.EliminarEntradaListaDetalle(zonaGog);
                bsZonasGeograficas.Remove(zonaGog);
                CargarDatos();
            }
            else
            {
                FrmDialogo dialogo = new FrmDialogo();
                // Saved rows need confirmation, and the zone name is formatted into the question.
                if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, String.Format(StringFormsUtil._confMsjPregEliminaZonaGeog, zonaGog.zge_descripcion_dsc), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {

                    // If the row has dependencies, nothing is deleted and a warning is shown.
                    if (!DatosUtil<zon_zona_geografica>.RegistroTieneDependencias(zonaGog, zonaGog.zge_id_idt))
                    {

                        // On success, the result is confirmed and the list reloaded. On failure, a
                        // fixed error message is shown instead of the controller's error text.
                        if (zonGeocontrolador.EliminarEntrada(zonaGog, out error, true))
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjInfoEliminadaCorrectZonaGeog, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                            CargarDatos();
                        }
                        else
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._confMsjErrorNoEliminarZonaGeog, FrmDialogo.ImagenDialogo.Peligro, FrmDialogo.BotonDialogo.Aceptar);
                        }
                    }
                    else
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjErrorEliminadoIncorrectZonaGeog, FrmDialogo.ImagenDialogo.Peligro, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        /// <summary>
        /// Alterna entre la vista de grid y la vista de tree list del catalogo de zonas geográficas
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void tglVista_Toggled(object sender, EventArgs e)
        {
            // On shows the tree and off shows the grid. Both use the same binding source, so data
            // and current row carry over, and the tree is fully expanded on every toggle.
            grdZonasGeograficas.Visible = !tglVista.IsOn;
            this.trlArbolZonaGeo.Visible = tglVista.IsOn;
            trlArbolZonaGeo.ExpandAll();
        }

        /// <summary>
        /// Centra el panel
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void FrmZonasGeograficas_Resize(object sender, EventArgs e)
        {
            // Se centra el panel cada vez que el formulario cambie de tamaño, debido a que el usuario puede maximizar el formulario
            Alineado.CentrarPanel(this.pnlPrincipal);
        }

        /// <summary>
        /// Asigna los textos a los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Runs after InitializeComponent and overwrites the designer captions, tooltips and
            // button texts with values from StringFormsUtil.
            this.colNombre.Caption = StringFormsUtil._captColGridNombre;
            this.colPais.Caption = StringFormsUtil._captColGridPais;
            this.clmGridBorrar.Caption = StringFormsUtil._invCaptColGriDepElim;
            this.btnAgregarZonaGeog.ToolTip = StringFormsUtil._confTooltipBtnAgregarZonaGeog;
            this.btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            this.tglVista.ToolTip = StringFormsUtil._confTooltipTglVista;
            this.srcBuscarZonaGeog.ToolTip = StringFormsUtil._confTooltipSrhFiltraZonaGeog;
            this.colNombre.ToolTip = StringFormsUtil._confTooltipColGridZonaGeogNombre;
            // A chained assignment sets the same tooltip on the tree column and the grid column.
            this.clmTreePais.ToolTip = colPais.ToolTip = StringFormsUtil._confTooltipColGridZonaGeogPais;
            this.clmTreeZonaAdmin.ToolTip = colZonaAdmin.ToolTip = StringFormsUtil._confTooltipColGridZonaGeogZonaAdmin;
            this.colZonaGeograficaPadre.ToolTip = StringFormsUtil._confTooltipColGridZonaGeogPadre;
            this.clmTreeEliminar.ToolTip = clmGridBorrar.ToolTip = StringFormsUtil._confTooltipColGridZonaGeogEliminar;
            this.srcBuscarZonaGeog.Properties.NullValuePrompt = StringFormsUtil._confNvpSrhFiltrarZonaGeog;
            this.tglVista.Properties.OnText = StringFormsUtil._invTglDepOnText;
            this.tglVista.Properties.OffText = StringFormsUtil._invTglDepOffText;
            this.btnAgregarZonaGeog.Text = StringFormsUtil._genTextoBotonNuevo;
            this.btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
        }

        /// <summary>
        /// Cambio de zona geográfica seleccionada
        /// </summary>
        /// <param name="sender">Objeto invocador</param>
        /// <param name="e">Evento</param>
        private void bsZonasGeograficas_CurrentChanged(object sender, EventArgs e)
        {
            // Every change of current row recomputes which columns can be edited, so moving onto a
            // new row unlocks it.
            zon_zona_geografica zonaGog = bsZonasGeograficas.Current as zon_zona_geografica;
            habilitarModificaciones(esNuevaZonaGeografica(zonaGog));
        }

        /// <summary>
        /// Verifica que la zona geográfica sea una recien creada para habilitar la edición de sus valores permanentes
        /// </summary>
        /// <param name="zonaGeog">zona geográfica</param>
        /// <returns>true si la zona geográfica es nueva, false en caso contrario</returns>
        private bool esNuevaZonaGeografica(zon_zona_geografica zonaGeog)
        {
            // Guid.Empty in zge_id_idt marks a row not yet saved; EliminarZonaGeografica uses the
            // same test.
            return zonaGeog != null && zonaGeog.zge_id_idt == Guid.Empty;
        }

        /// <summary>
        /// Evento para validar los datos de los campos de las filas del grid
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Validates the binding source's current row. A blank or whitespace-only name marks
            // the row invalid and focuses the name column, and the grid then raises
            // InvalidRowException.
            var item = bsZonasGeograficas.Current as zon_zona_geografica;

            if (item != null)
            {
                if (string.IsNullOrWhiteSpace(item.zge_descripcion_dsc))
                {
                    e.Valid = false;
                    grdZonasGeo.FocusedColumn = colNombre;
                }

                if (e.Valid)
                    resaltaControlRequerido();
            }
        }

        private void resaltaControlRequerido()
        {
            // Marks the grid and tree editors as required through ValidacionUtil. This runs at
            // startup and again after each row or node passes validation.
            ValidacionUtil.ControlRequerido(this.edtNombre);
            ValidacionUtil.ControlRequerido(this.edtPaises);
            ValidacionUtil.ControlRequerido(this.edtZonaGeograficaPadre);
            ValidacionUtil.ControlRequerido(this.edtZonaAdmin);
            ValidacionUtil.ControlRequerido(this.edtTreeNombre);
            ValidacionUtil.ControlRequerido(this.edtTreePais);
            ValidacionUtil.ControlRequerido(this.edtTreeZonaAdmin);
        }

        /// <summary>
        /// Metodo que controla los eventos de excepcion de las validaciones del grid
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error handling so the form's dialog below is
            // shown instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;

            FrmDialogo dialogo = new FrmDialogo();
            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Error,
                FrmDialogo.BotonDialogo.Aceptar);

            ValidacionUtil.ValorRequerido(this.edtNombre);
            ValidacionUtil.ValorRequerido(this.edtPaises);
            ValidacionUtil.ValorRequerido(this.edtZonaAdmin);
            grdZonasGeo.ShowEditor();
        }

        /// <summary>
        /// Metodo que realiza validaciones cada vez qe un nodo del tree list es cambiado
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void trlArbolZonaGeo_ValidateNode(object sender, DevExpress.XtraTreeList.ValidateNodeEventArgs e)
        {
            //Se obtiene la fila actual
            var item = bsZonasGeograficas.Current as zon_zona_geografica;
            // A name that is empty after Trim, including one made only of spaces, makes the node
            // invalid.
            if (item != null && item.zge_descripcion_dsc.Trim().Length <= 0)
            {
                e.Valid = false;
                trlArbolZonaGeo.FocusedColumn = clmTreeNombre;
            }

            if (e.Valid)
                resaltaControlRequerido();
        }

        /// <summary>
        /// Metodo que atrapa los eventos de excepcion de las validaciones en el tree list
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void trlArbolZonaGeo_InvalidNodeException(object sender, DevExpress.XtraTreeList.InvalidNodeExceptionEventArgs e)
        {
            // Same handling as the grid: the tree's own error handling is suppressed in favour of
            // the form's dialog.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;

            FrmDialogo dialogo = new FrmDialogo();
            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Error,
                FrmDialogo.BotonDialogo.Aceptar);

            ValidacionUtil.ValorRequerido(this.edtTreePais);
            ValidacionUtil.ValorRequerido(this.edtTreeNombre);
            ValidacionUtil.ValorRequerido(this.edtTreeZonaAdmin);
            grdZonasGeo.ShowEditor();
        }

        /// <summary>
        /// Evento que atrapa el evento de los editores del grid, para hacer funciones o filtros
        /// en base al cambio de valor de los controles 
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void grdZonasGeo_ShownEditor(object sender, EventArgs e)
        {
            // Runs each time a grid editor opens, so the parent and administrative-zone choices
            // are rebuilt from the country of the row being edited.
            ColumnView view = sender as ColumnView;

            //Se verifica si el control de edicion es zonas geograficas padre para filtrar la
            //lista de zonas geograficas cuya relacion de pais es la seleccionada
            if (view.FocusedColumn.FieldName == colZonaGeograficaPadre.FieldName &&
                view.ActiveEditor is GridLookUpEdit)
            {
                //Obteniendo el combo del control 
                GridLookUpEdit combo = view.ActiveEditor as GridLookUpEdit;
                //Obteniendo objeto de la fila seleccionada
                var item = view.GetFocusedRow() as zon_zona_geografica;
                //Cargando zonas geografica padre que solo tienen relacionadas el pais seleccionado
                List<zon_zona_geografica> listaZonaPadre = new List<zon_zona_geografica>();
                // An entry with Guid.Empty lets the user pick no parent. Picking it stores
                // Guid.Empty, which LimpiarIdPadre turns into null before the save checks.
                listaZonaPadre.Add(new zon_zona_geografica() { zge_descripcion_dsc = "[No Posee]", zge_id_idt = Guid.Empty });
                var listaZonasGeograficas = bsZonaGeoPadre.DataSource as List<zon_zona_geografica>;
                // Keeps only zones of the same country, so the row itself is offered when its
                // country matches. verificaDuplicados rejects that choice.
                listaZonasGeograficas = listaZonasGeograficas.Where(z => z.pas_id_idt == item.pas_id_idt).ToList();
                listaZonaPadre.AddRange(listaZonasGeograficas);
                combo.Properties.DataSource = listaZonaPadre;
            }

            //Se verifica si el control de edicion es zonas administrativas para filtrar la
            //lista de zonas administrativas cuya relacion de pais es la seleccionada
            if (view.FocusedColumn.FieldName == colZonaAdmin.FieldName &&
                view.ActiveEditor is GridLookUpEdit)
            {
                //Obteniendo el combo del control 
                GridLookUpEdit combo = view.ActiveEditor as GridLookUpEdit;
                //Obteniendo objeto de la fila seleccionada
                var item = view.GetFocusedRow() as zon_zona_geografica;
                //Cargando zonas administrativas que solo tienen relacionadas el pais seleccionado
                List<zon_zona_administrativa> listaZonaAdmin = new List<zon_zona_administrativa>();
                // Administrative zones are narrowed to the row's country. Unlike the parent list,
                // no "[No Posee]" entry is added.
                var listaZonasAdministrativas = bsZonasAdministrativas.DataSource as List<zon_zona_administrativa>;
                listaZonasAdministrativas = listaZonasAdministrativas.Where(z => z.pas_id_idt == item.pas_id_idt).ToList();
                listaZonaAdmin.AddRange(listaZonasAdministrativas);
                combo.Properties.DataSource = listaZonaAdmin;
            }
        }

        /// <summary>
        /// Evento que atrapa el evento de los editores del tree list, para hacer funciones o filtros
        /// en base al cambio de valor de los controles 
        /// </summary>
        /// <param name="sender">Objeto de referencia</param>
        /// <param name="e">Parámetros del evento</param>
        private void trlArbolZonaGeo_ShowingEditor(object sender, EventArgs e)
        {
            // Wired to the tree's ShownEditor in InitializeComponent. The grid column's FieldName
            // is "zad_id_idt", the same as the tree's administrative-zone column, so that tree
            // column is the one matched.
            TreeList tree = sender as TreeList;

            //Se verifica si el control de edicion es zonas administrativas para filtrar la
            //lista de zonas administrativas cuya relacion de pais es la seleccionada
            if (tree.FocusedColumn.FieldName == this.colZonaAdmin.FieldName &&
                tree.ActiveEditor is GridLookUpEdit)
            {
                //Obteniendo el combo del control 
                GridLookUpEdit combo = tree.ActiveEditor as GridLookUpEdit;
                //Obteniendo objeto de la fila seleccionada
                var item = tree.GetDataRecordByNode(tree.FocusedNode) as zon_zona_geografica;
                //Cargando zonas administrativas que solo tienen relacionadas el pais seleccionado
                List<zon_zona_administrativa> listaZonaAdmin = new List<zon_zona_administrativa>();
                var listaZonasAdministrativas = bsZonasAdministrativas.DataSource as List<zon_zona_administrativa>;
                listaZonasAdministrativas = listaZonasAdministrativas.Where(z => z.pas_id_idt == item.pas_id_idt).ToList();
                listaZonaAdmin.AddRange(listaZonasAdministrativas);
                combo.Properties.DataSource = listaZonaAdmin;

            }
        }

        //Al crear lista nueva no puede copiar referencias
        //Esto se debe por que en la lista de memoria referencia zon_zona_geografica1 y zon_zona_geografica2
        //Un padre vacío se deja en null para evitar un conflicto al intentar guardar.
        private List<zon_zona_geografica> LimpiarIdPadre(List<zon_zona_geografica> lista)
        {
            // A null list is returned unchanged.
            if (lista != null)
            {
                foreach (var zonaGeog in lista)
                {
                    // A parent of Guid.Empty, which is what the "[No Posee]" choice stores,
                    // becomes null.
                    if (zonaGeog.zge_id_padre_idt == Guid.Empty)
                    {
                        zonaGeog.zge_id_padre_idt = null;
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose; the base class
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Search text changes call the filter, current-row
        /// changes call the editability update, and both delete button editors call the same
        /// handler. The tree builds its hierarchy from zge_id_idt and zge_id_padre_idt. It starts
        /// hidden at the grid's location and size, so the grid is the default view and the toggle
        /// only swaps visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZonasGeograficas));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.srcBuscarZonaGeog = new DevExpress.XtraEditors.SearchControl();
            this.bsZonasGeograficas = new System.Windows.Forms.BindingSource(this.components);
            this.invfamiliaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tglVista = new DevExpress.XtraEditors.ToggleSwitch();
            this.trlArbolZonaGeo = new DevExpress.XtraTreeList.TreeList();
            this.clmTreeNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.edtNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmTreePais = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.edtTreePais = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsPaises = new System.Windows.Forms.BindingSource(this.components);
            this.edtGridPais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpas_nombre_nbr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTreeZonaAdmin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.edtTreeZonaAdmin = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsZonasAdministrativas = new System.Windows.Forms.BindingSource(this.components);
            this.edtGridZonaAdmin = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colzad_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTreeEliminar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.edtTreeNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdZonasGeograficas = new DevExpress.XtraGrid.GridControl();
            this.grdZonasGeo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPaises = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.grdPaises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtZonaAdmin = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvZonAdmin = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colzad_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaGeograficaPadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtZonaGeograficaPadre = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsZonaGeoPadre = new System.Windows.Forms.BindingSource(this.components);
            this.grdZonaGeograficaPadre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolZGPNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGridBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarZonaGeog = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscarZonaGeog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasGeograficas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolZonaGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreePais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeZonaAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasAdministrativas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridZonaAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonasGeograficas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonasGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZonAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaGeograficaPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaGeoPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonaGeograficaPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // srcBuscarZonaGeog
            // 
            this.srcBuscarZonaGeog.Location = new System.Drawing.Point(12, 39);
            this.srcBuscarZonaGeog.Name = "srcBuscarZonaGeog";
            this.srcBuscarZonaGeog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srcBuscarZonaGeog.Properties.NullValuePrompt = "Buscar zonas geográficas...";
            this.srcBuscarZonaGeog.Size = new System.Drawing.Size(583, 20);
            this.srcBuscarZonaGeog.TabIndex = 1;
            this.srcBuscarZonaGeog.ToolTip = "Filtrar zonas geográficas por su nombre";
            this.srcBuscarZonaGeog.EditValueChanged += new System.EventHandler(this.srcBuscarZonasGeograficas_TextChanged);
            // 
            // bsZonasGeograficas
            // 
            this.bsZonasGeograficas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_geografica);
            this.bsZonasGeograficas.CurrentChanged += new System.EventHandler(this.bsZonasGeograficas_CurrentChanged);
            // 
            // invfamiliaBindingSource
            // 
            this.invfamiliaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            // 
            // tglVista
            // 
            this.tglVista.Location = new System.Drawing.Point(12, 5);
            this.tglVista.Name = "tglVista";
            this.tglVista.Properties.OffText = "Tabla";
            this.tglVista.Properties.OnText = "Arbol";
            this.tglVista.Size = new System.Drawing.Size(120, 24);
            this.tglVista.TabIndex = 0;
            this.tglVista.ToolTip = "Seleccione el tipo de vista para la lista de zonas geográficas";
            this.tglVista.Toggled += new System.EventHandler(this.tglVista_Toggled);
            // 
            // trlArbolZonaGeo
            // 
            this.trlArbolZonaGeo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlArbolZonaGeo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.trlArbolZonaGeo.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlArbolZonaGeo.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.trlArbolZonaGeo.Appearance.OddRow.Options.UseBackColor = true;
            this.trlArbolZonaGeo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clmTreeNombre,
            this.clmTreePais,
            this.clmTreeZonaAdmin,
            this.clmTreeEliminar});
            this.trlArbolZonaGeo.DataSource = this.bsZonasGeograficas;
            this.trlArbolZonaGeo.KeyFieldName = "zge_id_idt";
            this.trlArbolZonaGeo.Location = new System.Drawing.Point(12, 72);
            this.trlArbolZonaGeo.Name = "trlArbolZonaGeo";
            this.trlArbolZonaGeo.OptionsBehavior.PopulateServiceColumns = true;
            this.trlArbolZonaGeo.ParentFieldName = "zge_id_padre_idt";
            this.trlArbolZonaGeo.PreviewFieldName = "zge_descripcion_dsc";
            this.trlArbolZonaGeo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.edtTreeNombre,
            this.edtTreePais,
            this.edtTreeZonaAdmin});
            this.trlArbolZonaGeo.Size = new System.Drawing.Size(583, 249);
            this.trlArbolZonaGeo.TabIndex = 23;
            this.trlArbolZonaGeo.Visible = false;
            this.trlArbolZonaGeo.InvalidNodeException += new DevExpress.XtraTreeList.InvalidNodeExceptionEventHandler(this.trlArbolZonaGeo_InvalidNodeException);
            this.trlArbolZonaGeo.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.trlArbolZonaGeo_ValidateNode);
            this.trlArbolZonaGeo.ShownEditor += new System.EventHandler(this.trlArbolZonaGeo_ShowingEditor);
            // 
            // clmTreeNombre
            // 
            this.clmTreeNombre.Caption = "Nombre";
            this.clmTreeNombre.ColumnEdit = this.edtNombre;
            this.clmTreeNombre.FieldName = "zge_descripcion_dsc";
            this.clmTreeNombre.Name = "clmTreeNombre";
            this.clmTreeNombre.OptionsColumn.AllowMove = false;
            this.clmTreeNombre.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeNombre.OptionsColumn.AllowSort = false;
            this.clmTreeNombre.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeNombre.OptionsFilter.AllowFilter = false;
            this.clmTreeNombre.ToolTip = "Nombre de la Zona Geográfica";
            this.clmTreeNombre.Visible = true;
            this.clmTreeNombre.VisibleIndex = 0;
            this.clmTreeNombre.Width = 298;
            // 
            // edtNombre
            // 
            this.edtNombre.AutoHeight = false;
            this.edtNombre.MaxLength = 150;
            this.edtNombre.Name = "edtNombre";
            // 
            // clmTreePais
            // 
            this.clmTreePais.Caption = "País";
            this.clmTreePais.ColumnEdit = this.edtTreePais;
            this.clmTreePais.FieldName = "pas_id_idt";
            this.clmTreePais.Name = "clmTreePais";
            this.clmTreePais.OptionsColumn.AllowMove = false;
            this.clmTreePais.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreePais.OptionsColumn.AllowSort = false;
            this.clmTreePais.OptionsFilter.AllowAutoFilter = false;
            this.clmTreePais.OptionsFilter.AllowFilter = false;
            this.clmTreePais.ToolTip = "País";
            this.clmTreePais.Visible = true;
            this.clmTreePais.VisibleIndex = 1;
            this.clmTreePais.Width = 106;
            // 
            // edtTreePais
            // 
            this.edtTreePais.AutoHeight = false;
            this.edtTreePais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTreePais.DataSource = this.bsPaises;
            this.edtTreePais.DisplayMember = "pas_nombre_nbr";
            this.edtTreePais.Name = "edtTreePais";
            this.edtTreePais.NullText = "[No Posee]";
            this.edtTreePais.ValueMember = "pas_id_idt";
            this.edtTreePais.View = this.edtGridPais;
            // 
            // bsPaises
            // 
            this.bsPaises.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // edtGridPais
            // 
            this.edtGridPais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpas_nombre_nbr1});
            this.edtGridPais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.edtGridPais.Name = "edtGridPais";
            this.edtGridPais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.edtGridPais.OptionsView.ShowGroupPanel = false;
            // 
            // colpas_nombre_nbr1
            // 
            this.colpas_nombre_nbr1.Caption = "País";
            this.colpas_nombre_nbr1.FieldName = "pas_nombre_nbr";
            this.colpas_nombre_nbr1.Name = "colpas_nombre_nbr1";
            this.colpas_nombre_nbr1.Visible = true;
            this.colpas_nombre_nbr1.VisibleIndex = 0;
            // 
            // clmTreeZonaAdmin
            // 
            this.clmTreeZonaAdmin.Caption = "Zona Administrativa";
            this.clmTreeZonaAdmin.ColumnEdit = this.edtTreeZonaAdmin;
            this.clmTreeZonaAdmin.FieldName = "zad_id_idt";
            this.clmTreeZonaAdmin.Name = "clmTreeZonaAdmin";
            this.clmTreeZonaAdmin.OptionsColumn.AllowMove = false;
            this.clmTreeZonaAdmin.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeZonaAdmin.OptionsColumn.AllowSort = false;
            this.clmTreeZonaAdmin.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeZonaAdmin.OptionsFilter.AllowFilter = false;
            this.clmTreeZonaAdmin.ToolTip = "Zona administrativa";
            this.clmTreeZonaAdmin.Visible = true;
            this.clmTreeZonaAdmin.VisibleIndex = 2;
            this.clmTreeZonaAdmin.Width = 112;
            // 
            // edtTreeZonaAdmin
            // 
            this.edtTreeZonaAdmin.AutoHeight = false;
            this.edtTreeZonaAdmin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTreeZonaAdmin.DataSource = this.bsZonasAdministrativas;
            this.edtTreeZonaAdmin.DisplayMember = "zad_descripcion_dsc";
            this.edtTreeZonaAdmin.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtTreeZonaAdmin.Name = "edtTreeZonaAdmin";
            this.edtTreeZonaAdmin.NullText = "[No Posee]";
            this.edtTreeZonaAdmin.ValueMember = "zad_id_idt";
            this.edtTreeZonaAdmin.View = this.edtGridZonaAdmin;
            // 
            // bsZonasAdministrativas
            // 
            this.bsZonasAdministrativas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_administrativa);
            // 
            // edtGridZonaAdmin
            // 
            this.edtGridZonaAdmin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colzad_id_idt});
            this.edtGridZonaAdmin.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.edtGridZonaAdmin.Name = "edtGridZonaAdmin";
            this.edtGridZonaAdmin.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.edtGridZonaAdmin.OptionsView.ShowGroupPanel = false;
            // 
            // colzad_id_idt
            // 
            this.colzad_id_idt.Caption = "Zona Administrativa";
            this.colzad_id_idt.FieldName = "zad_descripcion_dsc";
            this.colzad_id_idt.Name = "colzad_id_idt";
            this.colzad_id_idt.Visible = true;
            this.colzad_id_idt.VisibleIndex = 0;
            // 
            // clmTreeEliminar
            // 
            this.clmTreeEliminar.Caption = "Eliminar";
            this.clmTreeEliminar.ColumnEdit = this.repositoryItemButtonEdit1;
            this.clmTreeEliminar.Name = "clmTreeEliminar";
            this.clmTreeEliminar.OptionsColumn.AllowMove = false;
            this.clmTreeEliminar.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeEliminar.OptionsColumn.AllowSort = false;
            this.clmTreeEliminar.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeEliminar.OptionsFilter.AllowFilter = false;
            this.clmTreeEliminar.ToolTip = "Eliminar departamento";
            this.clmTreeEliminar.Visible = true;
            this.clmTreeEliminar.VisibleIndex = 3;
            this.clmTreeEliminar.Width = 49;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.btnEliminarZonaGeografica_Click_1);
            // 
            // edtTreeNombre
            // 
            this.edtTreeNombre.AutoHeight = false;
            this.edtTreeNombre.MaxLength = 40;
            this.edtTreeNombre.Name = "edtTreeNombre";
            // 
            // grdZonasGeograficas
            // 
            this.grdZonasGeograficas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdZonasGeograficas.DataSource = this.bsZonasGeograficas;
            this.grdZonasGeograficas.Location = new System.Drawing.Point(12, 72);
            this.grdZonasGeograficas.MainView = this.grdZonasGeo;
            this.grdZonasGeograficas.Name = "grdZonasGeograficas";
            this.grdZonasGeograficas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminar,
            this.edtNombre,
            this.edtPaises,
            this.edtZonaGeograficaPadre,
            this.edtZonaAdmin});
            this.grdZonasGeograficas.Size = new System.Drawing.Size(583, 249);
            this.grdZonasGeograficas.TabIndex = 22;
            this.grdZonasGeograficas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdZonasGeo});
            // 
            // grdZonasGeo
            // 
            this.grdZonasGeo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre,
            this.colPais,
            this.colZonaAdmin,
            this.colZonaGeograficaPadre,
            this.clmGridBorrar});
            this.grdZonasGeo.GridControl = this.grdZonasGeograficas;
            this.grdZonasGeo.Name = "grdZonasGeo";
            this.grdZonasGeo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdZonasGeo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdZonasGeo.OptionsMenu.EnableColumnMenu = false;
            this.grdZonasGeo.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.grdZonasGeo.OptionsNavigation.AutoFocusNewRow = true;
            this.grdZonasGeo.OptionsView.ShowGroupPanel = false;
            this.grdZonasGeo.ShownEditor += new System.EventHandler(this.grdZonasGeo_ShownEditor);
            this.grdZonasGeo.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.grdZonasGeo.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.ColumnEdit = this.edtNombre;
            this.colNombre.FieldName = "zge_descripcion_dsc";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowMove = false;
            this.colNombre.OptionsFilter.AllowAutoFilter = false;
            this.colNombre.OptionsFilter.AllowFilter = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 214;
            // 
            // colPais
            // 
            this.colPais.Caption = "País";
            this.colPais.ColumnEdit = this.edtPaises;
            this.colPais.FieldName = "pas_id_idt";
            this.colPais.Name = "colPais";
            this.colPais.OptionsColumn.AllowMove = false;
            this.colPais.OptionsFilter.AllowAutoFilter = false;
            this.colPais.OptionsFilter.AllowFilter = false;
            this.colPais.Visible = true;
            this.colPais.VisibleIndex = 1;
            this.colPais.Width = 96;
            // 
            // edtPaises
            // 
            this.edtPaises.AutoHeight = false;
            this.edtPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPaises.DataSource = this.bsPaises;
            this.edtPaises.DisplayMember = "pas_nombre_nbr";
            this.edtPaises.Name = "edtPaises";
            this.edtPaises.NullText = "[No Posee]";
            this.edtPaises.ValueMember = "pas_id_idt";
            this.edtPaises.View = this.grdPaises;
            this.edtPaises.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // grdPaises
            // 
            this.grdPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolNombrePais});
            this.grdPaises.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdPaises.Name = "grdPaises";
            this.grdPaises.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdPaises.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolNombrePais
            // 
            this.grdcolNombrePais.Caption = "Nombre";
            this.grdcolNombrePais.FieldName = "pas_nombre_nbr";
            this.grdcolNombrePais.Name = "grdcolNombrePais";
            this.grdcolNombrePais.OptionsFilter.AllowAutoFilter = false;
            this.grdcolNombrePais.OptionsFilter.AllowFilter = false;
            this.grdcolNombrePais.Visible = true;
            this.grdcolNombrePais.VisibleIndex = 0;
            // 
            // colZonaAdmin
            // 
            this.colZonaAdmin.Caption = "Zona Administrativa";
            this.colZonaAdmin.ColumnEdit = this.edtZonaAdmin;
            this.colZonaAdmin.FieldName = "zad_id_idt";
            this.colZonaAdmin.Name = "colZonaAdmin";
            this.colZonaAdmin.OptionsColumn.AllowMove = false;
            this.colZonaAdmin.OptionsFilter.AllowAutoFilter = false;
            this.colZonaAdmin.OptionsFilter.AllowFilter = false;
            this.colZonaAdmin.Visible = true;
            this.colZonaAdmin.VisibleIndex = 2;
            this.colZonaAdmin.Width = 112;
            // 
            // edtZonaAdmin
            // 
            this.edtZonaAdmin.AutoComplete = false;
            this.edtZonaAdmin.AutoHeight = false;
            this.edtZonaAdmin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtZonaAdmin.DataSource = this.bsZonasAdministrativas;
            this.edtZonaAdmin.DisplayMember = "zad_descripcion_dsc";
            this.edtZonaAdmin.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtZonaAdmin.Name = "edtZonaAdmin";
            this.edtZonaAdmin.NullText = "[No Posee]";
            this.edtZonaAdmin.ValueMember = "zad_id_idt";
            this.edtZonaAdmin.View = this.gvZonAdmin;
            this.edtZonaAdmin.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gvZonAdmin
            // 
            this.gvZonAdmin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colzad_descripcion_dsc});
            this.gvZonAdmin.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvZonAdmin.Name = "gvZonAdmin";
            this.gvZonAdmin.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvZonAdmin.OptionsView.ShowGroupPanel = false;
            // 
            // colzad_descripcion_dsc
            // 
            this.colzad_descripcion_dsc.Caption = "Nombre";
            this.colzad_descripcion_dsc.FieldName = "zad_descripcion_dsc";
            this.colzad_descripcion_dsc.Name = "colzad_descripcion_dsc";
            this.colzad_descripcion_dsc.OptionsFilter.AllowAutoFilter = false;
            this.colzad_descripcion_dsc.OptionsFilter.AllowFilter = false;
            this.colzad_descripcion_dsc.Visible = true;
            this.colzad_descripcion_dsc.VisibleIndex = 0;
            // 
            // colZonaGeograficaPadre
            // 
            this.colZonaGeograficaPadre.Caption = "Padre";
            this.colZonaGeograficaPadre.ColumnEdit = this.edtZonaGeograficaPadre;
            this.colZonaGeograficaPadre.FieldName = "zge_id_padre_idt";
            this.colZonaGeograficaPadre.Name = "colZonaGeograficaPadre";
            this.colZonaGeograficaPadre.OptionsColumn.AllowMove = false;
            this.colZonaGeograficaPadre.OptionsFilter.AllowAutoFilter = false;
            this.colZonaGeograficaPadre.OptionsFilter.AllowFilter = false;
            this.colZonaGeograficaPadre.Visible = true;
            this.colZonaGeograficaPadre.VisibleIndex = 3;
            this.colZonaGeograficaPadre.Width = 100;
            // 
            // edtZonaGeograficaPadre
            // 
            this.edtZonaGeograficaPadre.AutoComplete = false;
            this.edtZonaGeograficaPadre.AutoHeight = false;
            this.edtZonaGeograficaPadre.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtZonaGeograficaPadre.DataSource = this.bsZonaGeoPadre;
            this.edtZonaGeograficaPadre.DisplayMember = "zge_descripcion_dsc";
            this.edtZonaGeograficaPadre.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.edtZonaGeograficaPadre.Name = "edtZonaGeograficaPadre";
            this.edtZonaGeograficaPadre.NullText = "[No Posee]";
            this.edtZonaGeograficaPadre.ValueMember = "zge_id_idt";
            this.edtZonaGeograficaPadre.View = this.grdZonaGeograficaPadre;
            this.edtZonaGeograficaPadre.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // bsZonaGeoPadre
            // 
            this.bsZonaGeoPadre.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_geografica);
            // 
            // grdZonaGeograficaPadre
            // 
            this.grdZonaGeograficaPadre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolZGPNombre});
            this.grdZonaGeograficaPadre.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdZonaGeograficaPadre.Name = "grdZonaGeograficaPadre";
            this.grdZonaGeograficaPadre.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdZonaGeograficaPadre.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolZGPNombre
            // 
            this.grdcolZGPNombre.Caption = "Nombre";
            this.grdcolZGPNombre.FieldName = "zge_descripcion_dsc";
            this.grdcolZGPNombre.Name = "grdcolZGPNombre";
            this.grdcolZGPNombre.OptionsFilter.AllowAutoFilter = false;
            this.grdcolZGPNombre.OptionsFilter.AllowFilter = false;
            this.grdcolZGPNombre.Visible = true;
            this.grdcolZGPNombre.VisibleIndex = 0;
            // 
            // clmGridBorrar
            // 
            this.clmGridBorrar.Caption = "Eliminar";
            this.clmGridBorrar.ColumnEdit = this.btnEliminar;
            this.clmGridBorrar.Name = "clmGridBorrar";
            this.clmGridBorrar.OptionsColumn.AllowMove = false;
            this.clmGridBorrar.OptionsFilter.AllowAutoFilter = false;
            this.clmGridBorrar.OptionsFilter.AllowFilter = false;
            this.clmGridBorrar.Visible = true;
            this.clmGridBorrar.VisibleIndex = 4;
            this.clmGridBorrar.Width = 43;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.Options.UseImage = true;
            this.btnEliminar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.btnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnEliminar.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminarZonaGeografica_Click_1);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Controls.Add(this.btnAgregarZonaGeog);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotones.Location = new System.Drawing.Point(0, 0);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(607, 74);
            this.pnlBotones.TabIndex = 25;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(542, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAgregarZonaGeog
            // 
            this.btnAgregarZonaGeog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarZonaGeog.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarZonaGeog.Image")));
            this.btnAgregarZonaGeog.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarZonaGeog.Location = new System.Drawing.Point(484, 11);
            this.btnAgregarZonaGeog.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarZonaGeog.Name = "btnAgregarZonaGeog";
            this.btnAgregarZonaGeog.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarZonaGeog.TabIndex = 3;
            this.btnAgregarZonaGeog.ToolTip = "Agregar nuevo departamento";
            this.btnAgregarZonaGeog.Click += new System.EventHandler(this.btnAgregarZonaGeografica_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tglVista);
            this.pnlPrincipal.Controls.Add(this.srcBuscarZonaGeog);
            this.pnlPrincipal.Controls.Add(this.grdZonasGeograficas);
            this.pnlPrincipal.Controls.Add(this.trlArbolZonaGeo);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(607, 336);
            this.pnlPrincipal.TabIndex = 26;
            // 
            // FrmZonasGeograficas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 417);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmZonasGeograficas";
            this.Text = "Zonas Geográficas";
            this.Resize += new System.EventHandler(this.FrmZonasGeograficas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscarZonaGeog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasGeograficas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolZonaGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreePais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeZonaAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasAdministrativas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridZonaAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonasGeograficas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonasGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZonAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaGeograficaPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaGeoPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZonaGeograficaPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
