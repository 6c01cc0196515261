/*
 * Manages the warehouse, user and communication tabs of the store form, working on the in-memory
 * segTienda entity and its collections through binding sources and grids. Adding a warehouse picks
 * the lowest-coded one not yet assigned and makes it principal when the store has none. Changing
 * the principal warehouse goes through a confirmation that clears the previous principal flag, and
 * deletion is refused while the warehouse has movements, user assignments or is principal.
 * Per-user warehouses are edited in a modal dialog whose results are merged back into the user and
 * store collections. Control captions and tooltips are filled from localized strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.UI.Compartido;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using System.Resources;
using PuntoVentas.UI;
using PuntoVentas.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PuntoVentas.UI
{
    public partial class FrmTiendas : FormularioTabSeguridad
    {
 
        private void AgregaBodegaDefectoTienda()
        {

            //Se recuperan las bodegas del origen de datos de bodegas
            List<inv_bodega> listaBodegasSelecionan = invbodegaBindingSource.DataSource as List<inv_bodega>;
            // Ids of warehouses already linked to this store; candidates whose id appears here are
            // skipped.
            List<System.Guid> listaIdsBodSele = segTienda.seg_bodega_tienda.Select(x => x.bod_id_idt).ToList();

            inv_bodega _bod = new inv_bodega();
            // With an empty warehouse list nothing is added and no message is shown.
            if (listaBodegasSelecionan.Count > 0)
            {

                 // Picks the unassigned warehouse with the lowest code. For example, with codes
                 // A01, A02 and A03 where A01 is already linked, A02 is chosen.
                 _bod =   listaBodegasSelecionan
                          .Where(x => !listaIdsBodSele.Contains(x.bod_id_idt))
                          .OrderBy(x => x.bod_codigo_cod)
                          .FirstOrDefault();

                // A null result means every available warehouse is already linked to the store, so
                // the user is told instead.
                if (_bod != null )
                {

                    AsignaBodegaTienda(_bod);
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertTodasBodegasAsigTienda, FrmDialogo.ImagenDialogo.Information, FrmDialogo.BotonDialogo.OK);

                }

                 
            }

           
        }

        private void cmbBodegas_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void grdViewBodegas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
        }

        private void cmbBodegas_Leave(object sender, EventArgs e)
        {
            // The combo works as a temporary in-cell editor and is hidden again once focus leaves
            // it.
            cmbBodegas.Enabled = false;
            cmbBodegas.Visible = false;
        }
        private void chkBodPrincipal_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks the user to confirm the focused row as the new principal warehouse and returns true
        /// if they accept. The previous principal is looked up before the dialog so its flag can be
        /// cleared. The new row's own flag is left for the editor to set once the change is
        /// accepted.
        /// </summary>
        private bool ValidaPrincipal()
        {
            seg_bodega_tienda nuevaBodegaPrincipal = grdViewBodegas.GetFocusedRow() as seg_bodega_tienda;
            // Takes the first row flagged principal; when no row has the flag, it is null and
            // nothing is cleared.
            seg_bodega_tienda bodegaPrincipalAnterior = segTienda.seg_bodega_tienda.Where(p => p.bti_principal_boo == 1).FirstOrDefault();
            var nomBodega = controladorTienda.NombreBodega(nuevaBodegaPrincipal.bod_id_idt);

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format("{0}" + StringFormsUtil._segMsjPregConfirmBodPrincTienda, nomBodega), FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.YesNo) == DialogResult.Yes)
            {
                if (bodegaPrincipalAnterior != null)
                {
                    // Clearing the old flag before the new value is committed keeps a single
                    // principal warehouse per store.
                    bodegaPrincipalAnterior.bti_principal_boo = 0;
                    grdViewBodegas.RefreshData();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the focused store-warehouse link after confirmation. The checks run in order:
        /// movements, then user assignments, then principal status. The first check that fails
        /// shows its error and stops, so the message names only that reason.
        /// </summary>
        private void btnEliminarBodega_Click(object sender, EventArgs e)
        {

            Guid bodegaElimId = (Guid)grdViewBodegas.GetFocusedRowCellValue(Bodega);
            var nomBodega = controladorTienda.NombreBodega(bodegaElimId);
            seg_bodega_tienda bodegaTienda = segTienda.seg_bodega_tienda.Where(x => x.bod_id_idt == bodegaElimId).FirstOrDefault();

            // Any answer other than Yes cancels before any dependency checks are run.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._segMsjPregEliminarBodtienda + " {0}?", nomBodega), FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.YesNo) != DialogResult.Yes)
            {
                  return;
            }
            // The principal flag is read from the grid row, where it is stored as 0 or 1.
            short principal = Convert.ToInt16(grdViewBodegas.GetFocusedRowCellValue(colbti_principal_boo));
            bool tieneDependencias = controladorTienda.RevisaDependenciaBodega(bodegaElimId, segTienda.tda_id_idt);
            List<seg_bodega_usuario> bodegasUsuarios = new List<seg_bodega_usuario>();
            bodegasUsuarios.Clear();
            // Gathers the users of this store who still have this warehouse assigned for this same
            // store.
            foreach (seg_perfil_usuario_tienda item in segTienda.seg_perfil_usuario_tienda)
            {
                seg_bodega_usuario _bodeusr = item.seg_usuario.seg_bodega_usuario.Where(x => x.bod_id_idt == bodegaElimId && x.tda_id_idt == segTienda.tda_id_idt).FirstOrDefault();
                // The second lookup matches through the related inv_bodega instead of the id
                // field, and its result is only used when the first lookup finds nothing.
                seg_bodega_usuario _bodeusr2 = item.seg_usuario.seg_bodega_usuario.Where(x => x.inv_bodega.bod_id_idt == bodegaElimId && x.tda_id_idt == segTienda.tda_id_idt).FirstOrDefault();
                
                if (_bodeusr != null)
                {
                    bodegasUsuarios.Add(_bodeusr);
                }
                else
                {
                    if (_bodeusr2 != null)
                    {
                        bodegasUsuarios.Add(_bodeusr2);
                    }
                }

            }
            if (tieneDependencias)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format("{0} " + StringFormsUtil._segMsjErrorEliminarBodMovAsigna, nomBodega), FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.OK);
                return;
            }
            // Each user entry found blocks deletion until that user's warehouses are reassigned.
            if (bodegasUsuarios.Count > 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format("{0} " + StringFormsUtil._segMsjErrorBodEliminadaIncorrect, nomBodega), FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.OK);
                return;
            }
            if (principal == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjErrorEliminarBodPrincipal, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.OK);
                return;
            }
            // Rows with an empty id skip the database delete. The success message appears only
            // when the database delete reports success.
            if (bodegaTienda.bti_id_idt != Guid.Empty && EliminaObjeto.EliminarObjeto("seg_bodega_tienda", bodegaTienda.bti_id_idt.ToString(), "bti_id_idt"))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._invMsjInfoBodgEliminadaCorrect,
                                      FrmDialogo.ImagenDialogo.Information,
                                      FrmDialogo.BotonDialogo.OK); 
            }
            // The local removal below runs both after a database delete and for rows that were
            // never saved.
            segbodegatiendaBindingSource.RemoveCurrent();
            segTienda.seg_bodega_tienda.Remove(bodegaTienda);
              // Rebinding the source to the updated collection makes the grid reflect the removal.
              segbodegatiendaBindingSource.DataSource = segTienda.seg_bodega_tienda;     
        }

        private void cmbUsuariosGeneral_Leave(object sender, EventArgs e)
        {
            // Same hide-on-leave pattern as the warehouse combo.
            cmbUsuariosGeneral.Enabled = false;
            cmbUsuariosGeneral.Visible = false;
        }
        /// <summary>
        /// Opens the warehouse assignment dialog for the user in the focused user row. Before
        /// opening it, the user is reloaded through the controller so the dialog starts from that
        /// user's current data.
        /// </summary>
        private void btnBodegasUsuario_Click(object sender, EventArgs e)
        {
            seg_perfil_usuario_tienda perfilUsuario = gridViewUsertienda.GetFocusedRow() as seg_perfil_usuario_tienda;
            perfilUsuario.seg_usuario = controladorTienda.UsuarioPorID(perfilUsuario.usr_id_idt);

            // The dialog and the merge below need a non-null collection to filter and add to.
            if (perfilUsuario.seg_usuario.seg_bodega_usuario == null)
            {
                perfilUsuario.seg_usuario.seg_bodega_usuario = new List<seg_bodega_usuario>();
            }
            // Passes the store, the user, all warehouses linked to the store, and only the user's
            // entries that belong to this store, so entries for other stores are not shown or
            // edited.
            FrmBodegasUsuario _frmBodegasUsuario = new FrmBodegasUsuario(segTienda,
                                                                        perfilUsuario.seg_usuario,
                                                                        segTienda.seg_bodega_tienda.ToList(),
                                                                        perfilUsuario.seg_usuario.seg_bodega_usuario.Where(x => x.tda_id_idt == segTienda.tda_id_idt).ToList()
                                                                        );
            _frmBodegasUsuario.ShowDialog();

            if (_frmBodegasUsuario.DialogResult == DialogResult.OK)
            {
                // New assignments are added to the user's own collection.
                foreach (var seg_bodega_usuario in _frmBodegasUsuario.listaNuevaBodegasUsr)
                {
                    perfilUsuario.seg_usuario.seg_bodega_usuario.Add(seg_bodega_usuario);

                }

                if (_frmBodegasUsuario.ListaBodBorrarUsr.Count > 0)
                {
                    // Assignments to drop are first passed to the controller's database check,
                    // then removed from the store's collection rather than the user's.
                    foreach (var seg_bodega_usuario in _frmBodegasUsuario.ListaBodBorrarUsr)
                    {
                        controladorTienda.RevisaExisteDB(seg_bodega_usuario);
                        segTienda.seg_bodega_usuario.Remove(seg_bodega_usuario);

                    }
                }
            }
        }

        /// <summary>
        /// Lets the principal checkbox be turned on only after ValidaPrincipal is confirmed.
        /// Unchecking is always reverted. For example, clicking a row with value 1 keeps it 1, so
        /// the principal can only move by checking a different row.
        /// </summary>
        private void chkBodPrincipal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToInt32(e.OldValue) == 0)
            {
                if (ValidaPrincipal() == false)
                {
                    // A declined confirmation restores the old value, so the checkbox stays off
                    // and the previous principal is kept.
                    e.NewValue = e.OldValue;
                }
            }
            else {
                e.NewValue = e.OldValue;
            }
            
        }
       
         
        private void FrmTiendas_Resize(object sender, EventArgs e)
        {
            // Keeps the main panel centered whenever the form size changes.
            Alineado.CentrarPanel(panelTiendas);
        }

        private void btnDesbloquearConfiguracion_Click(object sender, EventArgs e)
        {
            // Toggles the security lock only when a security object is attached to the form.
            if (Seguridad != null)
            {
                Seguridad.SwitchSeguridad();
            }
        }

        /// <summary>
        /// Returns false at the first communication that is blank or still holds the placeholder
        /// text from AsignarComunicacion. That entry's text is reset to an empty string, which is a
        /// side effect of the check. Entries after the first invalid one are not examined.
        /// </summary>
        private bool comunicacionesValidas()
        {
            //Recorremos la lista de comunicaciones antes de guardar si alguna no tiene datos no la guardamos
            foreach (seg_tienda_comunicacion seg_tienda_comunicacion in segTienda.seg_tienda_comunicacion)
            {
                if (String.IsNullOrEmpty(seg_tienda_comunicacion.tdc_comunicacin_dsl.Trim()) || seg_tienda_comunicacion.tdc_comunicacin_dsl.Equals(StringFormsUtil._segValDefaultNuevaComTienda))
                {
                    seg_tienda_comunicacion.tdc_comunicacin_dsl="";
                    return false;
                }
            }

            return true;
        }

        #region MetodosPrivadosFrmTienda
        /// <summary>
        /// Fills grid column captions, button texts, labels and tooltips from the localized string
        /// table, so the texts shown depend on StringFormsUtil and not on the designer.
        /// </summary>
        private void AsignarTextosAControles()
        {
            this.btnAgregarNuevo.ToolTip = StringFormsUtil._segTooltipBtnNuevaTienda;
            this.btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            this.btnEliminar.ToolTip = StringFormsUtil._segTooltipBtnEliminarTienda;
            this.srhTienda.ToolTip = StringFormsUtil._segTooltipSrhBuscarTienda;
            this.LstlistaTienda.ToolTip = StringFormsUtil._segTooltipLstTiendas;
            this.xtraTabPage1.Tooltip = StringFormsUtil._segTooltipTabPageGenTienda;
            this.xtraTabPage2.Tooltip = StringFormsUtil._segTooltipTabPageBodTienda;
            this.xtraTabPage3.Tooltip = StringFormsUtil._segTooltipTabPageUsrTienda;
            this.edtNombre.ToolTip = StringFormsUtil._segTooltipEdtNombreTienda;
            this.ClgEdit.ToolTip = StringFormsUtil._segTooltipClgZonaTienda;
            // memDireccion gets its tooltip again further down from a different string; the later
            // assignment is the one that stays.
            this.memDireccion.ToolTip = StringFormsUtil._segTooltipMenDireccionTienda;
            this.cmbPais.ToolTip = StringFormsUtil._segTooltipCmbPaisTienda;
            this.edtCPostal.ToolTip = StringFormsUtil._segTooltipEdtCodPostalTienda;
            this.gridColumnComValue.ToolTip = StringFormsUtil._segTooltipColGridComComTienda;
            this.griColumnValor.ToolTip = StringFormsUtil._segTooltipColGridComValTienda;
            this.gridColumnDelete.ToolTip = StringFormsUtil._segTooltipColGridComElimTienda;
            this.btnAgregarComunicacion.ToolTip = StringFormsUtil._segTooltipBtnAgregarComTienda;
            this.Bodega.ToolTip = StringFormsUtil._segTooltipColGridBodBodTienda;
            this.colbti_id_idt.ToolTip = StringFormsUtil._segTooltipColGridBodPrincTienda;
            this.colEliminarBodega.ToolTip = StringFormsUtil._segTooltipColGridBodElimTienda;
            this.btnAgregarBodega.ToolTip = StringFormsUtil._segTooltipBtnAgregarBodTienda;
            this.Zona.ToolTip = StringFormsUtil._segTooltipColGridUsrZonaTienda;
            this.colseg_tienda.ToolTip = StringFormsUtil._segTooltipColGridUsrUsrTienda;
            this.Perfil.ToolTip = StringFormsUtil._segTooltipColGridUsrPerfTienda;
            this.colseg_usuario.ToolTip = StringFormsUtil._segTooltipColGridUsrEditPerUsrTienda;
            this.UsrBodegas.ToolTip = StringFormsUtil._segTooltipColGridUsrBodegasTienda;
            this.EliminarUsuario.ToolTip = StringFormsUtil._segTooltipColGridUsrElimUsrTienda;
            this.btnAgregarUsuarioTienda.ToolTip = StringFormsUtil._segTooltipBtnAgregarUsrTienda;
            this.btnActualizar.ToolTip = StringFormsUtil._genTooltipBtnActualizar;
            this.gridColumnComValue.Caption = StringFormsUtil._segCaptColGridComComTienda;
            this.griColumnValor.Caption = StringFormsUtil._segCaptColGridComValTienda;
            this.Bodega.Caption = StringFormsUtil._segCaptColGridBodBodTienda;
            this.colbti_id_idt.Caption = StringFormsUtil._segCaptColGridBodPrincTienda;
            this.Zona.Caption = StringFormsUtil._segCaptColGridUsrZonaTienda;
            this.colseg_tienda.Caption = StringFormsUtil._segCaptColGridUsrUsrTienda;
            this.Perfil.Caption = StringFormsUtil._segCaptColGridUsrPerfilTienda;
            this.UsrBodegas.Caption = StringFormsUtil._segCaptColGridUsrBodTienda;
            this.btnActualizar.Text = StringFormsUtil._genTextoBotonRefrescar;
            this.btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            this.btnEliminar.Text = StringFormsUtil._genTextoBotonEliminar;
            this.btnAgregarNuevo.Text = StringFormsUtil._genTextoBotonNuevo;
            this.glkZona.ToolTip = StringFormsUtil._segTooltipZonaglke;
            this.lblZonaGeografica.Text = StringFormsUtil._segTxtZonaGeografica;
            this.lblNombreComercial.Text = StringFormsUtil._segTxtNombreComercial;
            this.edtNombreComercial.ToolTip = StringFormsUtil._segTooltipNombreComercial;
            this.labelControl2.Text = StringFormsUtil._segLblNomTienda;
            this.labelControl1.Text = StringFormsUtil._segLblZonTienda;
            this.labelControl4.Text = StringFormsUtil._segLblDirTienda;
            this.labelControl3.Text = StringFormsUtil._segLblPaisTienda;
            this.labelControl5.Text = StringFormsUtil._segLblCodPosTienda;
            // The tributary fields below feed the Honduras tax information tab, whose title is set
            // at the end of this group.
            lblCodigoObligadoTributario.Text = StringFormsUtil._segLblHNCodigoTributario;
            lblRtn.Text = StringFormsUtil._segLblHNRTN;
            lblHNNombreComercial.Text = StringFormsUtil._segLblHNNombreComercial;
            lblNombreRazon.Text = StringFormsUtil._segLblHNNombreRazon;
            lblHNDireccion.Text = StringFormsUtil._segLblHNDireccion;
            lblHNTelefono.Text = StringFormsUtil._segLblHNTelefono;
            lblHNCorreo.Text = StringFormsUtil._segLblHNCorreo;
            edtHNCodigo.ToolTip = StringFormsUtil._segTTHNCodigoTributario;
            edtHNRtn.ToolTip = StringFormsUtil._segTTHNRTN;
            edtHNNombreComercial.ToolTip = StringFormsUtil._segTTHNNombreComercial;
            edtHNRazon.ToolTip = StringFormsUtil._segTTHNNombreRazon;
            memDireccion.ToolTip = StringFormsUtil._segTTHNDireccion;
            edtHNTelefono.ToolTip = StringFormsUtil._segTTHNTelefono;
            edtHNCorreo.ToolTip = StringFormsUtil._segTTHNCorreo;
            tabHonduras.Text = StringFormsUtil._segHNPageInfoImpositiva;
            // The search box shows this prompt while it has no value.
            this.srhTienda.Properties.NullValuePrompt = StringFormsUtil._segNvpBuscarTienda;

        }

        #endregion

        private void grdBodegas_Click(object sender, EventArgs e)
        {
        
        }

        private void cmbPais_Properties_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
      
        }

        private void cmbPais_DragEnter(object sender, DragEventArgs e)
        {
      
        }

        private void cmbPerfilUser_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Applies the clicked profile to the focused user-store row. The user's existing
        /// permissions are deleted and then replaced with the permissions from the chosen profile.
        /// </summary>
        private void gridViewPerfilUser_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            int[] selected = ((GridView)sender).GetSelectedRows();
            // Grid row handles can differ from list positions when the grid is sorted or filtered.
            // For example, the first selected handle 2 may map to data row 5, so it is converted
            // before moving the binding source.
            segperfilBindingSource.Position = ((GridView)sender).GetDataSourceRowIndex(selected[0]);
            seg_perfil _perfil = segperfilBindingSource.Current as seg_perfil;

            seg_perfil_usuario_tienda perfilUsuario = gridViewUsertienda.GetFocusedRow() as seg_perfil_usuario_tienda;
            // The old permissions are deleted before the new set is assigned, so the user never
            // keeps permissions from both profiles.
            controladorTienda.EliminaPermisosUsr(perfilUsuario.seg_permiso_usuario_tienda.ToList<seg_permiso_usuario_tienda>());
            perfilUsuario.seg_permiso_usuario_tienda = controladorTienda.AsignarPermiso(_perfil.pfl_id_idt);
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends a new communication row to the store, using the first communication type and the
        /// placeholder text. The row is then focused with its editor open so the user can type the
        /// real value at once. Unless that text is replaced, comunicacionesValidas rejects the row.
        /// </summary>
        private void AsignarComunicacion()
        {
            seg_tienda_comunicacion _nuevaComunicacion = controladorTienda.CrearComTienda();
            _nuevaComunicacion.seg_tienda = segTienda;
            // Uses the first available communication type as the default.
            _nuevaComunicacion.tcm_id_idt = controladorTienda.TraerTiposComunicacion().FirstOrDefault().tcm_id_idt;
            _nuevaComunicacion.tdc_comunicacin_dsl = StringFormsUtil._segValDefaultNuevaComTienda;
            segtiendacomunicacionBindingSource.Add(_nuevaComunicacion);
            //enlistamos la nueva comunicacion en la lista de comunicaciones de la tienda
            segTienda.seg_tienda_comunicacion.Add(_nuevaComunicacion);
            // The grid is rebound to a fresh list copy of the collection so the new row appears as
            // its last row.
            gridComunicaciones.DataSource = segTienda.seg_tienda_comunicacion.ToList();
            // Focuses the last row, which is the one just added, before opening its editor.
            gridViewComunicacionesGeneral.FocusedRowHandle = gridViewComunicacionesGeneral.RowCount - 1;
            gridViewComunicacionesGeneral.ShowEditor();
            gridViewComunicacionesGeneral.RefreshData();
        }

        /// <summary>
        /// Links the given warehouse to the store and makes it principal when the store has no
        /// principal yet. It is called by AgregaBodegaDefectoTienda once a free warehouse has been
        /// chosen.
        /// </summary>
        private void AsignaBodegaTienda(inv_bodega bodegasele)
        {//Se crea una bodega tienda nueva a partir de los datos de la bodegaselecionada
            seg_bodega_tienda _nuevaBodega = controladorTienda.CreaBodega();


           
             
            _nuevaBodega.bod_id_idt = bodegasele.bod_id_idt;
            //se enlista la nueva bodega tienda a la tienda
            segTienda.seg_bodega_tienda.Add(_nuevaBodega);
            // The new link is already in the collection when this count runs. A count of zero
            // means no row is principal, for example when the store had no warehouses before.
            if (segTienda.seg_bodega_tienda.Where(p => p.bti_principal_boo == 1).ToList().Count == 0)
            {
                _nuevaBodega.bti_principal_boo = 1;

            }
            // Adding to the binding source shows the row in the grid, and focusing the last row
            // selects it.
            segbodegatiendaBindingSource.Add(_nuevaBodega);
            grdViewBodegas.FocusedRowHandle = grdViewBodegas.RowCount - 1;
        }
    }
}
