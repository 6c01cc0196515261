/*
 * Maintains color families and the colors in each one. The list on the left binds families, and
 * the grid binds the colors of the family held in `_invFamilia`, whose `inv_color` collection is
 * kept in step with `invcolorBindingSource` after every add or remove. All entities come from one
 * `CtrlColores` instance. After a successful save, or when an unsaved new family is abandoned,
 * that instance is replaced and the lists are reloaded. The `CreandoFamilia` flag switches add,
 * delete and selection between draft handling and handling of saved rows. Saving runs
 * `ValidaGuardado` (unique family name, no repeated hex codes, no blank or repeated color names)
 * before `Registrar`.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Properties;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmColores : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Source of the families and colors and of new entities. `Registrar`, `detach` and the
        /// `entidades` handed to `AgregadoLineaGrid` all act on this instance, so replacing it
        /// drops whatever the previous one was tracking.
        /// </summary>
        CtrlColores _controladorColor = new CtrlColores();
        /// <summary>
        /// Family currently shown in the editor. It is null after `LimpiarValores` until a list
        /// selection or `CrearFamilia` sets it again.
        /// </summary>
        inv_familia_color _invFamilia = new inv_familia_color();
        /// <summary>
        /// True from `btnAgregarNuevo_Click` until the new family is saved or another family is
        /// selected.
        /// </summary>
        bool CreandoFamilia;
        /// <summary>
        /// Backing list used only when the color binding source has no data source yet, which
        /// happens while a family is being created.
        /// </summary>
        List<inv_color> listaColores = new List<inv_color>();
        public FrmColores(Modulo modulo)
            : base(modulo)
        {
            // The designer controls must exist before the calls below set their limits, texts and
            // permissions.
            InitializeComponent();
            AsignaCantidadCaracteres();
            AsignarTextosAControles();
            cargarControles();
            InicializarControles();
            // Registers the name column and its text editor with the custom grid view, which
            // receives them through `AddRequiredColumn` and `AddControlName`.
            this.grdViewColor.AddRequiredColumn(colNombre.FieldName);
            this.grdViewColor.AddControlName(txtcolnombre.Name);
            // Runs last so it overrides the enabled states set so far. No row is focused yet, so
            // the branch for new rows in `AsignarPermisos` cannot apply here.
            AsignarPermisos();
        }

        #region Tamaño máximo de los controles
        private void AsignaCantidadCaracteres()
        {
            // Family names are limited to 150 characters and color names to 40.
            edtFamilia.Properties.MaxLength = 150;

            txtcolnombre.MaxLength = 40;

        }
        #endregion Tamaño máximo de los controles
        /// <summary>
        /// Enables each control from the logged-in user's color permissions. A focused row with an
        /// empty Guid (a color not yet saved) stays editable and deletable for a user who may add
        /// colors, even without modify or delete rights. While a family is being created, a user
        /// who may add families can always type its name.
        /// </summary>
        private void AsignarPermisos()
        {
            inv_color color = grdViewColor.GetFocusedRow() as inv_color;
            btnEliminarFamilia.Enabled = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.EliminarColores();
            btnAgregarNuevo.Enabled = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.AgregarColores();
            edtFamilia.Enabled = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.ModificarColores();
            eliminar.Visible = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.EliminarDetalleColores();
            btnAgregaColor.Enabled = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.AgregarDetalleColores();
            colclr_color_clr.OptionsColumn.AllowEdit = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.ModificarDetalleColores();
            colNombre.OptionsColumn.AllowEdit = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.ModificarDetalleColores();
            eliminar.Visible = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.EliminarDetalleColores();
            if (PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.AgregarDetalleColores() && color!=null &&color.clr_id_idt==Guid.Empty)
            {
                colclr_color_clr.OptionsColumn.AllowEdit = true;
                colNombre.OptionsColumn.AllowEdit = true;
                eliminar.Visible = true;
            }
            if (PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.AgregarColores())
            {
                if (CreandoFamilia)
                {
                    edtFamilia.Enabled = true;
                }
                else
                {
                    edtFamilia.Enabled = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.ModificarColores();
                }
            }
        }

        private void cargarControles()
        {
            // Applies the grid's line painting through `ValidacionUtil` once, at construction.
            ValidacionUtil.PintarLineas(this.grdViewColor);
        }

        /// <summary>
        /// Fills the family list. If the load succeeds but returns no families, the form goes
        /// straight into new-family mode.
        /// </summary>
        private void CargaFamilia()
        {
            List<inv_familia_color> lista = _controladorColor.CargaFamilia();
            if (lista == null)
                return;
            invfamiliacolorBindingSource.DataSource = lista;
            if (lista.Count == 0)
                btnAgregarNuevo_Click(null, null);

        }
        private void CargaColor()
        {
            // Loads the colors of `_invFamilia` and makes them the grid's data source.
            List<inv_color> lista = _controladorColor.CargaColor(_invFamilia);
            invcolorBindingSource.DataSource = lista;
        }

        /// <summary>
        /// Filters the family list by the trimmed search text, replacing the list's data source
        /// with the controller's result.
        /// </summary>
        private void srchFamilia_EditValueChanged(object sender, EventArgs e)
        {
            invfamiliacolorBindingSource.DataSource = _controladorColor.RevisarFamilia(srchFamilia.Text.Trim());
          
        }

        /// <summary>
        /// Loads data when the form is first shown, not in the constructor. It then wires
        /// `AgregadoLineaGrid` with the three callbacks below (add row, is-new test, discard new
        /// row) and the controller's `entidades`.
        /// </summary>
        private void FrmColores_Shown(object sender, EventArgs e)
        {

            CargaFamilia();
            CargaColor();
            AgregadoLineaGrid ctrlCatalogo = new AgregadoLineaGrid(grdColor, AgregaNuevoColor, EsNuevoColor, EliminarColorNuevo
                                                   , _controladorColor.entidades, null);
            ctrlCatalogo.ForzarBorradoPropio = true;
            ctrlCatalogo.UsaDesadjuntarEnValid = false;
        }

        /// <summary>
        /// Adds a white color row with an empty name and opens its editor. White becomes the hex
        /// text "FFFFFF", because R=G=B=255 and each is written with format "X2".
        /// </summary>
        void AgregaNuevoColor()
        {
            Color color = Color.White;
            String idHex = color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
            inv_color nuevo = _controladorColor.CrearColor();
            nuevo.clr_color_clr = idHex;
            // While a family is being created the binding source may have no data source, so
            // `listaColores` becomes the backing list.
            if (invcolorBindingSource.DataSource == null)
            {
                listaColores.Add(nuevo);
                invcolorBindingSource.DataSource = listaColores;
            }
            else
                invcolorBindingSource.Add(nuevo);

            // Links the row to the current family and rebuilds the family's collection from the
            // bound rows, so that `ValidaGuardado` sees the new row.
            nuevo.inv_familia_color = _invFamilia;
            _invFamilia.inv_color = invcolorBindingSource.List.Cast<inv_color>().ToList();
            grdViewColor.RefreshData();

            object o = grdViewColor.DataSource;

            // Finds the row whose name is null, which is the row just added, and focuses its first
            // visible column so typing starts in the name cell.
            int n = grdViewColor.LocateByValue(colNombre.FieldName, null);
            grdViewColor.FocusedColumn = grdViewColor.VisibleColumns[0];
            grdViewColor.FocusedRowHandle = n;
            
            grdViewColor.ShowEditor();
            // Empties the opened editor so the name cell starts blank.
            if (grdViewColor.ActiveEditor is TextEdit)
                (grdViewColor.ActiveEditor as TextEdit).EditValue = string.Empty;
        }

        /// <summary>
        /// Used by `AgregadoLineaGrid` to recognize an untouched new row: it must have no name and
        /// an empty Guid. It returns false when no row is focused.
        /// </summary>
        private bool EsNuevoColor()
        {
            inv_color color = grdViewColor.GetFocusedRow() as inv_color;
            return color == null ? false : (string.IsNullOrEmpty(color.clr_nombre_nbr) && color.clr_id_idt == Guid.Empty);
        }

        /// <summary>
        /// Discards the focused new row. In creation mode it first unhooks the grid view's own
        /// row-validation handlers, then rebinds to a copy of the family's collection. For an
        /// existing family it removes the row from the collection and detaches it from the
        /// controller.
        /// </summary>
        private void EliminarColorNuevo()
        {
            inv_color color = grdViewColor.GetFocusedRow() as inv_color;
            if (CreandoFamilia)
            {
                grdViewColor.InvalidRowException -= new InvalidRowExceptionEventHandler(grdViewColor.ccinvalidRowException);
                grdViewColor.ValidateRow -= new ValidateRowEventHandler(grdViewColor.ccvalidateRow);
                invcolorBindingSource.Remove(color);
                listaColores.Remove(color);
                invcolorBindingSource.DataSource = _invFamilia.inv_color.ToList();
                grdViewColor.RefreshData();
            }
            else
            {
                _invFamilia.inv_color.Remove(color);
                invcolorBindingSource.DataSource = _invFamilia.inv_color.ToList();
                _controladorColor.detach(color);
            }
        }

        /// <summary>
        /// Shows `_invFamilia` in the editor: its colors, its name and its active flag. Clearing
        /// the data source before `CargaColor` makes the grid drop the previous family's rows.
        /// </summary>
        public void OtorgaValores()
        {
            if (_invFamilia == null)
                return;

            invcolorBindingSource.DataSource = null;
            CargaColor();
            this.edtFamilia.Text = _invFamilia.fmc_descripcion_dsc;
            grdViewColor.RefreshData();
            AsignaCheck();


        }


        /// <summary>
        /// Selecting a family leaves creation mode. The draft family is discarded by replacing the
        /// controller and reloading.
        /// </summary>
        private void lstFamilia_SelectedValueChanged(object sender, EventArgs e)
        {
            lblAviso.Visible = false;
            btnGuardar.Enabled = true;
            if (_invFamilia != null && CreandoFamilia)
            {
                // The handler is unhooked during the reload because rebinding the list changes the
                // selection and would otherwise re-enter this method.
                lstFamilia.SelectedValueChanged -= new EventHandler(lstFamilia_SelectedValueChanged);
                _controladorColor = new CtrlColores();
                CargaFamilia();
                CargaColor();
                lstFamilia.SelectedValueChanged += new EventHandler(lstFamilia_SelectedValueChanged);
                CreandoFamilia = false;
            }
            // Takes the selected family after any reload. It is null when nothing is selected, and
            // `OtorgaValores` then does nothing.
            _invFamilia  = lstFamilia.SelectedItem as inv_familia_color;

            OtorgaValores();
            AsignarPermisos();
        }

        /// <summary>
        /// A color can only be added once the family has a name, so a blank name shows an alert and
        /// returns focus to the name box.
        /// </summary>
        private void btnAgregaColor_Click(object sender, EventArgs e)
        {
            if (edtFamilia.Text.Trim() == "")
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertRequiereNombFamColor, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                edtFamilia.Focus();
                return;
            }
            AgregaNuevoColor();
        }

        /// <summary>
        /// Adds a row with the color picked in the hidden `clrColor` editor, unless its hex code is
        /// already in the family. For example, picking pure red gives "FF0000", which is rejected
        /// if another row already has "FF0000".
        /// </summary>
        private void clrColor_EditValueChanged(object sender, EventArgs e)
        {
            Color color = clrColor.Color;
            String idHex = color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
            if (ValidarColorUnico(idHex))
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertColorExistente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            inv_color nuevo = _controladorColor.CrearColor();
            nuevo.clr_color_clr = idHex;
            if (invcolorBindingSource.DataSource == null)
            {
                listaColores.Add(nuevo);
                invcolorBindingSource.DataSource = listaColores;
            }
            else
                invcolorBindingSource.Add(nuevo);
            nuevo.inv_familia_color = _invFamilia;

            // Unlike `AgregaNuevoColor`, this line takes the data source itself as the family's
            // collection, and only when it is a `List<inv_color>`.
            _invFamilia.inv_color = invcolorBindingSource.DataSource as List<inv_color>;
            grdViewColor.RefreshData();

            object o = grdViewColor.DataSource;

            int n = grdViewColor.LocateByValue(colNombre.FieldName, null);
            grdViewColor.FocusedColumn = grdViewColor.VisibleColumns[0];
            grdViewColor.FocusedRowHandle = n;
            grdViewColor.ShowEditor();

            (grdViewColor.ActiveEditor as TextEdit).EditValue = string.Empty;

            // The picker is reset with its handler unhooked, so clearing it does not raise this
            // method again and add another row.
            clrColor.EditValueChanged -= new EventHandler(clrColor_EditValueChanged);
            clrColor.EditValue = null;
            clrColor.EditValueChanged += new EventHandler(clrColor_EditValueChanged);
            clrColor.Enabled = false;
            clrColor.Visible = false;
        }

        private void grdViewColor_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        private void grdViewColor_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Saves the current family and its colors. The steps run in order: the checks in
        /// `ValidaGuardado`, then a non-blank family name, then copying the name and active flag (1
        /// or 0) onto the entity, then `Registrar`.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!ValidaGuardado()) return;
            // A blank name marks the field with `ValorRequerido` and stops the save. A filled name
            // restores the required marking through `ControlRequerido`.
            if (edtFamilia.Text != null && edtFamilia.Text.ToString().Equals(""))
            {
                ValidacionUtil.ValorRequerido(edtFamilia);
                return;
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtFamilia);
            }
            String nombre = edtFamilia.Text;
            _invFamilia.fmc_descripcion_dsc = nombre;
            _invFamilia.fmc_estado_boo = chkFamActivo.Checked ? (Byte)1 : (Byte)0;
            if (_controladorColor.Registrar())
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                // After a successful save, a new controller is created and the families are
                // reloaded. Selecting the saved family by its exact text then raises
                // `lstFamilia_SelectedValueChanged`, which loads its colors.
                _controladorColor = new CtrlColores();
                CargaFamilia();
                CreandoFamilia = false;
                lstFamilia.SelectedIndex = lstFamilia.FindStringExact(nombre);
            }
            else
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Enters creation mode with a new family and an empty grid. Save stays disabled until
        /// `edtFamilia_Leave` finds that the typed name is not used by any other family.
        /// </summary>
        private void btnAgregarNuevo_Click(object sender, EventArgs e)
        {
            CreandoFamilia = true;
            // The selection handler is unhooked while clearing, so the cleared state does not load
            // a family.
            lstFamilia.SelectedValueChanged -= new EventHandler(lstFamilia_SelectedValueChanged);
            LimpiarValores();
            lstFamilia.SelectedValueChanged += new EventHandler(lstFamilia_SelectedValueChanged);
            btnGuardar.Enabled = false;
            _invFamilia = _controladorColor.CrearFamilia();
            chkFamActivo.Checked = true;
            // The new family takes the grid's current list, emptied by `LimpiarValores`, as its
            // color collection. It is null if the binding source's data source is not a
            // `List<inv_color>`.
            _invFamilia.inv_color =invcolorBindingSource.DataSource as List<inv_color>;
            AsignarPermisos();
        }

        /// <summary>
        /// Resets the search box, grid, backing list and name box, and sets `_invFamilia` to null.
        /// Callers must assign a family afterwards before adding colors.
        /// </summary>
        private void LimpiarValores()
        {
            srchFamilia.Text = "";
            invcolorBindingSource.Clear();
            _invFamilia = null;
            listaColores.Clear();
            edtFamilia.Text = "";
            edtFamilia.Focus();
        }

        /// <summary>
        /// Checks the typed family name against the stored families when the box loses focus. The
        /// current family's own id is excluded, so its unchanged name is not a conflict. A conflict
        /// shows the warning (only for a non-blank name) and keeps focus in the box; otherwise Save
        /// is enabled.
        /// </summary>
        private void edtFamilia_Leave(object sender, EventArgs e)
        {
            if (_invFamilia != null)
            {
                _invFamilia.fmc_descripcion_dsc = edtFamilia.Text;
            }
            List<inv_familia_color> _lista = _controladorColor.ValidarFamilia(edtFamilia.Text.Trim());
            if (_invFamilia != null)
            {
                _lista = _lista.Where(x => x.fmc_id_idt != _invFamilia.fmc_id_idt).ToList();
            }
            if (_lista.Count > 0)
            {
                if (edtFamilia.Text.Trim() != "")
                {
                    lblAviso.Visible = true;
                }
                edtFamilia.Focus();
            }
            else
            {
                btnGuardar.Enabled = true;
                lblAviso.Visible = false;
           }
        }

        /// <summary>
        /// Deletes the focused color after the user confirms. In creation mode it is removed only
        /// from the local lists. For an existing family, a color with an empty Guid is removed and
        /// detached without touching the database.
        /// </summary>
        private void btnEliminar_Click(object sender, ButtonPressedEventArgs e)
        {
            inv_color color = grdViewColor.GetFocusedRow() as inv_color;
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminarColor, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                if (CreandoFamilia)
                {
                    invcolorBindingSource.Remove(color);
                    _invFamilia.inv_color.Remove(color);
                    listaColores.Remove(color);
                    invcolorBindingSource.DataSource = _invFamilia.inv_color.ToList();
                    grdViewColor.RefreshData();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoColorEliminadoCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    // A saved color is deleted from the database by table name, id and key column.
                    // When centralization is enabled this is refused, and nothing changes locally.
                    if (color.clr_id_idt != Guid.Empty)
                    { 
                        if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                            return;
                        }
                        if (EliminaObjeto.EliminarObjeto("inv_color", color.clr_id_idt.ToString(), "clr_id_idt"))
                        {
                            _invFamilia.inv_color.Remove(color);
                            invcolorBindingSource.DataSource = _invFamilia.inv_color.ToList();
                            _controladorColor.detach(color);
                            grdViewColor.RefreshData();
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoColorEliminadoCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                        }

                    }
                    else
                    {
                        _invFamilia.inv_color.Remove(color);
                        invcolorBindingSource.DataSource = _invFamilia.inv_color.ToList();
                        _controladorColor.detach(color);
                        grdViewColor.RefreshData();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoColorEliminadoCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
                // Restores the name column's required marking once the deletion is done.
                ValidacionUtil.ControlRequerido(txtcolnombre);
            }
        }

        /// <summary>
        /// Deletes the current family after a confirmation that appends its name and a question
        /// mark, for example "… Rojos?". As with colors, a saved family cannot be deleted while
        /// centralization is on. On success the editor is cleared and the list reloaded.
        /// </summary>
        private void EliminarFamilia()
        {
            if (_invFamilia == null)
                return;
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminarFamColor + " "+String.Format("{0}?", _invFamilia.fmc_descripcion_dsc), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                if (_invFamilia.fmc_id_idt != Guid.Empty && PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
                if (EliminaObjeto.EliminarObjeto("inv_familia_color", _invFamilia.fmc_id_idt.ToString(), "fmc_id_idt"))
                {
                    LimpiarValores();
                    CargaFamilia();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoFamColorEliminadaCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        /// <summary>
        /// Centers `panelControl2` in the client area and moves it 50 pixels down, using integer
        /// division. With a 724×495 client area and a 702×396 panel, this gives x = 362 − 351 = 11
        /// and y = 247 − 198 + 50 = 99.
        /// </summary>
        private void CenterPanel()
        {
            panelControl2.Location = new Point((ClientSize.Width / 2) - (panelControl2.Size.Width / 2), ClientSize.Height / 2 - panelControl2.Size.Height / 2 + 50);
            panelControl2.Anchor = AnchorStyles.None;
        }
        /// <summary>
        /// While a new family is being created, the delete button discards the draft: it clears the
        /// editor, replaces the controller and starts a fresh creation.
        /// </summary>
        private void btnEliminarFamilia_Click(object sender, EventArgs e)
        {
            if (CreandoFamilia)
            {
                LimpiarValores();
                _controladorColor = new CtrlColores();
                btnAgregarNuevo_Click(sender, e);
                return;
            }
            EliminarFamilia();
        }

        private void clrInGridcolor_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Returns true when any hex code appears on more than one row of the family. First, each
        /// row that is unsaved and has no name is detached from the controller, one per pass. Each
        /// row whose code is shared counts once, so two "FFFFFF" rows give 2.
        /// </summary>
        private bool RecorrerColoresAntesDeGuardar()
        {
            int repetidos = 0;
            int _aux = _invFamilia.inv_color.Where(x => string.IsNullOrEmpty(x.clr_nombre_nbr) && x.clr_id_idt == Guid.Empty).Count();
            for (int i = 0; i <= _aux - 1; i++)
            {
                inv_color esta = _invFamilia.inv_color.Where(x => string.IsNullOrEmpty(x.clr_nombre_nbr) && x.clr_id_idt == Guid.Empty).FirstOrDefault();
                _controladorColor.detach(esta);
            }
            foreach (inv_color item in _invFamilia.inv_color)
            {
                if (_invFamilia.inv_color.Where(x => x.clr_color_clr == item.clr_color_clr).ToList().Count > 1)
                {
                    repetidos++;
                }
            }
            return repetidos > 0;
        }

        /// <summary>
        /// Returns true when `idHex` is already used by a color of the current family. With no
        /// family or no collection it returns false, so the new value is accepted.
        /// </summary>
        private bool ValidarColorUnico(String idHex)
        {
            if (_invFamilia == null)
                return false;
            if (_invFamilia.inv_color == null)
                return false;
            if ((from p in _invFamilia.inv_color.ToList()
                 where p.clr_color_clr == idHex
                 select p).ToList().Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Applies the color picked in the floating `clrEditing` editor to the focused row, unless
        /// another row of the family already has that hex code. On success the editor is hidden
        /// again.
        /// </summary>
        private void clrEditing_EditValueChanged(object sender, EventArgs e)
        {
            Color color = clrEditing.Color;
            String idHex = color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
            if (ValidarColorUnico(idHex))
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertColorExistente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            inv_color editado = grdViewColor.GetFocusedRow() as inv_color;
            editado.clr_color_clr = idHex;
            editado.inv_familia_color = _invFamilia;
            grdViewColor.RefreshData();
            clrEditing.Enabled = false;
            clrEditing.Visible = false;
        }

        /// <summary>
        /// Shows and focuses the floating color editor for the focused row.
        /// </summary>
        private void btnEditing_Click(object sender, EventArgs e)
        {
            clrEditing.Enabled = true;
            clrEditing.Visible = true;
            clrEditing.Focus();
        }

        private void FrmColores_Load(object sender, EventArgs e)
        {

        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmColores_Resize(object sender, EventArgs e)
        {
            // Keeps the working panel centered as the form is resized.
            Alineado.CentrarPanel(panelControl2);
        }

        private void lstFamilia_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Reapplies the list's line style from `ListaEstilo` on every item drawn.
            ListaEstilo.EstiloLinea(lstFamilia);
        }

        #region Textos de los controles
        /// <summary>
        /// Replaces the designer texts and tooltips with the shared strings in `StringFormsUtil`.
        /// The name column receives its tooltip, not its caption, from the caption string.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarNuevo.ToolTip = StringFormsUtil._invTooltipBtnAgregarFamColor;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminarFamilia.ToolTip = StringFormsUtil._invTooltipBtnBorrarFamColor;
            srchFamilia.ToolTip = StringFormsUtil._invTooltipSrhFiltrarFamColor;
            lstFamilia.ToolTip = StringFormsUtil._invTooltipLstFamColores;
            colclr_color_clr.ToolTip = StringFormsUtil._invTooltipColGridColor;
            eliminar.ToolTip = StringFormsUtil._invTooltipColGridColorEliminar;
            clrColor.ToolTip = StringFormsUtil._invTooltipClrColor;
            btnAgregaColor.ToolTip = StringFormsUtil._invTooltipBtnAgregarColor;

            colclr_color_clr.Caption = StringFormsUtil._invCaptColGridColorColor;
            colNombre.ToolTip = StringFormsUtil._invCaptColGridColorNombre;
            colActivo.Caption = StringFormsUtil._invCaptColActivo;

            srchFamilia.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarFamColor;
            lblAviso.Text = StringFormsUtil._invLblAvisoNombFamColorExiste;
            lblFamilia.Text = StringFormsUtil._invLblFamColor;
            chkFamActivo.Text = StringFormsUtil._invlblFamActiva;
            btnAgregarNuevo.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminarFamilia.Text = StringFormsUtil._genTextoBotonEliminar;
        }
        #endregion Textos de los controles

        #region Inicialización de los controles
        private void InicializarControles()
        {
            // The family name is shown as required from the start.
            ValidacionUtil.ControlRequerido(edtFamilia);
        }
        #endregion Inicialización de los controles


        /// <summary>
        /// Returns true when another row of the family has exactly the same non-blank name as
        /// `colorSelected`. Other rows are picked by reference, and the comparison is
        /// case-sensitive, so "Rojo" and "rojo" do not clash. It expects each other row's name to
        /// be non-null, because `Equals` is called on it.
        /// </summary>
        private bool RevisaNombre(inv_color colorSelected)
        {
            if (_invFamilia == null)
                return false;
            if (_invFamilia.inv_color == null || colorSelected == null)
                return false;
            int _antesHabiaAlguno = 0;
            foreach (inv_color item in _invFamilia.inv_color.ToList().Select(p => {return p;}).Where(x => x != colorSelected).ToList())
            {
                if (item.clr_nombre_nbr.Equals(colorSelected.clr_nombre_nbr) && item.clr_nombre_nbr.Trim() != "")
                {

                    _antesHabiaAlguno++;
                }

            }

            if (_antesHabiaAlguno > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same duplicate-name check as `edtFamilia_Leave`, but it returns false on a conflict so
        /// the save can stop.
        /// </summary>
        private bool validaFamiliaNombre()
        {
            List<inv_familia_color> _lista = _controladorColor.ValidarFamilia(edtFamilia.Text.Trim());
            if (_invFamilia != null)
            {
                _lista = _lista.Where(x => x.fmc_id_idt != _invFamilia.fmc_id_idt).ToList();
            }
            if (_lista.Count > 0)
            {
                if (edtFamilia.Text.Trim() != "")
                {
                    lblAviso.Visible = true;
                }
                edtFamilia.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the save checks in order: a family exists, its name is unique, no hex code repeats,
        /// and every color has a unique, non-blank name. A family with no color collection passes
        /// once the name check succeeds.
        /// </summary>
        private bool ValidaGuardado()
        {
            int _huboalgunproblema = 0;
            int _huboalgunblanco = 0;
            if (_invFamilia == null)
                return false;
            if (!validaFamiliaNombre()) return false;
            if (_invFamilia.inv_color == null)
                return true;
            if (RecorrerColoresAntesDeGuardar())
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertColorRepetido, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            foreach (inv_color item in _invFamilia.inv_color)
            {
                // A name equal to the color column's caption counts as blank and is cleared. Blank
                // names show the required-fields alert; repeated names show a second alert. Either
                // one blocks the save.
                if (item.clr_nombre_nbr.Equals("") || item.clr_nombre_nbr == StringFormsUtil._invCaptColGridColorColor)
                {
                    item.clr_nombre_nbr = "";
                    grdViewColor.RefreshData();
                    _huboalgunblanco++;
                }
                else
                {
                    if(RevisaNombre(item))
                    _huboalgunproblema++;
                }

            }
            if (_huboalgunblanco > 0)
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX , StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);

            }
            if (_huboalgunproblema == 0 && _huboalgunblanco == 0)
                return true;
            if (_huboalgunproblema > 0)
            {
                FrmDialogo _frmValidacion = new FrmDialogo();
                _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX , StringFormsUtil._invMsjAlertColoresExistentes, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
                return false;


        }

        private void grdViewColor_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            
        }

        private void lstFamilia_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Hides the floating color editor when it loses focus without a pick.
        /// </summary>
        private void clrEditing_Leave(object sender, EventArgs e)
        {
            clrEditing.Visible = false;
        }

        /// <summary>
        /// The color column is unbound. Its cells read the row's hex text through `GetColor` and
        /// write a picked color back through `SetColor`. A pick whose hex code already exists in
        /// the family is refused with an alert, even when it is the code this row already has.
        /// `ListSourceRowIndex` indexes the binding source directly.
        /// </summary>
        private void grdViewColor_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colclr_color_clr)
            {
                if (e.IsGetData)
                    e.Value = GetColor(e.ListSourceRowIndex);
                if (e.IsSetData)
                {
                    Color color = (Color)e.Value;
                    String idHex = color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
                    if (ValidarColorUnico(idHex))
                    {
                        FrmDialogo _frmValidacion = new FrmDialogo();
                        _frmValidacion.Show(StringFormsUtil._genTitMsjCYLERIX , StringFormsUtil._invMsjAlertColorExistente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }
                    SetColor(e.ListSourceRowIndex, color);
                }
            }
        }

        /// <summary>
        /// Stores the color as hex text on the row at `index` of the binding source.
        /// </summary>
        private void SetColor(int index, Color color)
        {
            inv_color person = invcolorBindingSource[index] as inv_color;
            person.clr_color_clr = ColorUtil.ColorAStringHex(color);
        }

        /// <summary>
        /// Turns the hex text of the row at `index` into a `Color` for display.
        /// </summary>
        private Color GetColor(int index)
        {
            inv_color person = invcolorBindingSource[index] as inv_color;
            return ColorUtil.StringAColorHex(person.clr_color_clr);
        }

        private void clredtEditando_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Color cells show no text.
            e.DisplayText = String.Empty;
        }

        private void clredtEditando_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the check box from the family's state byte, where 1 means active. Changing
        /// `Checked` here raises `chkFamActivo_CheckStateChanged`, which writes the same value
        /// back.
        /// </summary>
        private void AsignaCheck()
        {
            if (_invFamilia.fmc_estado_boo == 1)
                chkFamActivo.Checked = true;
            else
                chkFamActivo.Checked = false;
        }

        /// <summary>
        /// Keeps the family's state byte in step with the check box (1 when checked, 0 otherwise).
        /// When no family is loaded, nothing is written.
        /// </summary>
        private void chkFamActivo_CheckStateChanged(object sender, EventArgs e)
        {
            if (_invFamilia == null)
                return;
            if(chkFamActivo.Checked)
                _invFamilia.fmc_estado_boo=1;
            else
                _invFamilia.fmc_estado_boo = 0;

        }

    }
}
