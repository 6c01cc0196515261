/*
 * Lets the user list, filter, add, edit, check, save and delete administrative zones
 * (zon_zona_administrativa) in a grid, with lookups for the zone's country and its parent zone.
 * When the form is shown, CargarDatos calls FiltrarDatosAsync, which fills three binding sources:
 * the zones for the grid, the parent candidates and the active countries. The filtrandoDatos and
 * filtroPendiente flags are shared by loading, the search box and the Add button, so only one load
 * runs at a time. Saving runs DatosGridValidos, then verificaValidaciones, then
 * controlador.AceptarCambios, and reloads on success. Throughout, Guid.Empty marks both an unsaved
 * row id and the "no parent" choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace PuntoVentas.UI
{
    public partial class FrmZonasAdministrativas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Gives the zones shown in the grid and keeps the pending new entries, edits and deletions
        /// until AceptarCambios writes them.
        /// </summary>
        ControladorGenerico<zon_zona_administrativa> controlador;
        /// <summary>
        /// Used only to read the country list for the country lookup.
        /// </summary>
        ControladorGenerico<zon_pais> paisController;
        /// <summary>
        /// True while FiltrarDatosAsync is between its start and its end. While it is set, Add does
        /// nothing and search changes are deferred.
        /// </summary>
        bool filtrandoDatos = false;
        /// <summary>
        /// Set when the search text changes during a load; FiltrarDatosAsync then runs once more
        /// when the load ends.
        /// </summary>
        bool filtroPendiente;


        /// <summary>
        /// Only builds the controls. controlador stays null, so the load started by Shown throws
        /// inside its task, the exception is caught and the grid stays empty.
        /// </summary>
        public FrmZonasAdministrativas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AsignarPermisos runs here before any data is loaded. With no focused row it can only set
        /// the Add button and the delete column; column editing is set later, on each focused-row
        /// change.
        /// </summary>
        public FrmZonasAdministrativas(Modulo modulo): base(modulo)
        {
            InitializeComponent();
            controlador = new ControladorGenerico<zon_zona_administrativa>();
            paisController = new ControladorGenerico<zon_pais>(false);
            cargarControles();
            AsignarPermisos();
            AsignarTextosAControles();
            RestriccionesCampos();
            this.srhFiltrar.Focus();
        }

        private void RestriccionesCampos() {
            // Limits names typed into the grid to 150 characters.
            edtNombreZonaAdmin.MaxLength = 150;
        }

        /// <summary>
        /// Marks the four editors and their grid columns as required, through the ColorCellGridView
        /// helpers.
        /// </summary>
        private void cargarControles()
        {
            grdviewZonasAdministrativas.PintarLineas();
            edtNombre.ControlRequerido();
            edtCboPadre2.ControlRequerido();
            edtCboPais2.ControlRequerido();
            edtSpnNivel.ControlRequerido();
            // These strings must match the FieldName values of the name, country, level and parent
            // columns. A renamed column that is not updated here drops out of the required set.
            grdviewZonasAdministrativas.AddRequiredColumn("zad_descripcion_dsc");
            grdviewZonasAdministrativas.AddRequiredColumn("pas_id_idt");
            grdviewZonasAdministrativas.AddRequiredColumn("zad_nivel_cte");
            grdviewZonasAdministrativas.AddRequiredColumn("zad_id_padre_idt");
            // Editors are registered by their Name property, so renaming an editor changes what is
            // registered.
            grdviewZonasAdministrativas.AddControlName(edtNombreZonaAdmin.Name);
            grdviewZonasAdministrativas.AddControlName(edtCboPais2.Name);
            grdviewZonasAdministrativas.AddControlName(edtCboPadre2.Name);
            grdviewZonasAdministrativas.AddControlName(edtSpnNivel.Name);
        }

        /// <summary>
        /// Runs after InitializeComponent, so these StringFormsUtil texts replace the captions and
        /// tooltips set in the designer.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._segTooltipBtnAgregarZonaAdm;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            srhFiltrar.ToolTip = StringFormsUtil._segTooltipSrhFiltraZonaAdm;
            colNombreZonaAdmin.ToolTip = StringFormsUtil._segTooltipColGridZonaAdmNombre;
            colPaisZonaAdm.ToolTip = StringFormsUtil._segTooltipColGridZonaAdmPais;
            colNivel.ToolTip = StringFormsUtil._segTooltipColGridZonaAdmNivel;
            colPadreZonaAdm.ToolTip = StringFormsUtil._segTooltipColGridZonaAdmPadre;
            btnEliminar.ToolTip = StringFormsUtil._segTooltipColGridZonaAdmEliminar;

            colNombreZonaAdmin.Caption = StringFormsUtil._segCaptColGridZonaAdmNombre;
            colPaisZonaAdm.Caption = StringFormsUtil._segCaptColGridZonaAdmPais;
            colNivel.Caption = StringFormsUtil._segCaptColGridZonaAdmNivel;
            colPadreZonaAdm.Caption = StringFormsUtil._segCaptColGridZonaAdmPadre ;
            btnEliminar.Caption = StringFormsUtil._segCaptColGridEliminar;
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

        }

        /// <summary>
        /// An empty criterion makes Contains match every non-null name, so all zones load.
        /// </summary>
        private void CargarDatos()
        {
            FiltrarDatosAsync(string.Empty);
        }

        /// <summary>
        /// async void, so callers get control back at the first await and cannot wait for the load;
        /// the flags carry its state instead.
        /// </summary>
        private async void FiltrarDatosAsync(string criterio)
        {
            filtrandoDatos = true;
            // Only this query runs on a pool thread. The code after the await resumes on the UI
            // thread, where the binding sources may be changed.
            var datos = await Task.Run<List<zon_zona_administrativa>>(() =>
            {
                try
                {
                    // The result is sorted by name, so an added row appears at the end only until
                    // the next reload.
                    return controlador.GetFuenteDatos().Where(zonaAdmin => zonaAdmin.zad_descripcion_dsc.Contains(criterio)).OrderBy(zonaAdmin => zonaAdmin.zad_descripcion_dsc).ToList();
                }
                catch (Exception)
                {
                    // Any failure, for example a null name reaching Contains, yields null, and the
                    // grid keeps the data it already had.
                    return null;
                }
            });
            // The parent and country lists are replaced only when the zone query succeeded.
            if (datos != null) {
                zonaAdminGrillaBindingSource.DataSource = datos;
                var padres = controlador.GetFuenteDatos().OrderBy(f => f.zad_descripcion_dsc).ToList();
                // An extra entry with Guid.Empty as its id gives rows without a parent a value to
                // match. The lookup shows its NullText "[No Posee]" for it. It joins the list before
                // the binding source takes it: Mono's BindingSource.Add refuses an item whose type
                // differs from the loaded zones' (EF proxies).
                padres.Add(new zon_zona_administrativa()
                {
                    zad_id_idt = Guid.Empty
                });
                bsZonaAdminPadre.DataSource = padres;
                // Only countries with pas_estado_boo equal to 1 are offered. A zone whose country
                // is not in this list has no matching entry in the lookup.
                bsZonaAdminPais.DataSource = paisController.GetFuenteDatos().Where(g => g.pas_estado_boo == 1).OrderBy(g => g.pas_nombre_nbr).ToList();
            }
            // Clearing the flag before checking filtroPendiente lets the follow-up call below
            // start a real load instead of being deferred again.
            filtrandoDatos = false;
            if (filtroPendiente)
            {
                filtroPendiente = false;
                // Reads the search text as it is now, so several edits made during one load lead
                // to a single reload with the latest text.
                FiltrarDatosAsync(srhFiltrar.Text);
            }
        }

        /// <summary>
        /// Clicks during a load are ignored, because the load replaces
        /// zonaAdminGrillaBindingSource.DataSource and would drop the new row from the grid.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (!filtrandoDatos)
            {
                string mensaje;
                // A null result means the controller could not create the entry; the error is
                // shown and no row is added.
                zon_zona_administrativa zonaAdmin = controlador.CrearEntrada(out mensaje);
                if (zonaAdmin == null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError,
                    StringFormsUtil._invMjsErrorAgregarZonaAdmin,
                      FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                zonaAdmin.zad_nivel_cte = 1;
                // The number is the grid count plus one. With 4 rows shown, the new name is the
                // default text followed by " 5".
                zonaAdmin.zad_descripcion_dsc = StringFormsUtil._segValDefaultNuevaZonaAdmin + " " + (zonaAdminGrillaBindingSource.Count + 1);
                zonaAdminGrillaBindingSource.Add(zonaAdmin);
                grdviewZonasAdministrativas.FocusedColumn = colNombreZonaAdmin;
                // Opens the name editor on the new row and empties it, so the user types over the
                // generated name instead of editing it.
                grdviewZonasAdministrativas.ShowEditor();
                ((TextEdit)grdviewZonasAdministrativas.ActiveEditor).EditValue = string.Empty;
            }
        }

        /// <summary>
        /// The Add button and the visibility of the delete column follow the user's rights. Column
        /// editing depends on the focused row and is left unchanged when no row has focus.
        /// </summary>
        private void AsignarPermisos()
        {
            btnAgregar.Enabled = (GestorUsuarios.UsuarioLogeado.AgregarZonaAdministrativa());
            btnEliminar.Visible = (GestorUsuarios.UsuarioLogeado.EliminarZonaAdministrativa());
            zon_zona_administrativa zonaFoco = grdviewZonasAdministrativas.GetFocusedRow() as zon_zona_administrativa;
            if (zonaFoco != null)
            {
                // A Guid.Empty id marks a row that has not been saved yet. The user must be able
                // to fill it in, so every column is editable whatever the modify right says.
                if (Guid.Empty == zonaFoco.zad_id_idt)
                {
                    colNombreZonaAdmin.OptionsColumn.AllowEdit = true;
                    colPaisZonaAdm.OptionsColumn.AllowEdit = true;
                    colNivel.OptionsColumn.AllowEdit = true;
                    colPadreZonaAdm.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // Saved rows are editable only when the user holds the modify right, and then
                    // in all four columns at once.
                    colNombreZonaAdmin.OptionsColumn.AllowEdit = (GestorUsuarios.UsuarioLogeado.ModificarZonaAdministrativa());
                    colPaisZonaAdm.OptionsColumn.AllowEdit = (GestorUsuarios.UsuarioLogeado.ModificarZonaAdministrativa());
                    colNivel.OptionsColumn.AllowEdit = (GestorUsuarios.UsuarioLogeado.ModificarZonaAdministrativa());
                    colPadreZonaAdm.OptionsColumn.AllowEdit = (GestorUsuarios.UsuarioLogeado.ModificarZonaAdministrativa());
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order: the required fields of every row, then the rules among
        /// modified rows, then saving. Any failure stops the chain with nothing written.
        /// </summary>
        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            if (!DatosGridValidos())
            {
                return;
            }
            string mensaje;
            if (verificaValidaciones())
            {
                if (controlador.AceptarCambios(out mensaje))
                {
                    // The reload picks up the saved state, including the ids given to new rows.
                    CargarDatos();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                        FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    this.srhFiltrar.Focus();
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        /// <summary>
        /// Modifies the given entities in place and returns the same list; a null list is returned
        /// unchanged.
        /// </summary>
        private List<zon_zona_administrativa> LimpiarIdPadre(List<zon_zona_administrativa> lista) {
            if (lista != null)
            {
                foreach (var el in lista)
                {
                    // For a Guid? value the test is true only when it holds Guid.Empty, the "[No
                    // Posee]" choice. That value becomes null, and a null parent stays null.
                    if (!(el.zad_id_padre_idt != Guid.Empty))
                        el.zad_id_padre_idt = null;
                }
            }
            return lista;
        }

        private bool verificaValidaciones()
        {
            // The cleaning must come first. A new row has id Guid.Empty, and if "[No Posee]" left
            // its parent at Guid.Empty, the self-parent test below would match and reject the row.
            List<zon_zona_administrativa> listaModificados = LimpiarIdPadre(controlador.obtieneListaMemoriaModificados());
            // No modified zones means there is nothing to check, so saving proceeds.
            if (listaModificados.Count == 0)
            {
                return true;
            }
            List<zon_zona_administrativa> ListaMemoria = controlador.obtieneListaMemoria();
            foreach (var i in listaModificados)
            {
                foreach (var j in ListaMemoria)
                {
                    // Each modified zone i is compared with every zone j in memory. This branch
                    // handles the other zones, the else branch i compared with itself.
                    if (j != i)
                    {
                        // Names must be unique across all zones, ignoring case and surrounding
                        // spaces: " Norte" and "NORTE" collide.
                        if (j.zad_descripcion_dsc.Trim().ToUpper() == i.zad_descripcion_dsc.Trim().ToUpper())
                        {
                            gridView1.FocusedColumn = colNombreZonaAdmin;
                            zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                            gridView1.ShowEditor();
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjNombreDuplicadoZonaAdmin,
                            FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }
                        if (j.pas_id_idt.Equals(i.pas_id_idt))
                        {
                            // Within one country no two zones may share a level. A second level-1
                            // zone in the same country is rejected.
                            if (j.zad_nivel_cte.Equals(i.zad_nivel_cte))
                            {
                                gridView1.FocusedColumn = colNivel;
                                zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                                gridView1.ShowEditor();
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorNivelPaisZonaAdmin,
                                FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                                return false;
                            }
                            else if (i.zon_zona_administrativa2!=null && i.zon_zona_administrativa2.pas_id_idt == i.pas_id_idt && i.zon_zona_administrativa2.zad_nivel_cte >= i.zad_nivel_cte)
                            {
                                // Rejected when zon_zona_administrativa2 belongs to the same
                                // country and its level is equal to or higher than this zone's.
                                // For example, a related level 2 against this zone's level 2
                                // fails.
                                gridView1.FocusedColumn = colNivel;
                                zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                                gridView1.ShowEditor();
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, "referencia circular",
                                FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Comparing a zone with itself, so the country test always holds here.
                        if (j.pas_id_idt.Equals(i.pas_id_idt))
                        {
                            // A zone that names its own id as its parent is rejected. After
                            // LimpiarIdPadre a null parent never matches, because Equals on a
                            // boxed null returns false.
                            if (j.zad_id_idt.Equals(i.zad_id_padre_idt))
                            {
                                gridView1.FocusedColumn = colPadreZonaAdm;
                                zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                                gridView1.ShowEditor();
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorPadreZonaAdmin,
                                FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                                return false;
                            }
                            else if (i.zon_zona_administrativa2!=null && i.zon_zona_administrativa2.pas_id_idt == i.pas_id_idt && i.zon_zona_administrativa2.zad_nivel_cte >= i.zad_nivel_cte)
                            {
                                gridView1.FocusedColumn = colNivel;
                                zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                                gridView1.ShowEditor();
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorRefCircularZonaAdmin,
                                FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                                return false;
                            }
                        }
                        // The same self-parent test, made outside the country check.
                        if (j.zad_id_idt.Equals(i.zad_id_padre_idt))
                        {
                            gridView1.FocusedColumn = colPadreZonaAdm;
                            zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(i);
                            gridView1.ShowEditor();
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorPadreZonaAdmin,
                            FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }
                    }
                }
            }
            // Reached only when no pair broke a rule.
            return true;
        }

        /// <summary>
        /// Checks every loaded row, not only the modified ones, and stops at the first incomplete
        /// row. Every case moves focus to the name column.
        /// </summary>
        private bool DatosGridValidos()
        {
            try
            {

                // Before the first load the DataSource is not a List; the null reference is caught
                // below and the save is refused without a message.
                var listaZonas = zonaAdminGrillaBindingSource.DataSource as List<zon_zona_administrativa>;
                for (int i = 0; i < listaZonas.Count; i++)
                {
                    zon_zona_administrativa zonaAdmin = listaZonas[i];
                    if (string.IsNullOrEmpty(zonaAdmin.zad_descripcion_dsc))
                    {
                        gridView1.FocusedColumn = colNombreZonaAdmin;
                        zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(zonaAdmin);
                        gridView1.ShowEditor();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCompletarCamposZonaAdmin, FrmDialogo.ImagenDialogo.Advertencia
                            , FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                    else if (Guid.Empty == zonaAdmin.pas_id_idt)
                    {
                        // A country left at Guid.Empty counts as missing.
                        gridView1.FocusedColumn = colNombreZonaAdmin;
                        zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(zonaAdmin);
                        gridView1.ShowEditor();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCompletarCamposZonaAdmin, FrmDialogo.ImagenDialogo.Advertencia
                            , FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                    else if (zonaAdmin.zad_nivel_cte <= 0)
                    {
                        // A level of zero or below counts as missing, although the spin editor
                        // itself only allows 1 to 10.
                        gridView1.FocusedColumn = colNombreZonaAdmin;
                        zonaAdminGrillaBindingSource.Position = zonaAdminGrillaBindingSource.IndexOf(zonaAdmin);
                        gridView1.ShowEditor();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCompletarCamposZonaAdmin, FrmDialogo.ImagenDialogo.Advertencia
                            , FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Data is loaded when the form first appears, not in the constructor.
        /// </summary>
        private void Frm_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Acts on the current row of the binding source, which is the row whose delete button was
        /// pressed.
        /// </summary>
        private void btnEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EliminarZonasAdministrativas();

        }

        /// <summary>
        /// Does nothing when no row is current.
        /// </summary>
        private void EliminarZonasAdministrativas()
        {
            string mensaje;
            zon_zona_administrativa zonaAdministrativa = zonaAdminGrillaBindingSource.Current as zon_zona_administrativa;
            if (zonaAdministrativa == null)
            {
                return;
            }
            // An unsaved row is dropped from the controller's pending entries and from the grid
            // with no confirmation, then the grid is reloaded.
            if (zonaAdministrativa.zad_id_idt == Guid.Empty)
            {
                controlador.EliminarEntradaListaDetalle(zonaAdministrativa);
                zonaAdminGrillaBindingSource.Remove(zonaAdministrativa);
                CargarDatos();
                return;
            }
            // Saved zones need a Yes in this dialog, which shows the zone's name.
            DialogResult dlgRes = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                string.Format(StringFormsUtil._invMsjPregEliminarZonaAdmin+" {0}?",
                zonaAdministrativa.zad_descripcion_dsc), FrmDialogo.ImagenDialogo.Alerta,
                FrmDialogo.BotonDialogo.SiNo);
            if (dlgRes == DialogResult.Yes)
            {
                // A zone that other records still depend on is not deleted and an error is shown.
                // Otherwise EliminarEntrada is called and the grid reloads on success.
                if (!DatosUtil<zon_zona_administrativa>.RegistroTieneDependencias(
                        zonaAdministrativa, zonaAdministrativa.zad_id_idt))
                {
                    if (controlador.EliminarEntrada(zonaAdministrativa, out mensaje))
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoEliminadaCorrectZonaAdmin,
                                   FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                        CargarDatos();
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorEliminarZonaAdmin,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);

                    }
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorEliminarDepXDependZonaAdmin,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }

        }

        /// <summary>
        /// Column editability depends on whether the focused row is saved, so it is worked out
        /// again on every focus change.
        /// </summary>
        private void grdview_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            AsignarPermisos();
        }

        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the filter text while a load is running starts no second load; the text is
            // filtered when that load ends.
            if (!filtrandoDatos)
            {
                FiltrarDatosAsync(srhFiltrar.Text);
            }
            else
            {
                // Only records the request; FiltrarDatosAsync runs it when the current load ends.
                filtroPendiente = true;
            }
        }

        /// <summary>
        /// Runs on every resize so that panelBodegas is placed again for the new form size.
        /// </summary>
        private void FrmZonasAdministrativas_Resize(object sender, EventArgs e)
        {
            panelBodegas.CentrarPanel();
        }


        /// <summary>
        /// Wired to ShownEditor, so the in-place editor already exists and ActiveEditor can be
        /// cast.
        /// </summary>
        private void grdviewZonasAdministrativas_ShowingEditor(object sender, EventArgs e)
        {

            ColumnView view = (ColumnView)sender;
            // Acts only when the parent column's lookup is opened. Other columns keep their
            // editors as built.
            if (view.FocusedColumn.FieldName == colPadreZonaAdm.FieldName
                && view.ActiveEditor is DevExpress.XtraEditors.GridLookUpEdit)
            {
                DevExpress.XtraEditors.GridLookUpEdit glu = (DevExpress.XtraEditors.GridLookUpEdit)view.ActiveEditor;
                zon_zona_administrativa zonaAdmin = (zon_zona_administrativa)view.GetFocusedRow();
                List<zon_zona_administrativa> lista = new List<zon_zona_administrativa>();
                // The "[No Posee]" entry with Guid.Empty always comes first, so a zone can be left
                // without a parent.
                lista.Add(new zon_zona_administrativa() { zad_descripcion_dsc = "[No Posee]", zad_id_idt = Guid.Empty });
                var lst = bsZonaAdminPadre.DataSource as List<zon_zona_administrativa>;
                // Only zones of the focused row's country are offered. For a zone in country X the
                // list is "[No Posee]" followed by X's zones, sorted by name as loaded.
                lst = lst.Where(z => z.pas_id_idt == zonaAdmin.pas_id_idt).ToList();
                lista.AddRange(lst);
                // Only the open editor gets the narrowed list; bsZonaAdminPadre keeps the full
                // list built by FiltrarDatosAsync.
                glu.Properties.DataSource = lista;
            }
        }

    }
}
