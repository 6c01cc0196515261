/*
 * Maintains inventory families, labelled departments on screen, in an editable grid and in an
 * alternative tree view. Both views are bound to invfamiliaBindingSourceGrid, which holds the list
 * loaded through the generic controller. A second binding source holds only the active families,
 * plus a blank entry, and feeds the parent lookup and the activation cascades. Rows added by hand
 * or from Excel stay in memory until Guardar passes the empty-field and duplicate checks and the
 * controller accepts the changes. Toggling the active check walks up or down the parent chain, and
 * the PermiteDescativar flag vetoes a deactivation when products reference a family.
 */
#region
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Inventario.Properties;
#endregion

namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Form utilizado para mantener la información y relación de las familias.
    /// </summary>
    public partial class FrmFamilias : FormularioUsuarioAutenticado
    {
        #region

        /// <summary>
        /// Controlador genérico para las familias
        /// </summary>
        private ControladorGenerico<inv_familia> _controlFamilias;
        /// <summary>
        /// Lista de las familias actuales
        /// </summary>
        private List<inv_familia> _listaFamilias;

        #endregion

        #region Constructor
        /// <summary>
        /// Método estático para abrir el formulario de familias
        /// </summary>
        /// <param name="tituloVentana"></param>
        /// <param name="modal"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public static FrmFamilias InstanciarFamilias(string tituloVentana, bool modal, CYLERIXEntities conexion = null)
        {
            // Both branches pass a null module. The shared-context constructor is chosen only when
            // the caller supplies a connection, so the form then works on the caller's context
            // instead of the controller's own.
            FrmFamilias forma;
            if (conexion != null)
            {
                forma = new FrmFamilias(null, conexion);
            }
            else
            {
                forma = new FrmFamilias(null);
            }
            forma.Text = tituloVentana;
            forma.FormBorderStyle = FormBorderStyle.FixedSingle;
            forma.StartPosition = FormStartPosition.CenterParent;
            // Minimize and maximize are offered only for non-modal windows. The border is fixed in
            // both cases, so the user cannot resize by dragging.
            forma.MinimizeBox = !modal;
            forma.MaximizeBox = !modal;
            if (modal)
            {
                forma.MaximumSize = forma.MinimumSize;
            }
            return forma;
        }
        /// <summary>
        /// Constructor utilizado cuando se monta en el FormInterfaz y se crea su propio contexto de la base de datos
        /// </summary>
        /// <param name="modulo"></param>
        public FrmFamilias(Modulo modulo)
            : base(modulo)
        {
            // InitializeComponent must run first, because the text assignment, the grid load and
            // the control setup all touch controls and binding sources that it creates.
            InitializeComponent();
            AsignarTextosAControles();
            _controlFamilias = new ControladorGenerico<inv_familia>(true, true);
            // Only this constructor adds the controller's context to the inherited contextos
            // collection and highlights the required editors; the shared-context constructor does
            // neither.
            this.contextos.Add(_controlFamilias.ConexionDB);
            CargaGridFamilias("");
            this.inicializarControles();
            this.resaltaControlRequerido();
        }

        /// <summary>
        /// Constructor que llama FormPadre dónde hay que compartir el contexto o dependiendo dónde se ocupe sea o no modal
        /// </summary>
        /// <param name="conexionDb"></param>
        public FrmFamilias(Modulo modulo, CYLERIXEntities conexionDb)
            : base(modulo)
        {
            // Here the controller wraps the caller's context, and the controller is built before
            // InitializeComponent. This path also loads the icon, which the module constructor
            // does not.
            _controlFamilias = new ControladorGenerico<inv_familia>(conexionDb);
            InitializeComponent();
            CargaGridFamilias("");
            this.CargarIcono();
            this.inicializarControles();
            AsignarTextosAControles();
        }

        #endregion Constructor

        #region Comportamiento controles
        /// <summary>
        /// Método para instalar y desinstalar las propiedades al control lookUpEdit
        /// </summary>
        private void inicializarControles()
        {
            ValidacionUtil.PintarLineas(viewDepartamentos);

            // Adding and importing share one permission: the Excel button copies the add button's
            // state, so a user who cannot add departments cannot import them either.
            btnAgregarFamilia.Enabled = GestorUsuarios.UsuarioLogeado.AgregarDepartamentos();
            btnExcel.Enabled = btnAgregarFamilia.Enabled;

            // One delete permission governs both delete columns, the grid column and the tree
            // column. Editing on a column is turned off to stop its button editor from being used.
            bool permitirEliminar = GestorUsuarios.UsuarioLogeado.EliminarDepartamentos();
            this.clmGridBorrar.OptionsColumn.AllowEdit = permitirEliminar;
            this.clmTreeEliminar.OptionsColumn.AllowEdit = permitirEliminar;
            ValidacionUtil.MejorTamanoColumna(cmbFamilias);


            // The helper receives the add, is-new and delete callbacks together with the context.
            // The instance is not kept in a field.
            new AgregadoLineaGrid(grdFamilias, AgregaFamilia, esNuevoRegistro, EliminarFamilia, _controlFamilias.ConexionDB);
        }

        /// <summary>
        /// Returns true only for an untouched row: the code is null or empty, the name is null or
        /// still the default placeholder, and the entity is Added or Detached. A row that
        /// AgregaFamilia has just created matches until the user commits a code or a different
        /// name; a loaded row is Unchanged and yields false.
        /// </summary>
        private bool esNuevoRegistro()
        {
            inv_familia nuevaFamilia = this.invfamiliaBindingSourceGrid.Current as inv_familia;
            if (nuevaFamilia != null)
            {
                EntityState esNuevo = _controlFamilias.ConexionDB.Entry(nuevaFamilia).State;
                if (nuevaFamilia.fam_codigo_cod == null || nuevaFamilia.fam_codigo_cod == string.Empty)
                {
                    if (nuevaFamilia.fam_nombre_nbr == null || nuevaFamilia.fam_nombre_nbr == StringFormsUtil._invValDefaultNuevoDep)
                    {
                        return (esNuevo == EntityState.Added || esNuevo == EntityState.Detached);
                    }
                }

            }
            return false;
        }



            /// <summary>
            /// Hbailita o deshabilita los controles dependiendo si es modificación o no
            /// </summary>
            /// <param name="modificar">true si puede modificar, false si no</param>
        private void habilitarModificaciones(bool modificar)
        {
           
            // A row counts as editable when it is new (the argument) or when the user holds modify
            // permission. For example, a user without that permission can still type into an Added
            // row but not into a loaded one. The tree has no parent column, so it sets four
            // columns against the grid's five. The delete columns are set in inicializarControles
            // instead.
            bool permiteModificacionesDepartamentos = modificar || _permisoModificar;
            clmGridCodigo.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            clmGridNombre.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            clmGridPadre.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            clmGridActivo.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            clmColor.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;

            this.clmTreeCodigo.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            this.clmTreeNombre.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            this.clmTreeActivo.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;
            this.clmTreeColor.OptionsColumn.AllowEdit = permiteModificacionesDepartamentos;

        }

        #endregion Comportamiento controles


        #region Manejo de Datos

        /// <summary>
        /// Carga las familias a visualizar el el grid
        /// </summary>
        private void CargaGridFamilias(string criterio = "")
        {
            // Only the emptiness test trims the criterion: a blank or whitespace criterion keeps
            // every family, while any other text is matched untrimmed as a case-insensitive
            // substring of the name. For example, "beb" keeps "BEBIDAS", but " beb" with a leading
            // space does not.
            _listaFamilias = _controlFamilias.GetFuenteDatos().Where(f => criterio.Trim().Length > 0 ? f.fam_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) : true).ToList();
            // The tree reads this same binding source, so a search filter also narrows the tree.
            // ReferenciaCircular also searches only this list.
            invfamiliaBindingSourceGrid.DataSource = _listaFamilias;
            // The parent lookup gets its own list from a second GetFuenteDatos call, limited to
            // active families and sorted by name. The activation and deactivation cascades also
            // search this list, so they only see families that were active at the last load.
            invfamiliaBindingSource.DataSource = this._controlFamilias.GetFuenteDatos().Where(f => f.fam_estado_boo == ((byte)Estado.Activo)).OrderBy(f => f.fam_nombre_nbr).ToList();
            // The appended entry has an empty id. When it is picked,
            // cmbFamilias_EditValueChanged_1 turns the value into null, so it serves as the way to
            // clear a parent.
            invfamiliaBindingSource.Add(new inv_familia() { fam_id_idt = Guid.Empty });
        }

        #endregion Manejo de Datos

        #region Eventos

        /// <summary>
        /// Evento generado cada vez que se modifica el texto del control de busqueda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srcBuscaFamilia_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Agrega un nuevo registro en blanco al grid para que se especifiquen y asocien los valores descriptivos de la nueva familia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgregarFamilia_Click(object sender, EventArgs e)
        {
            AgregaFamilia();
        }

        /// <summary>
        /// Agrega una nueva linea en blanco para que se ingresen los datos de la nueva familia a crear.
        /// </summary>
        private void AgregaFamilia()
        {
            // The message returned by CrearEntrada is not shown. The row gets its id on the client
            // so that the tree key and other rows' parent references can point at it before it is
            // saved.
            string mensaje;
            inv_familia nuevaFamilia = _controlFamilias.CrearEntrada(out mensaje);
            nuevaFamilia.fam_id_idt = Guid.NewGuid();
            // This placeholder name is what esNuevoRegistro tests for to recognise a row that has
            // not been touched yet.
            nuevaFamilia.fam_nombre_nbr = StringFormsUtil._invValDefaultNuevoDep;
            nuevaFamilia.fam_color_clr = ColorUtil.ColorAStringHex(Color.White);
            nuevaFamilia.fam_estado_boo = ((byte)Estado.Activo);

            // The parent question is asked only while the tree is visible and a row is current.
            // Answering yes makes the new family a child of that row; in grid view the new row
            // always starts without a parent.
            if (this.trlArbolFamilia.Visible)
            {
                if (this.invfamiliaBindingSourceGrid.Current != null)
                {
                    DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregDepNuevoPadre, FrmDialogo.ImagenDialogo.Pregunta_8, FrmDialogo.BotonDialogo.Si_No8);
                    if (resultado == DialogResult.Yes)
                    {
                        nuevaFamilia.fam_id_padre_idt = (this.invfamiliaBindingSourceGrid.Current as inv_familia).fam_id_idt;
                    }

                }
                trlArbolFamilia.RefreshDataSource();
            }
            invfamiliaBindingSourceGrid.Add(nuevaFamilia);
            // The first visible column is the code column, with visible index 0. Its editor is
            // opened and its text cleared, so the user starts typing the code into an empty cell.
            viewDepartamentos.FocusedColumn = viewDepartamentos.VisibleColumns[0];
            viewDepartamentos.ShowEditor();
            // ActiveEditor is null when no editor opened. The cast relies on the code column using
            // a text repository item, which edtGridCodigo is.
            if (viewDepartamentos.ActiveEditor != null)
            {
                (((TextEdit)viewDepartamentos.ActiveEditor)).EditValue = string.Empty;
            }

        }

        /// <summary>
        /// Evento generado por el botón que utiliza el cliente para guardar las familias
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Método utilizado para guardar las familias que se han ingresado o actualizado en el grid: Primero verifica que
        /// las propiedades no estén vacías, luego verifica que no existan grupos con nombres duplicados y por último obtiene
        /// las nuevas familias y las guarda, acepta o rechaza los cambios que se hayan realizado existosamente
        /// </summary>
        public override bool Guardar()
        {
            string mensaje;
            // The && operators short-circuit in order. A failed empty check skips the duplicate
            // check, and AceptarCambios is reached only when both checks pass. When the controller
            // refuses the changes, this method shows no message and returns false. A successful
            // save reloads with an empty criterion, which drops any active search filter.
            if (verificaDatosVacios() && verificaDuplicados() && _controlFamilias.AceptarCambios(out mensaje))
            {
                CargaGridFamilias("");
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Utilizado antes de guardar para verificar si existen datos vacíos, muestra un mensaje y posiciona el grid en el
        /// registro vacío, para que se ingresen los datos necesarios.
        /// </summary>
        /// <returns></returns>
        private bool verificaDatosVacios()
        {
            // Only entries the controller reports as modified are checked. Name is tested before
            // code and only for null. Whitespace-only values are left to the row and node
            // validation handlers. For example, a row with a code but a null name focuses the name
            // cell and stops at the first offender.
            foreach (inv_familia familia in _controlFamilias.obtieneListaMemoriaModificados())
            {
                if (familia.fam_nombre_nbr == null)
                {
                    invfamiliaBindingSourceGrid.Position = invfamiliaBindingSourceGrid.IndexOf(familia);
                    viewDepartamentos.FocusedColumn = clmGridNombre;
                    // Both views are focused and both editors opened because only one view is
                    // visible at a time, and either may be the one showing.
                    trlArbolFamilia.FocusedColumn = clmTreeNombre;

                    viewDepartamentos.ShowEditor();
                    trlArbolFamilia.ShowEditor();

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                    return false;
                }
                else if (familia.fam_codigo_cod == null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                    trlArbolFamilia.FocusedColumn = clmTreeCodigo;
                    viewDepartamentos.FocusedColumn = clmGridCodigo;
                    invfamiliaBindingSourceGrid.Position = invfamiliaBindingSourceGrid.IndexOf(familia);
                    viewDepartamentos.ShowEditor();
                    trlArbolFamilia.ShowEditor();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifica que no existan grupos con nombres duplicados, ya que si es asi muestra el error de duplicidad de nombres
        /// y no guarda.
        /// </summary>
        /// <returns></returns>
        private bool verificaDuplicados()
        {
            // Each modified entry is compared with every entry in memory, names first and codes
            // only when the names differ. Both sides are trimmed and upper-cased, so "Bebidas "
            // and "BEBIDAS" collide. The first collision focuses the matching cell and returns
            // false. The method runs after verificaDatosVacios, so the name and code of modified
            // entries are already non-null here.
            List<inv_familia> listaModificados = _controlFamilias.obtieneListaMemoriaModificados();
            // When nothing is modified there is nothing to compare, and the in-memory list is
            // never requested.
            if (listaModificados.Count == 0)
            {
                return true;
            }
            List<inv_familia> listaBaseDatos = _controlFamilias.obtieneListaMemoria();
            foreach (inv_familia modificado in listaModificados)
            {
                foreach (inv_familia inBaseDatos in listaBaseDatos)
                {
                    // The entry is told apart from itself by object identity, not by id, so only
                    // the very same instance is skipped.
                    if (!object.ReferenceEquals(inBaseDatos, modificado))
                    {
                        if (inBaseDatos.fam_nombre_nbr.Trim().ToUpper() == modificado.fam_nombre_nbr.Trim().ToUpper())
                        {
                            viewDepartamentos.FocusedColumn = clmGridNombre;
                            invfamiliaBindingSourceGrid.Position = invfamiliaBindingSourceGrid.IndexOf(modificado);
                            viewDepartamentos.ShowEditor();
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjFamNombreDuplicado, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                            return false;
                        }
                        else if (inBaseDatos.fam_codigo_cod.Trim().ToUpper() == modificado.fam_codigo_cod.Trim().ToUpper())
                        {
                            viewDepartamentos.FocusedColumn = clmGridCodigo;
                            invfamiliaBindingSourceGrid.Position = invfamiliaBindingSourceGrid.IndexOf(modificado);
                            viewDepartamentos.ShowEditor();
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjFamCodigoDuplicado, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Elimina la familia seleccionada: Cuando la familia es nueva o si es una entidad desconectada, inmediatamente
        /// la elimina de la lista y la remueve del grid. Si no, muestra una pregunta que verifica que el usuario quiera
        /// eliminarla y sí es así la elimina siempre y cuando no tenga dependencias.
        /// </summary>
        private void EliminarFamilia()
        {
            string mensaje;
            inv_familia familia = invfamiliaBindingSourceGrid.Current as inv_familia;
            EntityState esNuevo = _controlFamilias.ConexionDB.Entry(familia).State;
            // Added or Detached rows were never saved. They are dropped from the controller's
            // detail list and from the grid at once, without asking the user.
            if (esNuevo == EntityState.Added || esNuevo == EntityState.Detached)
            {
                _controlFamilias.EliminarEntradaListaDetalle(familia);
                invfamiliaBindingSourceGrid.Remove(familia);
                return;
            }

            // The question is built by appending the family name and a question mark to the
            // resource text.
            DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                                           string.Format(StringFormsUtil._invMsjPregEliminarDep + " {0}?", familia.fam_nombre_nbr),
                                                           FrmDialogo.ImagenDialogo.Pregunta_8, FrmDialogo.BotonDialogo.Si_No8);
            if (resultado == DialogResult.Yes)
            {
                // Dependencies are checked before the centralization setting. With centralization
                // on, even a family without dependencies is not deleted and only a warning is
                // shown.
                if (!DatosUtil<inv_familia>.RegistroTieneDependencias(familia, familia.fam_id_idt))
                {
                    if (Configuracion.Core.Configuracion.Instancia().Centralizacion.Centraliza)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                    }
                    else
                    {
                        if (_controlFamilias.EliminarEntrada(familia, out mensaje))
                        {
                            // A successful delete reloads with the default empty criterion, so any
                            // active search filter is reset as well.
                            CargaGridFamilias();
                        }
                        else
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorEliminarDep, FrmDialogo.ImagenDialogo.Error_12, FrmDialogo.BotonDialogo.Aceptar2);
                        }
                    }

                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorEliminarDepXDepend, FrmDialogo.ImagenDialogo.Error_12, FrmDialogo.BotonDialogo.Aceptar2);
                }
            }
        }

        /// <summary>
        /// Evento generado cada vez que se modifica el valor indicado en el control lookUpEditas familias de tipo padre:
        /// Checa que no se intente seleccionar a si misma como su padre ya que sino se le muestra un mensaje indicando
        /// que es un valor no válido
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFamilias_EditValueChanged_1(object sender, EventArgs e)
        {
            // A null selection or the empty-id entry is normalised to null, so a cleared parent is
            // stored as null and never as an empty id. Choosing the row itself as its own parent
            // shows a warning and clears the value. This check is separate from the chain check in
            // cmbFamilias_EditValueChanging.
            inv_familia familiaActual = this.invfamiliaBindingSourceGrid.Current as inv_familia;
            Guid? idFamiliaPadre = (Guid?)((GridLookUpEdit)sender).EditValue;
            if (idFamiliaPadre == null || idFamiliaPadre == Guid.Empty)
            {
                ((GridLookUpEdit)sender).EditValue = null;
                return;
            }
            if (familiaActual.fam_id_idt == idFamiliaPadre)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertPadreDepInvalido, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                ((GridLookUpEdit)sender).EditValue = null;
            }

        }

        /// <summary>
        /// Evento toogled generado cada vez que se cambia el valor del toogle enter el grid y el arbol 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tglVista_Toggled(object sender, EventArgs e)
        {
            // The grid and the tree share position, size and binding source, so the toggle only
            // swaps which one is visible, and edits made in one appear in the other. ExpandAll
            // runs on every toggle, including when the tree is being hidden.
            grdFamilias.Visible = !tglVista.IsOn;
            trlArbolFamilia.Visible = tglVista.IsOn;
            this.trlArbolFamilia.ExpandAll();
        }

        /// <summary>
        /// Utilizado por grid para eliminar el registro actual seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // Like the grid's delete button, this acts on the binding source's current row, which
            // is the focused node in the tree.
            EliminarFamilia();
        }

        #endregion Eventos

        #region Excel

        /// <summary>
        /// Builds a popup with a template item and an import item, replacing the popup menu
        /// instance held in mnuExcel. The BarManager created here is not attached to the form.
        /// </summary>
        private void CreaMenuExcel()
        {
            BarManager menu = new BarManager();
            mnuExcel = new PopupMenu(menu);
            BarButtonItem itemPlantilla = new BarButtonItem(menu, StringFormsUtil._invBbiDepCrearPlantilla);

            BarButtonItem itemImportar = new BarButtonItem(menu, StringFormsUtil._invBbiDepImportPlantilla);

            itemPlantilla.ItemClick += PlanillaClick;
            itemImportar.ItemClick += Importar_ItemClick;

            mnuExcel.ItemLinks.Add(itemPlantilla);
            mnuExcel.ItemLinks.Add(itemImportar);


            // On each popup, the mouse-leave handlers are re-attached so that the menu hides when
            // the cursor leaves it.
            mnuExcel.Popup += mnuExcel_Popup;
        }

        /// <summary>
        /// The chosen sheet is read into models and appended as new rows. Nothing is saved until
        /// Guardar runs.
        /// </summary>
        private void Importar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (opfAbrirArchivo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<ModeloFamilia> familias = new ExcelUtil<ModeloFamilia>().LeerHoja(opfAbrirArchivo.FileName);
                GuardarModelos(familias);
            }
        }
        /// <summary>
        /// Despite its name, this only adds rows to the grid's binding source; persistence still
        /// goes through Guardar and its checks. A null list is ignored. Each model gets a new id
        /// and a white colour, and its Activo value is converted to the byte the check editors
        /// read, where 1 means checked and 0 means unchecked.
        /// </summary>
        private void GuardarModelos(List<ModeloFamilia> familias)
        {
            if (familias != null)
            {
                foreach (ModeloFamilia modelo in familias)
                {
                    string mensaje;
                    inv_familia nuevaFamilia = _controlFamilias.CrearEntrada(out mensaje);
                    nuevaFamilia.fam_id_idt = Guid.NewGuid();
                    nuevaFamilia.fam_nombre_nbr = StringsConverter.ATipoNombre(modelo.nombreFamilia);
                    nuevaFamilia.fam_codigo_cod = StringsConverter.ATipoCodigo(modelo.codigo);
                    nuevaFamilia.fam_color_clr = ColorUtil.ColorAStringHex(Color.White);
                    nuevaFamilia.fam_estado_boo = Convert.ToByte(modelo.Activo);
                    if (modelo.familia_Padre != null)
                    {
                        // The parent is resolved by a case-insensitive exact name match, and the
                        // first match wins. For example, "bebidas" in the sheet finds "BEBIDAS". A
                        // name with no match leaves the parent null without any message.
                        inv_familia padre = _controlFamilias.GetFuenteDatos().Where(f => f.fam_nombre_nbr.ToUpper() == modelo.familia_Padre.ToUpper()).FirstOrDefault();
                        if (padre != null)
                        {
                            nuevaFamilia.fam_id_padre_idt = padre.fam_id_idt;
                        }
                    }
                    // Imported names and codes are not checked here; verificaDuplicados reports
                    // collisions when the user saves.
                    this.invfamiliaBindingSourceGrid.Add(nuevaFamilia);
                }
            }
        }

        /// <summary>
        /// Writes an empty template to the chosen path. The dialog is pre-filled with the resource
        /// file name.
        /// </summary>
        private void PlanillaClick(object sender, ItemClickEventArgs e)
        {
            svfGuardarArchivo.FileName = StringFormsUtil._genNombrePalntilla;
            if (svfGuardarArchivo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                new ExcelUtil<ModeloFamilia>().GenerarMachote(this.svfGuardarArchivo.FileName);
            }
        }

        /// <summary>
        /// Models from the generic import form take the same path as the popup import, through
        /// GuardarModelos.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            FormularioImportaExcelGenerico<ModeloFamilia> formularioImportar = new FormularioImportaExcelGenerico<ModeloFamilia>(StringFormsUtil._invTextTitImpDepExcel);
            if (formularioImportar.ShowDialog() == DialogResult.OK)
            {
                List<ModeloFamilia> modelos = formularioImportar.lista;
                GuardarModelos(modelos);
            }
        }

        #endregion Excel

        #region Icono - Formulario
        private void CargarIcono()
        {
            this.Icon = Resources.PV7;
        }

        private void FrmFamilias_Resize(object sender, EventArgs e)
        {
            // Keeps the main panel centred whenever the form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// Replaces the designer texts with resource strings. Chained assignments give each grid
        /// column and its tree twin the same caption and tooltip. The parent column has no tree
        /// twin.
        /// </summary>
        private void AsignarTextosAControles()
        {
            //Tooltips
            this.btnAgregarFamilia.ToolTip = StringFormsUtil._invTooltipBtnNuevoDep;
            this.btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            this.btnExcel.ToolTip = StringFormsUtil._invTooltipBtnExcel;
            this.tglVista.ToolTip = StringFormsUtil._invTooltipTglVista;
            this.srcBuscaFamilia.ToolTip = StringFormsUtil._invTooltipSrhFiltrarDep;
            clmTreeCodigo.ToolTip = clmGridCodigo.ToolTip = StringFormsUtil._invTooltipColGridDepCod;
            clmTreeNombre.ToolTip = clmGridNombre.ToolTip = StringFormsUtil._invTooltipColGridDepDesc;
            clmGridPadre.ToolTip = StringFormsUtil._invTooltipColGridDepPadr;
            clmTreeActivo.ToolTip = clmGridActivo.ToolTip = StringFormsUtil._invTooltipColGridDepEstado;
            clmTreeEliminar.ToolTip = clmGridBorrar.ToolTip = StringFormsUtil._invTooltipColGridDepEliminar;
            clmTreeColor.ToolTip = clmColor.ToolTip = StringFormsUtil._invTooltipColGridDepColor;

            //Captions
            clmTreeCodigo.Caption = clmGridCodigo.Caption = StringFormsUtil._invCaptColGriDepCod;
            clmTreeNombre.Caption = clmGridNombre.Caption = StringFormsUtil._invCaptColGriDepDep;
            clmGridPadre.Caption = StringFormsUtil._invCaptColGriDepPad;
            clmTreeActivo.Caption = clmGridActivo.Caption = StringFormsUtil._invCaptColGriDepEst;
            clmTreeEliminar.Caption = clmGridBorrar.Caption = StringFormsUtil._invCaptColGriDepElim;
            clmTreeColor.Caption = clmColor.Caption = StringFormsUtil._invCapColGriDepColor;

            //Botones Trabajar
            this.btnAgregarFamilia.Text = StringFormsUtil._genTextoBotonNuevo;
            this.btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            this.btnExcel.Text = StringFormsUtil._genTextoBotonImportar;

            this.srcBuscaFamilia.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarDep;
            this.tglVista.Properties.OnText = StringFormsUtil._invTglDepOnText;
            this.tglVista.Properties.OffText = StringFormsUtil._invTglDepOffText;
        }

        #endregion Icono - Formulario

        #region Color

        /// <summary>
        /// Maneja los datos de las columnas que no estan relacionadas con el modelo
        /// Estas columnas deben tener el valor establecido en UnboundType 
        /// (excepto Unbound, qye es el valor por defecto) y FieldName debe ser asignado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The colour column is unbound. On get, the stored hex string is converted into a
            // Color; on set, the picked Color is written back as a hex string. ListSourceRowIndex
            // indexes the binding source list, so the value follows the data row rather than the
            // row's position on screen.
            if (e.Column == clmColor)
            {
                if (e.IsGetData)
                    e.Value = GetColor(e.ListSourceRowIndex);
                if (e.IsSetData)
                {
                    Color color = (Color)e.Value;
                    SetColor(e.ListSourceRowIndex, color);
                }
            }
        }

        /// <summary>
        /// Asigna el valor de un color a la lista
        /// </summary>
        /// <param name="index"></param>
        /// <param name="color"></param>
        private void SetColor(int index, Color color)
        {
            (invfamiliaBindingSourceGrid[index] as inv_familia).fam_color_clr = ColorUtil.ColorAStringHex(color);
        }

        /// <summary>
        /// Obtiene el color de la lista
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private Color GetColor(int index)
        {
            // Converts the row's stored hex text back into a Color. White is the default that new
            // and imported rows receive.
            return ColorUtil.StringAColorHex((invfamiliaBindingSourceGrid[index] as inv_familia).fam_color_clr);
        }

        private void clpColor_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Clears the display text so the colour cell shows no text.
            e.DisplayText = string.Empty;
        }

        private void trlArbolFamilia_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
            if (e.Column == clmTreeColor)
            {
                // The tree passes the node's Id as the index into the binding source list.
                if (e.IsGetData)
                    e.Value = GetColor(e.Node.Id);
                if (e.IsSetData)
                {
                    Color color = (Color)e.Value;
                    SetColor(e.Node.Id, color);
                }
            }
        }

        #endregion Color

        #region Eventos

        /// <summary>
        /// Runs whenever the current row changes in either view, so edit permission is recomputed
        /// row by row.
        /// </summary>
        private void invfamiliaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            habilitarModificaciones(esNuevoDepartamento(invfamiliaBindingSourceGrid.Current as inv_familia));
        }


        private bool esNuevoDepartamento(inv_familia familia)
        {
            if (familia != null)
            {
                // Only Added counts as new here. Detached rows, which esNuevoRegistro accepts, are
                // treated as existing and stay locked for users without modify permission.
                return _controlFamilias.ConexionDB.Entry(familia).State == EntityState.Added;
            }
            return false;
        }

        /// <summary>
        /// Handlers are removed before being added so that repeated popups do not stack duplicate
        /// subscriptions. The first item gets focus.
        /// </summary>
        private void mnuExcel_Popup(object sender, EventArgs e)
        {
            UnSubscribePopupMenuEvents();
            SubscribePopupMenuEvents();
            mnuExcel.ItemLinks[0].Focus();
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The checks apply only when both name and code are non-null; null values are caught
            // at save instead. A whitespace-only code is tested before the name. For example, a
            // code of "  " marks the row invalid and focuses the code column. The row checked is
            // the binding source's current row.
            inv_familia familia = this.invfamiliaBindingSourceGrid.Current as inv_familia;
            if (familia.fam_nombre_nbr != null && familia.fam_codigo_cod != null)
            {
                if (familia.fam_codigo_cod.Trim().Length <= 0)
                {
                    e.Valid = false;
                    viewDepartamentos.FocusedColumn = clmGridCodigo;
                }
                else if (familia.fam_nombre_nbr.Trim().Length <= 0)
                {
                    e.Valid = false;
                    viewDepartamentos.FocusedColumn = clmGridNombre;
                }
            }
            if (e.Valid)
            {
                resaltaControlRequerido();
            }
        }

        private void resaltaControlRequerido()
        {
            ValidacionUtil.ControlRequerido(edtGridCodigo);
            ValidacionUtil.ControlRequerido(edtGridNombre);
            ValidacionUtil.ControlRequerido(edtTreeCodigo);
            ValidacionUtil.ControlRequerido(edtTreeNombre);
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default error handling. The form shows its own
            // message, marks the code and name editors as required, and reopens the editor so the
            // user stays on the row.
            e.ExceptionMode = ExceptionMode.NoAction;

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);

            ValidacionUtil.ValorRequerido(edtGridCodigo);
            ValidacionUtil.ValorRequerido(edtGridNombre);
            viewDepartamentos.ShowEditor();

        }

        private void trlArbolFamilia_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            // Mirrors the grid row validation for the tree, using the same current row and
            // focusing the tree's columns instead.
            inv_familia familia = this.invfamiliaBindingSourceGrid.Current as inv_familia;
            if (familia.fam_nombre_nbr != null && familia.fam_codigo_cod != null)
            {
                if (familia.fam_codigo_cod.Trim().Length <= 0)
                {
                    e.Valid = false;
                    trlArbolFamilia.FocusedColumn = clmTreeCodigo;
                }
                else if (familia.fam_nombre_nbr.Trim().Length <= 0)
                {
                    e.Valid = false;
                    trlArbolFamilia.FocusedColumn = clmTreeNombre;
                }
            }
            if (e.Valid)
            {
                resaltaControlRequerido();
            }
        }

        private void trlArbolFamilia_InvalidNodeException(object sender, InvalidNodeExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);

            ValidacionUtil.ValorRequerido(edtTreeCodigo);
            ValidacionUtil.ValorRequerido(edtTreeNombre);
            viewDepartamentos.ShowEditor();
        }

        private void SubscribePopupMenuEvents()
        {
            // Listens on both the popup control and its form, so leaving through either one is
            // noticed.
            mnuExcel.IPopup.CustomControl.MouseLeave += PopupMenuForm_MouseLeave;
            mnuExcel.IPopup.CustomControl.FindForm().MouseLeave += PopupMenuForm_MouseLeave;
        }

        private void UnSubscribePopupMenuEvents()
        {
            mnuExcel.IPopup.CustomControl.MouseLeave -= PopupMenuForm_MouseLeave;
            mnuExcel.IPopup.CustomControl.FindForm().MouseLeave -= PopupMenuForm_MouseLeave;
        }

        private bool IsCursorOnMenu(PopupMenu menu)
        {
            // Tests the cursor against the bounds of the popup's form, so moving between the inner
            // control and the form's edge does not close the menu.
            return mnuExcel.IPopup.CustomControl.FindForm().Bounds.Contains(Control.MousePosition);
        }

        private void PopupMenuForm_MouseLeave(object sender, EventArgs e)
        {
            if (!IsCursorOnMenu(mnuExcel))
                mnuExcel.HidePopup();
        }

        /// <summary>
        /// Both the grid check editor and the tree check editor use this handler. Going from 0 to 1
        /// activates the current family's parent and every ancestor above it. Going from 1 to 0
        /// either checks a childless family for products or cascades down to its children. Parents
        /// and children are looked up in the active-only lookup list, so an ancestor that was
        /// inactive at load is not found and the upward walk stops there.
        /// </summary>
        private void chkDepartamentoActivo_EditValueChanging(object sender, ChangingEventArgs e)
        {
            inv_familia familia = invfamiliaBindingSourceGrid.Current as inv_familia;
            if (familia != null)
            {
                if ((byte)e.OldValue == 0 && (byte)e.NewValue == 1)
                {
                    inv_familia hijo = (this.invfamiliaBindingSource.DataSource as List<inv_familia>).Where(f => f.fam_id_idt == familia.fam_id_padre_idt).FirstOrDefault();
                    ActivarElementos(hijo);
                }

                if ((byte)e.OldValue == 1 && (byte)e.NewValue == 0)
                {
                    List<inv_familia> familiasHijo = (this.invfamiliaBindingSource.DataSource as List<inv_familia>).Where(f => f.fam_id_padre_idt == familia.fam_id_idt).ToList();
                    if (familiasHijo.Count == 0)
                    {
                        RevisarSinHijos(familia);
                    }
                    else
                    {
                        DesactivarHijos(familiasHijo);
                    }
                   
                    
                    // PermiteDescativar is a one-shot flag that RevisarSinHijos or DesactivarHijos
                    // set to false. It must be reset to true after use, or every later
                    // deactivation would be cancelled as well.
                    e.Cancel  = !PermiteDescativar;
                    PermiteDescativar = true;
                    
                }

                // Both views are refreshed because the cascades change rows other than the one
                // being edited.
                this.viewDepartamentos.RefreshData();
                this.trlArbolFamilia.Refresh();
            }
        }
        
        private void ActivarElementos(inv_familia familiaPadre)
        {
            // Sets the given family active, then moves to its parent, and repeats until the parent
            // id is null or is missing from the active lookup list. For example, with C under B
            // under A, passing B activates B and then A.
            while (familiaPadre != null)
            {
                familiaPadre.fam_estado_boo = (byte)Estado.Activo;
                familiaPadre = (this.invfamiliaBindingSource.DataSource as List<inv_familia>).Where(f => f.fam_id_idt == familiaPadre.fam_id_padre_idt).FirstOrDefault();
            }
        }

        private void RevisarSinHijos(inv_familia familiaPadre)
        {
            // Any product that references this family blocks the deactivation: the flag is
            // cleared, the family and its ancestors are set active again, and a warning is shown.
            inv_producto productoPadre = _controlFamilias.ConexionDB.inv_producto.Where(x => x.fam_id_familia_idt == familiaPadre.fam_id_idt).FirstOrDefault();
            if (productoPadre != null )
            {
                PermiteDescativar = false;
                ActivarElementos(familiaPadre);
                
                familiaPadre.fam_estado_boo = (byte)Estado.Activo;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjFamProductosAsociados,
                                 FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);

            }

        }


        private bool PermiteDescativar = true;
        /// <summary>
        /// Field initializers run before the constructor body, so modify permission is read once
        /// per form instance from the logged-in user and is not re-read later.
        /// </summary>
        private bool _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarDepartamentos();

        private void DesactivarHijos(List<inv_familia> familiasHijo)
        {
            // For each child, a product on the child or on its parent blocks the change: the flag
            // is cleared, the parent chain is reactivated, a warning is shown, and the loop stops.
            // Otherwise the child is set inactive and its own children are processed recursively.
            // For example, with children B and C of A, if B has no products and C has one, B stays
            // inactive while A is reactivated.
            foreach (var familiaHijo in familiasHijo)
            {
                inv_producto productoPadre = _controlFamilias.ConexionDB.inv_producto.Where(x => x.fam_id_familia_idt == familiaHijo.fam_id_padre_idt).FirstOrDefault();
                inv_producto productoHijo = _controlFamilias.ConexionDB.inv_producto.Where(x => x.fam_id_familia_idt == familiaHijo.fam_id_idt).FirstOrDefault();
                if (productoPadre != null || productoHijo != null)
                {
                    PermiteDescativar = false;
                    // The parent is looked up among all families, so a parent that was inactive at
                    // load time is still found.
                    inv_familia familiaPadre = _controlFamilias.GetFuenteDatos().Where(f => f.fam_id_idt == familiaHijo.fam_id_padre_idt).FirstOrDefault();
                    ActivarElementos(familiaPadre);
                    familiaPadre.fam_estado_boo = (byte)Estado.Activo;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjFamProductosAsociados,
                                 FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
                    break;
                }
                else
                {
                    familiaHijo.fam_estado_boo = (byte)Estado.Inactivo;
                    DesactivarHijos((invfamiliaBindingSource.DataSource as List<inv_familia>).Where(f => f.fam_id_padre_idt == familiaHijo.fam_id_idt).ToList());
                }
            }
        }

        #endregion

        private void srcBuscaFamilia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar =='\r')
            {
                this.CargaGridFamilias(this.srcBuscaFamilia.Text);
            }
        }

        private void btnEliminarFamilia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EliminarFamilia();
        }

        private void cmbFamilias_EditValueChanging(object sender, ChangingEventArgs e)
        {
            inv_familia familiaActual = this.invfamiliaBindingSourceGrid.Current as inv_familia;
            // The new parent is refused before it is stored when it would make the family an
            // ancestor of itself.
            if (this.ReferenciaCircular(familiaActual.fam_id_idt, (Guid?)e.NewValue))
            {
                e.Cancel = true;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjFamReferenciaCircular,
                                 FrmDialogo.ImagenDialogo.Advertencia_13, FrmDialogo.BotonDialogo.Aceptar2);
            }
        }

        private bool ReferenciaCircular(Guid idFamilia, Guid? idPadre)
        {
            // Returns true when the candidate parent is a descendant of the family. A null
            // candidate, or one missing from the grid list, returns false; this includes the
            // empty-id entry and rows hidden by a search. For example, with B under A and C under
            // B, choosing C as A's parent fails the direct-child test, because C's parent is B.
            // While scanning A's children, C's parent matches B, so the result is true.
            if (!idPadre.HasValue)
            {
                return false;
            }
            List<inv_familia> familias =  (this.invfamiliaBindingSourceGrid.List.Cast<inv_familia>()).ToList();
            inv_familia posiblePadre = familias.Where(f => f.fam_id_idt == idPadre.Value).FirstOrDefault();
            if (posiblePadre == null)
            {
                return false;
            }
            if (posiblePadre.fam_id_padre_idt == idFamilia)
            {
                return true;
            }
            // For each direct child, the candidate is tested as a grandchild, and the search then
            // recurses with the child as the new root, which reaches deeper levels.
            foreach (var familia in familias.Where(f => f.fam_id_padre_idt == idFamilia))
            {
                if (posiblePadre.fam_id_padre_idt == familia.fam_id_idt)
                {
                    return true;
                }
                if (ReferenciaCircular(familia.fam_id_idt,idPadre))
                {
                    return true;
                }
            }
            return false;
        }

        #region Componentes

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the items the form creates with it as container, such as the two
            // binding sources and the popup menu, so disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.srcBuscaFamilia = new DevExpress.XtraEditors.SearchControl();
            this.invfamiliaBindingSourceGrid = new System.Windows.Forms.BindingSource(this.components);
            this.invfamiliaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tglVista = new DevExpress.XtraEditors.ToggleSwitch();
            this.trlArbolFamilia = new DevExpress.XtraTreeList.TreeList();
            this.clmTreeCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.edtTreeCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmTreeNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.edtTreeNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmTreeActivo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmTreeEliminar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmTreeColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.clpTreeColor = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.grdFamilias = new DevExpress.XtraGrid.GridControl();
            this.viewDepartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmGridNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtGridNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmGridPadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFamilias = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGridActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDepartamentoActivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmGridBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarFamilia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmGridCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtGridCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clpColor = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.mnuExcel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.svfGuardarArchivo = new System.Windows.Forms.SaveFileDialog();
            this.opfAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.pnlBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarFamilia = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscaFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSourceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpTreeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFamilias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartamentoActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // srcBuscaFamilia
            // 
            this.srcBuscaFamilia.Location = new System.Drawing.Point(12, 39);
            this.srcBuscaFamilia.Name = "srcBuscaFamilia";
            this.srcBuscaFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srcBuscaFamilia.Properties.NullValuePrompt = "Buscar departamentos...";
            this.srcBuscaFamilia.Size = new System.Drawing.Size(583, 20);
            this.srcBuscaFamilia.TabIndex = 1;
            this.srcBuscaFamilia.ToolTip = "Filtrar departamentos por su nombre";
            this.srcBuscaFamilia.EditValueChanged += new System.EventHandler(this.srcBuscaFamilia_TextChanged);
            this.srcBuscaFamilia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srcBuscaFamilia_KeyPress);
            // 
            // invfamiliaBindingSourceGrid
            // 
            this.invfamiliaBindingSourceGrid.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia);
            this.invfamiliaBindingSourceGrid.CurrentChanged += new System.EventHandler(this.invfamiliaBindingSource_CurrentChanged);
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
            this.tglVista.ToolTip = "Seleccione el tipo de vista para la lista de departamentos";
            this.tglVista.Toggled += new System.EventHandler(this.tglVista_Toggled);
            // 
            // trlArbolFamilia
            // 
            this.trlArbolFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlArbolFamilia.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.trlArbolFamilia.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlArbolFamilia.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.trlArbolFamilia.Appearance.OddRow.Options.UseBackColor = true;
            this.trlArbolFamilia.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clmTreeCodigo,
            this.clmTreeNombre,
            this.clmTreeActivo,
            this.clmTreeEliminar,
            this.clmTreeColor});
            this.trlArbolFamilia.DataSource = this.invfamiliaBindingSourceGrid;
            this.trlArbolFamilia.KeyFieldName = "fam_id_idt";
            this.trlArbolFamilia.Location = new System.Drawing.Point(12, 72);
            this.trlArbolFamilia.Name = "trlArbolFamilia";
            this.trlArbolFamilia.OptionsNavigation.AutoFocusNewNode = true;
            this.trlArbolFamilia.ParentFieldName = "fam_id_padre_idt";
            this.trlArbolFamilia.PreviewFieldName = "fam_nombre_nbr";
            this.trlArbolFamilia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1,
            this.clpTreeColor,
            this.edtTreeCodigo,
            this.edtTreeNombre});
            this.trlArbolFamilia.Size = new System.Drawing.Size(583, 252);
            this.trlArbolFamilia.TabIndex = 23;
            this.trlArbolFamilia.Visible = false;
            this.trlArbolFamilia.CustomUnboundColumnData += new DevExpress.XtraTreeList.CustomColumnDataEventHandler(this.trlArbolFamilia_CustomUnboundColumnData);
            this.trlArbolFamilia.InvalidNodeException += new DevExpress.XtraTreeList.InvalidNodeExceptionEventHandler(this.trlArbolFamilia_InvalidNodeException);
            this.trlArbolFamilia.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.trlArbolFamilia_ValidateNode);
            // 
            // clmTreeCodigo
            // 
            this.clmTreeCodigo.Caption = "Código";
            this.clmTreeCodigo.ColumnEdit = this.edtTreeCodigo;
            this.clmTreeCodigo.FieldName = "fam_codigo_cod";
            this.clmTreeCodigo.Name = "clmTreeCodigo";
            this.clmTreeCodigo.OptionsColumn.AllowMove = false;
            this.clmTreeCodigo.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeCodigo.OptionsColumn.AllowSort = false;
            this.clmTreeCodigo.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeCodigo.OptionsFilter.AllowFilter = false;
            this.clmTreeCodigo.ToolTip = "Código del departamento";
            this.clmTreeCodigo.Visible = true;
            this.clmTreeCodigo.VisibleIndex = 0;
            this.clmTreeCodigo.Width = 89;
            // 
            // edtTreeCodigo
            // 
            this.edtTreeCodigo.AutoHeight = false;
            this.edtTreeCodigo.MaxLength = 100;
            this.edtTreeCodigo.Name = "edtTreeCodigo";
            // 
            // clmTreeNombre
            // 
            this.clmTreeNombre.Caption = "Departamento";
            this.clmTreeNombre.ColumnEdit = this.edtTreeNombre;
            this.clmTreeNombre.FieldName = "fam_nombre_nbr";
            this.clmTreeNombre.Name = "clmTreeNombre";
            this.clmTreeNombre.OptionsColumn.AllowMove = false;
            this.clmTreeNombre.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeNombre.OptionsColumn.AllowSort = false;
            this.clmTreeNombre.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeNombre.OptionsFilter.AllowFilter = false;
            this.clmTreeNombre.ToolTip = "Nombre del departamento";
            this.clmTreeNombre.Visible = true;
            this.clmTreeNombre.VisibleIndex = 1;
            this.clmTreeNombre.Width = 263;
            // 
            // edtTreeNombre
            // 
            this.edtTreeNombre.AutoHeight = false;
            this.edtTreeNombre.MaxLength = 40;
            this.edtTreeNombre.Name = "edtTreeNombre";
            // 
            // clmTreeActivo
            // 
            this.clmTreeActivo.Caption = "Activo";
            this.clmTreeActivo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.clmTreeActivo.FieldName = "fam_estado_boo";
            this.clmTreeActivo.Name = "clmTreeActivo";
            this.clmTreeActivo.OptionsColumn.AllowMove = false;
            this.clmTreeActivo.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.clmTreeActivo.OptionsColumn.AllowSort = false;
            this.clmTreeActivo.OptionsFilter.AllowAutoFilter = false;
            this.clmTreeActivo.OptionsFilter.AllowFilter = false;
            this.clmTreeActivo.ToolTip = "Estado del departamento";
            this.clmTreeActivo.Visible = true;
            this.clmTreeActivo.VisibleIndex = 3;
            this.clmTreeActivo.Width = 59;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = ((byte)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((byte)(0));
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDepartamentoActivo_EditValueChanging);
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
            this.clmTreeEliminar.VisibleIndex = 4;
            this.clmTreeEliminar.Width = 55;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // clmTreeColor
            // 
            this.clmTreeColor.ColumnEdit = this.clpTreeColor;
            this.clmTreeColor.FieldName = "clmTreeColor";
            this.clmTreeColor.Name = "clmTreeColor";
            this.clmTreeColor.OptionsColumn.AllowMove = false;
            this.clmTreeColor.OptionsColumn.AllowSort = false;
            this.clmTreeColor.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Object;
            this.clmTreeColor.Visible = true;
            this.clmTreeColor.VisibleIndex = 2;
            this.clmTreeColor.Width = 77;
            // 
            // clpTreeColor
            // 
            this.clpTreeColor.AutoHeight = false;
            this.clpTreeColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clpTreeColor.Name = "clpTreeColor";
            this.clpTreeColor.ShowSystemColors = false;
            this.clpTreeColor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.clpColor_CustomDisplayText);
            // 
            // grdFamilias
            // 
            this.grdFamilias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdFamilias.DataSource = this.invfamiliaBindingSourceGrid;
            this.grdFamilias.Location = new System.Drawing.Point(12, 72);
            this.grdFamilias.MainView = this.viewDepartamentos;
            this.grdFamilias.Name = "grdFamilias";
            this.grdFamilias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarFamilia,
            this.chkDepartamentoActivo,
            this.cmbFamilias,
            this.clpColor,
            this.edtGridCodigo,
            this.edtGridNombre});
            this.grdFamilias.Size = new System.Drawing.Size(583, 252);
            this.grdFamilias.TabIndex = 22;
            this.grdFamilias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDepartamentos});
            // 
            // viewDepartamentos
            // 
            this.viewDepartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmGridNombre,
            this.clmGridPadre,
            this.clmGridActivo,
            this.clmGridBorrar,
            this.clmGridCodigo,
            this.clmColor});
            this.viewDepartamentos.GridControl = this.grdFamilias;
            this.viewDepartamentos.Name = "viewDepartamentos";
            this.viewDepartamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewDepartamentos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewDepartamentos.OptionsMenu.EnableColumnMenu = false;
            this.viewDepartamentos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.viewDepartamentos.OptionsNavigation.AutoFocusNewRow = true;
            this.viewDepartamentos.OptionsView.ShowGroupPanel = false;
            this.viewDepartamentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.viewDepartamentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.viewDepartamentos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // clmGridNombre
            // 
            this.clmGridNombre.Caption = "Departamento";
            this.clmGridNombre.ColumnEdit = this.edtGridNombre;
            this.clmGridNombre.FieldName = "fam_nombre_nbr";
            this.clmGridNombre.Name = "clmGridNombre";
            this.clmGridNombre.OptionsColumn.AllowMove = false;
            this.clmGridNombre.OptionsFilter.AllowAutoFilter = false;
            this.clmGridNombre.OptionsFilter.AllowFilter = false;
            this.clmGridNombre.Visible = true;
            this.clmGridNombre.VisibleIndex = 1;
            this.clmGridNombre.Width = 245;
            // 
            // edtGridNombre
            // 
            this.edtGridNombre.AutoHeight = false;
            this.edtGridNombre.MaxLength = 40;
            this.edtGridNombre.Name = "edtGridNombre";
            // 
            // clmGridPadre
            // 
            this.clmGridPadre.Caption = "Departamento Padre";
            this.clmGridPadre.ColumnEdit = this.cmbFamilias;
            this.clmGridPadre.FieldName = "fam_id_padre_idt";
            this.clmGridPadre.Name = "clmGridPadre";
            this.clmGridPadre.OptionsColumn.AllowMove = false;
            this.clmGridPadre.OptionsFilter.AllowAutoFilter = false;
            this.clmGridPadre.OptionsFilter.AllowFilter = false;
            this.clmGridPadre.Visible = true;
            this.clmGridPadre.VisibleIndex = 3;
            this.clmGridPadre.Width = 117;
            // 
            // cmbFamilias
            // 
            this.cmbFamilias.AutoHeight = false;
            this.cmbFamilias.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilias.DataSource = this.invfamiliaBindingSource;
            this.cmbFamilias.DisplayMember = "fam_nombre_nbr";
            this.cmbFamilias.Name = "cmbFamilias";
            this.cmbFamilias.NullText = "";
            this.cmbFamilias.ValueMember = "fam_id_idt";
            this.cmbFamilias.View = this.repositoryItemGridLookUpEdit1View;
            this.cmbFamilias.EditValueChanged += new System.EventHandler(this.cmbFamilias_EditValueChanged_1);
            this.cmbFamilias.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbFamilias_EditValueChanging);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Departamento";
            this.gridColumn6.FieldName = "fam_nombre_nbr";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // clmGridActivo
            // 
            this.clmGridActivo.Caption = "Activo";
            this.clmGridActivo.ColumnEdit = this.chkDepartamentoActivo;
            this.clmGridActivo.FieldName = "fam_estado_boo";
            this.clmGridActivo.Name = "clmGridActivo";
            this.clmGridActivo.OptionsColumn.AllowMove = false;
            this.clmGridActivo.OptionsFilter.AllowFilter = false;
            this.clmGridActivo.Visible = true;
            this.clmGridActivo.VisibleIndex = 4;
            this.clmGridActivo.Width = 44;
            // 
            // chkDepartamentoActivo
            // 
            this.chkDepartamentoActivo.AutoHeight = false;
            this.chkDepartamentoActivo.Name = "chkDepartamentoActivo";
            this.chkDepartamentoActivo.ValueChecked = ((byte)(1));
            this.chkDepartamentoActivo.ValueUnchecked = ((byte)(0));
            this.chkDepartamentoActivo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDepartamentoActivo_EditValueChanging);
            // 
            // clmGridBorrar
            // 
            this.clmGridBorrar.Caption = " ";
            this.clmGridBorrar.ColumnEdit = this.btnEliminarFamilia;
            this.clmGridBorrar.Name = "clmGridBorrar";
            this.clmGridBorrar.OptionsColumn.AllowMove = false;
            this.clmGridBorrar.OptionsFilter.AllowAutoFilter = false;
            this.clmGridBorrar.OptionsFilter.AllowFilter = false;
            this.clmGridBorrar.Visible = true;
            this.clmGridBorrar.VisibleIndex = 5;
            this.clmGridBorrar.Width = 48;
            // 
            // btnEliminarFamilia
            // 
            this.btnEliminarFamilia.Appearance.Image = global::PuntoVentas.Inventario.Properties.Resources.delete_16x16;
            this.btnEliminarFamilia.Appearance.Options.UseImage = true;
            this.btnEliminarFamilia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.btnEliminarFamilia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarFamilia.Name = "btnEliminarFamilia";
            this.btnEliminarFamilia.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarFamilia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarFamilia_ButtonClick);
            // 
            // clmGridCodigo
            // 
            this.clmGridCodigo.Caption = "Código";
            this.clmGridCodigo.ColumnEdit = this.edtGridCodigo;
            this.clmGridCodigo.FieldName = "fam_codigo_cod";
            this.clmGridCodigo.Name = "clmGridCodigo";
            this.clmGridCodigo.OptionsColumn.AllowMove = false;
            this.clmGridCodigo.OptionsFilter.AllowFilter = false;
            this.clmGridCodigo.Visible = true;
            this.clmGridCodigo.VisibleIndex = 0;
            this.clmGridCodigo.Width = 67;
            // 
            // edtGridCodigo
            // 
            this.edtGridCodigo.AutoHeight = false;
            this.edtGridCodigo.MaxLength = 100;
            this.edtGridCodigo.Name = "edtGridCodigo";
            // 
            // clmColor
            // 
            this.clmColor.ColumnEdit = this.clpColor;
            this.clmColor.FieldName = "clmColor";
            this.clmColor.Name = "clmColor";
            this.clmColor.OptionsColumn.AllowMove = false;
            this.clmColor.OptionsFilter.AllowFilter = false;
            this.clmColor.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.clmColor.Visible = true;
            this.clmColor.VisibleIndex = 2;
            this.clmColor.Width = 44;
            // 
            // clpColor
            // 
            this.clpColor.AutoHeight = false;
            this.clpColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clpColor.Name = "clpColor";
            this.clpColor.ShowSystemColors = false;
            this.clpColor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.clpColor_CustomDisplayText);
            // 
            // mnuExcel
            // 
            this.mnuExcel.Name = "mnuExcel";
            this.mnuExcel.Popup += new System.EventHandler(this.mnuExcel_Popup);
            // 
            // svfGuardarArchivo
            // 
            this.svfGuardarArchivo.FileName = "Plantilla";
            this.svfGuardarArchivo.Filter = "\"Excel Files|*.xlsx|Excel 97 -2003|*.xls\"";
            // 
            // opfAbrirArchivo
            // 
            this.opfAbrirArchivo.Filter = "\"Excel Files|*.xlsx|Excel 97 -2003|*.xls\"";
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnExcel);
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Controls.Add(this.btnAgregarFamilia);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotones.Location = new System.Drawing.Point(0, 0);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(607, 74);
            this.pnlBotones.TabIndex = 25;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = global::PuntoVentas.Inventario.Properties.Resources._17_Importar;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExcel.Location = new System.Drawing.Point(542, 11);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(54, 54);
            this.btnExcel.TabIndex = 5;
            this.btnExcel.ToolTip = "Importar departamentos desde Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(484, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAgregarFamilia
            // 
            this.btnAgregarFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarFamilia.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarFamilia.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAgregarFamilia.Location = new System.Drawing.Point(426, 11);
            this.btnAgregarFamilia.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarFamilia.Name = "btnAgregarFamilia";
            this.btnAgregarFamilia.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarFamilia.TabIndex = 3;
            this.btnAgregarFamilia.ToolTip = "Agregar nuevo departamento";
            this.btnAgregarFamilia.Click += new System.EventHandler(this.btnAgregarFamilia_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tglVista);
            this.pnlPrincipal.Controls.Add(this.srcBuscaFamilia);
            this.pnlPrincipal.Controls.Add(this.trlArbolFamilia);
            this.pnlPrincipal.Controls.Add(this.grdFamilias);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(607, 339);
            this.pnlPrincipal.TabIndex = 26;
            // 
            // FrmFamilias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 431);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmFamilias";
            this.Text = "Departamentos";
            this.Resize += new System.EventHandler(this.FrmFamilias_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.srcBuscaFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSourceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlArbolFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTreeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpTreeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFamilias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartamentoActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGridCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

    }
}
