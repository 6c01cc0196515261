/*
 * Lets the user choose which of a store's warehouses a user may work in, and which of them is the
 * main one. The parameterized constructor stores the store, the user and the lists, and records
 * the id of the user's current main warehouse for that store. Nothing is loaded until the Shown
 * event. Shown copies the user's rows for this store into a grid list and binds the store's
 * warehouses as the choices for the in-grid lookup and the hidden lookup. Add, remove and
 * check-box handlers edit that grid list in place and move the main flag between rows. Accept
 * compares the current main row with the recorded one and asks for confirmation when they differ.
 * Cancel restores the two flags before closing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.UI
{
    public partial class FrmBodegasUsuario : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// User the assigned rows are created for; it is set on each new row's seg_usuario.
        /// </summary>
        private seg_usuario usuario;
        /// <summary>
        /// Store-warehouse links; only their bod_id_idt is used, to pick the selectable warehouses.
        /// </summary>
        private List<seg_bodega_tienda> listaBodegas;
        /// <summary>
        /// All of the user's warehouse rows as passed in, across stores; only rows whose tda_id_idt
        /// matches the store are shown.
        /// </summary>
        public List<seg_bodega_usuario> listaUsrBodegas;

        /// <summary>
        /// Rows edited in the grid and bound to segbodegausuarioBindingSource; it is a separate
        /// list built by ToList, so adding rows here leaves listaUsrBodegas untouched.
        /// </summary>
        public List<seg_bodega_usuario> listaNuevaBodegasUsr;
        /// <summary>
        /// bod_id_idt of the main row for this store when the form opened; it stays null if there
        /// was none, and then no row ever matches it.
        /// </summary>
        private Guid? _IdPrincipal;
        
        /// <summary>
        /// Rows the user confirmed for deletion, kept in the order they were removed.
        /// </summary>
        public List<seg_bodega_usuario> ListaBodBorrarUsr = new List<seg_bodega_usuario>();

        /// <summary>
        /// Warehouses offered in both lookups through invbodegaBindingSource.
        /// </summary>
        private List<inv_bodega> bodegas = new List<inv_bodega>();
        private seg_tienda tienda;
        /// <summary>
        /// Main row at the moment Accept or Cancel is pressed; set by AsignarBodegas.
        /// </summary>
        private seg_bodega_usuario NewBodega;
        /// <summary>
        /// Row whose warehouse matches _IdPrincipal at that moment; null if that row was deleted.
        /// </summary>
        private seg_bodega_usuario OldBodega;

        public FrmBodegasUsuario()
        {
            InitializeComponent();
            AsignarTextosAControles();
            CargarIcono();
            InicializarControles();
        }

        /// <summary>
        /// Applies the line painting to the drop-down view of the hidden lookup.
        /// </summary>
        private void AsignarEstilos()
        {
            ValidacionUtil.PintarLineas(gridViewBodegasDisponibles);
        }

        /// <summary>
        /// Needs tienda and listaUsrBodegas, so it must run after both are assigned.
        /// </summary>
        private void AsignaPrincipal()
        {
            var p = listaUsrBodegas.Where(x => x.bus_principal_boo == 1 && x.tda_id_idt == tienda.tda_id_idt).FirstOrDefault();
            if(p != null)
                _IdPrincipal = p.bod_id_idt;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so controls, texts and icon are ready
        /// before the data fields are set.
        /// </summary>
        public FrmBodegasUsuario(seg_tienda tienda, seg_usuario usuario, List<seg_bodega_tienda> listaBodegas, List<seg_bodega_usuario> listaUsrBodegas)
            : this()
        {
            this.usuario = usuario;

            this.listaUsrBodegas = listaUsrBodegas;
            this.listaBodegas = listaBodegas;
            this.tienda = tienda;

            AsignaPrincipal();
        }

        private void btnAgregarBod_Click(object sender, EventArgs e)
        {
            AgregarBodegaDefecto();
        }
        /// <summary>
        /// Rebuilds the grid list from listaUsrBodegas, which replaces any rows added earlier.
        /// </summary>
        private void CargaBodegasUSr()
        {
            listaNuevaBodegasUsr = listaUsrBodegas.Where(p => p.tda_id_idt == tienda.tda_id_idt).ToList() ;
            segbodegausuarioBindingSource.DataSource = listaNuevaBodegasUsr;
        }

        /// <summary>
        /// Appends to bodegas rather than clearing it, so it is meant to run once. A store link
        /// without a matching warehouse adds a null entry.
        /// </summary>
        private void FiltraBodAsignadas()
        {
            List<inv_bodega> bodegasGenerales = FrmTiendas.controladorTienda.CargaBodegas();

            foreach (seg_bodega_tienda item in listaBodegas)
            {
                inv_bodega bod = bodegasGenerales.Where(p => p.bod_id_idt == item.bod_id_idt).FirstOrDefault();
                bodegas.Add(bod);
            }

            // Setting DataSource to null first makes the BindingSource rebind even though the same
            // list instance is assigned again.
            invbodegaBindingSource.DataSource = null;
            invbodegaBindingSource.DataSource = bodegas;
        }

        /// <summary>
        /// Removes from bodegas every warehouse already referenced by a grid row's inv_bodega, then
        /// rebinds the lookups.
        /// </summary>
        private void RefrescaBodegas()
        {
            foreach (var item in listaNuevaBodegasUsr)
            {
                if (item.inv_bodega != null)
                {
                    inv_bodega bod = bodegas.Where(t => item.inv_bodega.bod_id_idt == t.bod_id_idt).FirstOrDefault();
                    if (bod != null)
                        bodegas.RemoveAll(x => x.bod_id_idt == bod.bod_id_idt);
                }
            }
            invbodegaBindingSource.DataSource = null;
            invbodegaBindingSource.DataSource = bodegas;
        }

        private void FrmBodegasUsuario_Shown(object sender, EventArgs e)
        {
            CargaBodegasUSr();
            FiltraBodAsignadas();
        }

        private void lkeBodegas_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Adds a row for the given warehouse to the grid, focuses it and opens its editor. The
        /// first row added to a list with no main row becomes the main one; for example, with an
        /// empty grid the new row gets bus_principal_boo = 1.
        /// </summary>
        private void AsignarBodegaSelected(inv_bodega bodega)
        {
            seg_bodega_usuario newBodegaUser = FrmTiendas.controladorTienda.CreaBodegaUsr();

            newBodegaUser.tda_id_idt = tienda.tda_id_idt;
            newBodegaUser.bod_id_idt = bodega.bod_id_idt;
            newBodegaUser.seg_usuario = usuario;

            //Asigna la primera bodega a asignar al usuario como determinada
            if (listaNuevaBodegasUsr.Where(p => p.bus_principal_boo == 1).ToList().Count == 0)
                newBodegaUser.bus_principal_boo = 1;

            listaNuevaBodegasUsr.Add(newBodegaUser);
            grdViewBodUsr.RefreshData();

            // The new row is last, so RowCount - 1 focuses it, unless the view is sorted.
            grdViewBodUsr.FocusedRowHandle = grdViewBodUsr.RowCount - 1;
            grdViewBodUsr.ShowEditor();
            lkeBodegas.EditValue = null;
        }

        /// <summary>
        /// The lookup is shown only while a warehouse is being picked, so leaving it hides and
        /// disables it again.
        /// </summary>
        private void lkeBodegas_Leave(object sender, EventArgs e)
        {
            lkeBodegas.Visible = false;
            lkeBodegas.Enabled = false;
        }

        /// <summary>
        /// Deletes the focused row after confirmation and keeps a main row. For example, with rows
        /// A (main) and B, deleting A gives B the flag. The warehouse is offered again in the
        /// lookups, and the entity is detached through the controller.
        /// </summary>
        private void btnEliminaUsrBodega_Click(object sender, EventArgs e)
        {
            seg_bodega_usuario bodega = grdViewBodUsr.GetFocusedRow() as seg_bodega_usuario;

            //Si es la unica borrar no dejar continuar
            if ((segbodegausuarioBindingSource.DataSource as List<seg_bodega_usuario>).Count == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjUnicaBodegaNoBorrar, FrmDialogo.ImagenDialogo.Information, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            string nombre = FrmTiendas.controladorTienda.NombreBodega(bodega.bod_id_idt);

            DialogResult result = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._segMsjPregEliminarBodUsr + " {0} ?",
                nombre), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo);

            if (result != DialogResult.Yes)
                return;

            // Saved before removal so that the flag can be handed to the first remaining row.
            byte principal = bodega.bus_principal_boo;
            ListaBodBorrarUsr.Add(bodega);
            listaNuevaBodegasUsr.Remove(bodega);
            tienda.seg_bodega_usuario.Remove(bodega);

            seg_bodega_usuario usd = listaNuevaBodegasUsr.FirstOrDefault();

            if (principal == 1 && usd != null)
                usd.bus_principal_boo = 1;

            

            // Reloads the warehouse from the controller only when it is not already offered, which
            // avoids duplicate entries.
            if (!bodegas.Any(x => x != null && x.bod_id_idt == bodega.bod_id_idt))
            {
                inv_bodega bodDisponible = FrmTiendas.controladorTienda.CargaBodegas().Where(p => p.bod_id_idt == bodega.bod_id_idt).FirstOrDefault();
                if (bodDisponible != null)
                    bodegas.Add(bodDisponible);
            }
            grdViewBodUsr.RefreshData();

            FrmTiendas.controladorTienda.detachSegBodUsuario(bodega);
        }

        /// <summary>
        /// Clears the flag on the first main row found, so that the check box being set can take
        /// it.
        /// </summary>
        private void DesSeleccionarPrincipal()
        {
            var obj = listaNuevaBodegasUsr.Where(p => p.bus_principal_boo == 1).FirstOrDefault();
           
            if (obj != null)
                obj.bus_principal_boo = 0;

            grdViewBodUsr.RefreshData();
        }

        /// <summary>
        /// Asks the user to confirm the new main warehouse, shown by name; returns true only on
        /// Yes.
        /// </summary>
        private bool ValidaPrincipal()
        {
            string nombre = FrmTiendas.controladorTienda.NombreBodega(NewBodega.bod_id_idt);

            DialogResult result = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format("{0}" + StringFormsUtil._segMsjPregConfirmarBodUsrPrincipal,
                nombre), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo);

            if (result != DialogResult.Yes)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// If the main row changed, Accept closes only after the user confirms; on No the form
        /// stays open with the new flag still set.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            AsignarBodegas();
            
            if (VerificarCambiosBodegaPrincipal())
            {
                if (ValidaPrincipal())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Moves the main flag back from the new row to the original one; both rows must be
        /// non-null, which VerificarCambiosBodegaPrincipal checks first.
        /// </summary>
        private void RevertirAsignacion()
        {
            NewBodega.bus_principal_boo = 0;
            OldBodega.bus_principal_boo = 1;
        }

        /// <summary>
        /// Compares the rows as references. It returns false when there is no main row, or when the
        /// original main row was deleted.
        /// </summary>
        private bool VerificarCambiosBodegaPrincipal()
        {
            if (NewBodega == null || OldBodega == null)
                return false;


            return !(NewBodega == OldBodega);
        }

        /// <summary>
        /// Must run before VerificarCambiosBodegaPrincipal, which reads both fields.
        /// </summary>
        private void AsignarBodegas()
        {
            NewBodega = (from bodPrincipal in listaNuevaBodegasUsr
                        where bodPrincipal.bus_principal_boo == 1
                        select bodPrincipal).FirstOrDefault();

            OldBodega = (from bodPrincipal in listaNuevaBodegasUsr
                         where bodPrincipal.bod_id_idt == _IdPrincipal
                         select bodPrincipal).FirstOrDefault();
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            AsignarBodegas();

            if (VerificarCambiosBodegaPrincipal())
            {
                RevertirAsignacion();
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The radio-style check box stores 1 or 0. Checking row B while A is main first clears A
        /// here, and the editor then commits 1 to B.
        /// </summary>
        private void chkUsrBodega_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // With one row, that row stays main.
            if ((segbodegausuarioBindingSource.DataSource as List<seg_bodega_usuario>).Count == 1)
            {
                e.Cancel = true;
                return;
            }

            // The current main row cannot be unchecked; another row must be checked instead.
            seg_bodega_usuario filaActual = grdViewBodUsr.GetFocusedRow() as seg_bodega_usuario;
            if (filaActual != null && filaActual.bus_principal_boo == 1)
            {
                e.Cancel = true;
                return;
            }

            DesSeleccionarPrincipal();
        }

        private void CargarIcono()
        {
            Icon = global::PuntoVentas.Properties.Resources.PV7;
        }

        private void InicializarControles()
        {
            ValidacionUtil.PintarLineas(grdViewBodUsr);
            // Adjusts the column width of the hidden lookup.
            ValidacionUtil.MejorTamanoColumna(lkeBodegas);
        }

        private void AsignarTextosAControles()
        {
            btnAgregarBod.ToolTip = StringFormsUtil._segTooltipBtnAgregarBodUsr;
            Bodega.ToolTip = StringFormsUtil._segTooltipColGridBodUserNombre;
            colbus_principal_boo.ToolTip = StringFormsUtil._segTooltipColGridBodUserPrinc;
            ElimUsrBod.ToolTip = StringFormsUtil._segTooltipColGridBodUserEliminar;

            btnAceptar.ToolTip = StringFormsUtil._genTooltipBtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._genTooltipBtnCancelar;

            //Captions columnas de grilla: Grid de asignar bodegas al Usuario
            this.colbus_principal_boo.Caption = StringFormsUtil._segCaptColGridBodUsrSeleccionar;
            Bodega.Caption = StringFormsUtil._segCaptColGridBodUsrBodega;

            this.btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            this.btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;

            this.Text = StringFormsUtil._segNameFormBodgsUsr;
        }

        private void gridViewBodegasDisponibles_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter adds the focused warehouse; unlike RowClick, it does not check whether that
        /// warehouse is already in the grid.
        /// </summary>
        private void gridViewBodegasDisponibles_KeyPress(object sender, KeyPressEventArgs e)
        {
            inv_bodega bodega = gridViewBodegasDisponibles.GetFocusedRow() as inv_bodega;

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (bodega != null)
                    AsignarBodegaSelected(bodega);
            }
        }

        /// <summary>
        /// Adds the first offered warehouse that is not yet in the grid. For example, with offered
        /// [X, Y] and X already assigned, Y is added; if all are assigned, nothing happens.
        /// </summary>
        private void AgregarBodegaDefecto()
        {
            List<Guid> IdsBodegas = (segbodegausuarioBindingSource.DataSource as List<seg_bodega_usuario>).Select( x => x.bod_id_idt).ToList();
            inv_bodega bodegaDefecto = (invbodegaBindingSource.DataSource as List<inv_bodega>).Where(p => !IdsBodegas.Contains(p.bod_id_idt)).FirstOrDefault();

            if (bodegaDefecto != null)
            {
                AsignarBodegaSelected(bodegaDefecto);
            }
        }

        private void lkeBodegas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                

                if (lkeBodegas.EditValue == null)
                    return;

                // The lookup's ValueMember is bod_id_idt, so its value is a Guid.
                Guid idb = (Guid)lkeBodegas.EditValue;

                inv_bodega bodega = (invbodegaBindingSource.DataSource as List<inv_bodega>).Where(p => p.bod_id_idt == idb).FirstOrDefault();

                if (bodega != null)
                    AsignarBodegaSelected(bodega);
            }
        }

        private void gridViewBodegasDisponibles_RowClick(object sender, RowClickEventArgs e)
        {
            inv_bodega bodega = gridViewBodegasDisponibles.GetFocusedRow() as inv_bodega;

            if (bodega == null || listaNuevaBodegasUsr.Any(x => x.bod_id_idt == bodega.bod_id_idt))
                return;

            AsignarBodegaSelected(bodega);
        }

        /// <summary>
        /// Blocks clearing a row's warehouse and choosing one that any row already uses, including
        /// the row's own current value, so no warehouse appears twice.
        /// </summary>
        private void repositoryCmbBodegasUsr_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null) { e.Cancel = true; return; }
            Guid newBodId = (Guid)e.NewValue;
            List<Guid> idsBodegasUsr = (segbodegausuarioBindingSource.DataSource as List<seg_bodega_usuario>).Select(x => x.bod_id_idt).ToList();
            if (idsBodegasUsr.Contains(newBodId))
            {
                e.Cancel = true;
            }
        }

        private void chkUsrBodega_Enter(object sender, EventArgs e)
        {
        }
    }
}
