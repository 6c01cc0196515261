/*
 * Edits families of sizes and the sizes inside each one, keeping every change in the
 * ControladorGenerico context until Guardar commits it through AceptarCambios. The family binding
 * source feeds the list box and the name and active editors, and each change of its current item
 * reloads the size grid with a copy of that family's inv_talla collection. New families and sizes
 * are only added to the binding sources and entity collections, and they reach the database when
 * the ValidarDatosFamilia chain passes. A family is deleted straight in the database and then
 * detached from the context. Grid row adding and removal are handed to AgregadoLineaGrid once the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmCatTallas : FormularioUsuarioAutenticado
    {
        #region Declaraciones
        //Controlador generico para la aplicacion
        ControladorGenerico<inv_familia_talla> _controlador = new ControladorGenerico<inv_familia_talla>(false, true);
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer
        /// controls. Loading the families sets the family DataSource, which raises CurrentChanged
        /// and fills the size grid. Button state is checked only after that load, because it reads
        /// the loaded list.
        /// </summary>
        public FrmCatTallas(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            InicializarControles();
            CargarFamiliasTallas();
            DesactivarBtnGuardarEliminar();
            ValidacionUtil.ControlRequerido(edtNombreTalla);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Replaces the designer texts with StringFormsUtil strings. lblAviso.Text set here is
        /// overwritten later by ValidarNombreFamilia and RevisarNombreUnico with their own literal
        /// messages.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarNuevo.ToolTip = StringFormsUtil._invTooltipBtnAgregarFamTalla;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipBtnBorrarFamTalla;
            srhTalla.ToolTip = StringFormsUtil._invTooltipSrhFiltrarFamTalla;
            lstFamTalla.ToolTip = StringFormsUtil._invTooltipLstFamTallas;
            edtFamTalla.ToolTip = StringFormsUtil._invTooltipEdtNomFamTalla;
            coltll_nombre_nbr1.ToolTip = StringFormsUtil._invTooltipColGridTallas;
            btnAgregaTalla.ToolTip = StringFormsUtil._invTooltioBtnAgregarTalla;
            clmEliminar.ToolTip = StringFormsUtil._invTooltipColGridTallaEliminar;
            srhTalla.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarFamTalla;
            lblAviso.Text = StringFormsUtil._invLblAvisoNombFamTallaExiste;
            lblFamTalla.Text = StringFormsUtil._invLblFamTalla;
            chkFamActiva.Text = StringFormsUtil._invCaptColActiva;
            btnAgregarNuevo.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminar.Text = StringFormsUtil._genTextoBotonEliminar;
            coltll_nombre_nbr.Caption = StringFormsUtil._invCaptColGridTallas;
            chkTallaEstado.Caption = StringFormsUtil._invCaptColActiva;
            chkFamActiva.ToolTip = StringFormsUtil._invChkFamActiva;
        }

        /// <summary>
        /// Genera el aspecto de los componentes, tipo windows y que no requieran codigo
        /// </summary>
        private void InicializarControles()
        {
            ValidacionUtil.ControlRequerido(edtFamTalla);
            ValidacionUtil.PintarLineas(viewTallas);
            ListaEstilo.EstiloLinea(lstFamTalla);
        }

        /// <summary>
        /// Consulta de las familias de tallas en la base
        /// </summary>
        private void CargarFamiliasTallas(string Filtro = "")
        {
            // The always-true Where turns the set into a query that the optional filter can
            // extend. Include loads each family's inv_talla with it, so CurrentChanged can read
            // familia.inv_talla from the loaded list.
            var cons =
                _controlador.GetFuenteDatos().Include(f => f.inv_talla).Where(
                    c =>
                    true
                    );

            // The filter needs an exact match on the whole description, not a substring. Searching
            // "Calz" shows nothing until the full name is typed, and an empty filter shows every
            // family.
            if (!String.IsNullOrEmpty(Filtro))
            {
                cons = cons.Where(
                    c =>
                        (c.fmt_descripcion_dsc.Equals(Filtro))
                    );
            }
            // Several methods cast this DataSource back to List<inv_familia_talla>, so it must
            // stay a List. Once a search is active, the list holds only the matching families, and
            // the validations then see only those.
            invfamiliatallaBindingSource.DataSource = cons.OrderBy(c => c.fmt_descripcion_dsc).ToList();
        }

        /// <summary>
        /// Agrega una talla nueva a la familia actual sin guardarla a la base
        /// </summary>
        private void AgregarTalla()
        {
            // ValidarNombreFamilia returns true when the name is missing, so no size is added
            // until the family has a name.
            if (ValidarNombreFamilia()) return;
            ValidacionUtil.ControlRequerido(edtNombreTalla);
            var entrada = invfamiliatallaBindingSource.Current as inv_familia_talla;
            if (entrada != null)
            {
                // The new size starts active, with 1 matching the ValueChecked byte of
                // chkTallaEstado. It is linked to the current family by key and added to the
                // navigation collection so it is saved together with the family.
                var talla = _controlador.ConexionDB.inv_talla.Create();
                talla.tll_estado_boo = 1;
                talla.fmt_id_familia_talla_idt = entrada.fmt_id_idt;
                entrada.inv_talla.Add(talla);
                // The grid is bound to a ToList copy of the collection, so the size must also be
                // added here to appear as a row.
                invtallaBindingSource.Add(talla);
                //Asignacion de focus a la columna Nombre del grid
                viewTallas.FocusedColumn = coltll_nombre_nbr1;
                // Opens the name cell editor on the new row and clears it, so the user types the
                // name right away.
                viewTallas.ShowEditor();
                var txtNombreAlmacen = viewTallas.ActiveEditor as TextEdit;
                txtNombreAlmacen.Text = string.Empty;
                viewTallas.RefreshData();
            }
        }

        /// <summary>
        /// Adding the new family to the binding source and selecting it makes it current.
        /// CurrentChanged then shows its empty size list, and focus moves to the name editor.
        /// </summary>
        private void AgregarFamilia()
        {
            string MensajeError;
            var sucursal = _controlador.CrearEntrada(out MensajeError);
            sucursal.fmt_estado_boo = 1;
            invfamiliatallaBindingSource.Add(sucursal);
            lstFamTalla.SelectedItem = sucursal;
            edtFamTalla.Focus();
        }

        /// <summary>
        /// Any exception from AceptarCambios is caught and shown as an error dialog. The form stays
        /// open with the user's edits.
        /// </summary>
        private void AlmacenarDatos()
        {
            try
            {
                string MensajeError;
                _controlador.AceptarCambios(out MensajeError);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
            catch (Exception)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error,
                    FrmDialogo.BotonDialogo.Ok);
            }
        }

        /// <summary>
        /// Returns true when the data is valid, the opposite of the helpers it calls, which return
        /// true on failure. The checks stop at the first failure: current name empty, any loaded
        /// family without description, a duplicate name among tracked entities, then a duplicate in
        /// the loaded list. btnAgregarNuevo is enabled again only on success.
        /// </summary>
        private bool ValidarDatosFamilia()
        {
            var respuesta = true;
            if (ValidarNombreFamilia())
            {
                respuesta = false;
            }
            else if (ValidarFamiliasDescripciones())
            {
                respuesta = false;
            }
            else if (RevisarNombreUnico())
            {
                respuesta = false;
            }
            else if (ValidarFamiliasRepetidas())
            {
                respuesta = false;
            }
            else
            {
                btnAgregarNuevo.Enabled = true;
            }
            return respuesta;
        }

        private bool RevisarNombreUnico()
        {
            // The comparison trims and upper-cases both sides, so "Ropa " and "ROPA" match. Local
            // holds the entities the context tracks, including the current family itself, so a
            // count above 1 means another family shares the name.
            string nombreFamilia = edtFamTalla.Text.Trim().ToUpper();
            var familias = _controlador.ConexionDB.inv_familia_talla.Local.Where(x => x.fmt_descripcion_dsc.Trim().ToUpper().Equals(nombreFamilia)).ToList();
            if (familias.Count > 1)
            {
                // With a blank name the warning stays hidden, but a count above 1 still makes the
                // method report a duplicate.
                if (edtFamTalla.Text.Trim() != string.Empty)
                {
                    lblAviso.Text = "Ya existe una familia de tallas con este nombre";
                    lblAviso.Visible = true;
                    edtFamTalla.Focus();
                }
            }
            else
            {
                lblAviso.Visible = false;
            }
            return (familias.Count > 1);
        }

        /// <summary>
        /// This has a side effect: it reads the current size, then moves the binding source to the
        /// last row. It returns true when the current row is unsaved and empty and the last row is
        /// also empty, when the current row has a name but the last is empty, or when the current
        /// row is empty but the last has a name. It is passed to AgregadoLineaGrid as a callback.
        /// </summary>
        private bool EsNuevaTalla()
        {
            var talla = invtallaBindingSource.Current as inv_talla;
            invtallaBindingSource.MoveLast();
            var tallaFinal = invtallaBindingSource.Current as inv_talla;
            if (talla != null && tallaFinal != null)
            {
                if (talla.tll_id_idt == Guid.Empty && string.IsNullOrEmpty(talla.tll_nombre_nbr) &&
                    string.IsNullOrEmpty(tallaFinal.tll_nombre_nbr)) return true;
                if (!string.IsNullOrEmpty(talla.tll_nombre_nbr) && string.IsNullOrEmpty(tallaFinal.tll_nombre_nbr))
                    return true;
                return string.IsNullOrEmpty(talla.tll_nombre_nbr) && !string.IsNullOrEmpty(tallaFinal.tll_nombre_nbr);
            }
            return false;
        }

        /// <summary>
        /// Returns true when there is no duplicate; a null size or no current family also counts as
        /// valid. Names are compared exactly and case-sensitively against the other sizes of the
        /// family's collection, so "M" and "m" are allowed together.
        /// </summary>
        private bool ValidarTallasRepetidas(inv_talla talla)
        {
            if (talla == null) return true;
            var familia = invfamiliatallaBindingSource.Current as inv_familia_talla;
            if (familia == null) return true;
            return familia.inv_talla.Where(f => f.tll_nombre_nbr.Equals(talla.tll_nombre_nbr) && f != talla).FirstOrDefault()
                == null;
        }

        /// <summary>
        /// Only disables buttons, and only when the loaded list is empty. They are enabled again in
        /// btnAgregarNuevo_Click.
        /// </summary>
        private void DesactivarBtnGuardarEliminar()
        {
            var cons = invfamiliatallaBindingSource.DataSource as List<inv_familia_talla>;
            if (cons != null && cons.Count == 0)
            {
                btnGuardar.Enabled = false;
                btnEliminar.Enabled = false;
                btnAgregaTalla.Enabled = false;
            }
        }
        #endregion

        #region Eventos
        private void FrmCatTallas_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelTallas);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The save runs only when the whole validation chain passes.
            if (ValidarDatosFamilia())
            {
                AlmacenarDatos();
            }
        }

        /// <summary>
        /// When the current item is null, the grid keeps its previous source. EliminarFamilia
        /// clears it itself when no family is left.
        /// </summary>
        private void invfamiliatallaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            lblAviso.Visible = false;
            var familia = invfamiliatallaBindingSource.Current as inv_familia_talla;
            if (familia != null)
            {
                invtallaBindingSource.DataSource =
                    familia.inv_talla.ToList();
            }
        }

        /// <summary>
        /// Adds no row itself. It marks the name editor as required and, if the current size has no
        /// name, moves to its name cell. The same button is passed to AgregadoLineaGrid when the
        /// form is shown.
        /// </summary>
        private void btnAgregaTalla_Click(object sender, EventArgs e)
        {
            var talla = invtallaBindingSource.Current as inv_talla;

            if (talla == null)
            {
                ValidacionUtil.ControlRequerido(edtNombreTalla);
                return;
            }

            if (string.IsNullOrEmpty(talla.tll_nombre_nbr))
            {
                ValidacionUtil.ValorRequerido(edtNombreTalla);
                viewTallas.FocusedColumn = coltll_nombre_nbr1;
                viewTallas.ShowEditor();
            }
            else
            {
                #region Requerimiento nuevo
                //Valida que la información de la nueva talla este llena.
                ValidacionUtil.ControlRequerido(edtNombreTalla);
                #endregion

            }
        }

        private void btnEliminaTalla_Click(object sender, EventArgs e)
        {
            EliminarTalla();
        }

        private void btnAgregarNuevo_Click(object sender, EventArgs e)
        {
            // btnAgregarNuevo stays disabled until ValidarDatosFamilia passes or a family is
            // deleted, so no second new family can be added before then.
            this.btnAgregarNuevo.Enabled = false;
            AgregarFamilia();
            btnGuardar.Enabled = true;
            btnEliminar.Enabled = true;
            btnAgregaTalla.Enabled = true;
        }

        private void srhTalla_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the search text queries the database again with an exact-match
            // filter.
            CargarFamiliasTallas(srhTalla.Text);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarFamilia();
            // Disables the buttons if the deletion left no families.
            DesactivarBtnGuardarEliminar();
        }

        private void viewTallas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Reads the binding source's current item rather than e.Row, so it relies on the
            // focused grid row matching it. Setting e.Valid to false keeps the user on the row,
            // and InvalidRowException shows the message.
            var talla = invtallaBindingSource.Current as inv_talla;
            if (talla == null) return;
            ValidacionUtil.ControlRequerido(edtNombreTalla);

            if (string.IsNullOrEmpty(talla.tll_nombre_nbr))
            {
                e.Valid = false;
                e.ErrorText = "Existen tallas sin nombre, por favor revise y complete la información";
                ValidacionUtil.ValorRequerido(edtNombreTalla);
                viewTallas.FocusedColumn = coltll_nombre_nbr1;
                viewTallas.ShowEditor();
            }
            else
            {
                e.Valid = ValidarTallasRepetidas(talla);
                if (!e.Valid)
                {
                    e.ErrorText = "Existen tallas repetidas, por favor modifíquelas para evitar inconsistencias";
                    viewTallas.FocusedColumn = coltll_nombre_nbr1;
                }
            }

        }

        private void viewTallas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction turns off the grid's own error handling, so FrmDialogo shows the message
            // instead. The row stays invalid.
            e.ExceptionMode = ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
        }

        private void edtNombreTalla_EditValueChanged(object sender, EventArgs e)
        {
            var talla = invtallaBindingSource.Current as inv_talla;
            // Copies the editor text into the entity on each change, so validation and
            // EsNuevaTalla see the typed name before the grid posts the value.
            if (viewTallas.ActiveEditor != null && ((TextEdit)viewTallas.ActiveEditor).EditValue != null && talla != null)
                talla.tll_nombre_nbr = ((TextEdit)viewTallas.ActiveEditor).Text;
        }

        private void edtFamTalla_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Hides the warning as soon as the family name gets any non-empty text.
            if (e.NewValue != null && !String.IsNullOrEmpty((e.NewValue.ToString())))
            {
                lblAviso.Visible = false;
            }
        }
        private void edtNombreTalla_Enter(object sender, EventArgs e)
        {
            inv_talla tallaDatosRequeridos = invtallaBindingSource.Current as inv_talla;
            if (tallaDatosRequeridos == null) return;
            // Appearance belongs to the repository item, so the new color applies to every cell of
            // the name column, not just this one.
            if (!String.IsNullOrEmpty(tallaDatosRequeridos.tll_nombre_nbr))
            {
                edtNombreTalla.Appearance.BackColor = Color.FromArgb(255, 240, 200);
            }
        }
        #endregion

        private void FrmCatTallas_Shown(object sender, EventArgs e)
        {
            // Built in Shown, after the form has been created, and given the add, new-row test and
            // delete callbacks along with the context and the add button. The instance is not kept
            // in a field.
            new AgregadoLineaGrid(grdTallas, AgregarTalla, EsNuevaTalla, EliminarTalla, _controlador.ConexionDB, btnAgregaTalla) { ForzarBorradoPropio = true };
        }

        private void EliminarTalla()
        {
            var talla = invtallaBindingSource.Current as inv_talla;
            if (talla == null) return;

            //validar si la empresa centraliza no permitir borrar la talla, solo inactivar
            if (talla.tll_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }

            // Removes the size from the controller's tracked details and from the grid's list
            // copy.
            _controlador.EliminarEntradaListaDetalle(talla);
            invtallaBindingSource.Remove(talla);
        }

        private void EliminaTallaDerivada()
        {
            var entrada = invfamiliatallaBindingSource.Current as inv_familia_talla;
            var talla = viewTallas.GetFocusedRow() as inv_talla;
            entrada.inv_talla.Remove(talla);
            invtallaBindingSource.DataSource = entrada.inv_talla.ToList();
            _controlador.EliminarEntradaListaDetalle(talla);
        }

        private void EliminarFamilia()
        {
            var familia = invfamiliatallaBindingSource.Current as inv_familia_talla;
            if (familia == null) return;

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                string.Format(StringFormsUtil._invMsjPregEliminarFamTalla + " {0}?", familia.fmt_descripcion_dsc),
                FrmDialogo.ImagenDialogo.Pregunta,
                FrmDialogo.BotonDialogo.OkCancel) != DialogResult.Yes) return;

            //validar si la empresa centraliza no permitir borrar la familia, solo inactivar
            if (familia.fmt_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }

            //De preferencia siempre usar la funcion para eliminar objetos
            if (EliminaObjeto.EliminarObjeto("inv_familia_talla", familia.fmt_id_idt.ToString(), "fmt_id_idt"))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoFamTallaEliminadaCorrect,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                // Detaching the family and removing it from Local keeps a later save from acting
                // on it and keeps RevisarNombreUnico from counting it. The list is then reloaded
                // from the database.
                _controlador.ConexionDB.Entry(familia).State = System.Data.Entity.EntityState.Detached;
                _controlador.ConexionDB.inv_familia_talla.Local.Remove(familia);
                CargarFamiliasTallas();
                familia = invfamiliatallaBindingSource.Current as inv_familia_talla;
                // When no family is left, the editor and the grid are cleared by hand, because
                // CurrentChanged does nothing when there is no current item.
                if (familia == null)
                {
                    edtFamTalla.Text = string.Empty;
                    invtallaBindingSource.DataSource = null;
                    edtFamTalla.Focus();
                    btnAgregarNuevo.Enabled = true;
                    return;
                }
                lblAviso.Visible = false;
                btnAgregarNuevo.Enabled = true;
            }
        }

        private bool ValidarFamiliasRepetidas()
        {
            var familias = invfamiliatallaBindingSource.DataSource as List<inv_familia_talla>;
            // Compares every pair in the loaded list, upper-casing names without trimming, and
            // counts a pair only when the ids differ. Two unsaved families that both have an empty
            // Guid are not reported here. The second family of the first pair found is selected.
            foreach (var entrada in familias)
            {
                foreach (var entrada2 in familias)
                {
                    if (entrada.fmt_descripcion_dsc.ToUpper().Equals(entrada2.fmt_descripcion_dsc.ToUpper())
                        && entrada.fmt_id_idt != entrada2.fmt_id_idt)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFamiliaRepetida,
                            FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                        lstFamTalla.SelectedItem = entrada2;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Esta función valida que todas las familias nuevas o cambios no tengan la descripcion vacia
        /// </summary>
        private bool ValidarFamiliasDescripciones()
        {
            var familias = invfamiliatallaBindingSource.DataSource as List<inv_familia_talla>;
            // The first loaded family with an empty description is selected and focused so the
            // user can fill it in.
            foreach (var familia in familias)
            {
                if (familia != null && (String.IsNullOrEmpty(familia.fmt_descripcion_dsc)))
                {
                    lstFamTalla.SelectedIndex = lstFamTalla.FindItem(familia);
                    edtFamTalla.Focus();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._genMsjAlertCompletarCampoFamilia, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Esta función valida que se haya capturado el nombre de la familia actual
        /// </summary>
        private bool ValidarNombreFamilia()
        {
            // Only an exactly empty name fails here; a name made only of spaces passes.
            if (edtFamTalla.Text == string.Empty)
            {
                lblAviso.Text = "Antes de agregar una talla o guardar, debe ingresar el nombre de una familia";
                lblAviso.Visible = true;
                edtFamTalla.Focus();
                return true;
            }
            return false;
        }
    }
}
