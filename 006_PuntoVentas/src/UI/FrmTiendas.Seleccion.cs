/*
 * Attaches users and warehouses to the store being edited when the operator picks them from grids
 * or lookup combos, by Enter or row click. Duplicates are stopped in two places:
 * AsignaUsuariosTienda returns early, and the EditValueChanging handlers cancel any edit whose id
 * is already linked to segTienda. The communications grid keeps its value editor masked to match
 * the focused row's type. A country change reloads the zone list, a zone pick sets a color, and
 * the refresh button reloads contexts and lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Controladores;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data;
using DevExpress.XtraPrinting;
using PuntoVentas.Configuracion;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Collections.Generic;

namespace PuntoVentas.UI
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using Common.UI;
    using Common;
    using Controladores;
    using DevExpress.XtraGrid.Views.Grid;
    using EntidadesAccesoDatos;
    using Common.Util;
    using PuntoVentas.Reportes;
    using FastReport;
    using Compartido;
    using DevExpress.XtraEditors.DXErrorProvider;
    using System.Data;
    using DevExpress.XtraPrinting;
    using Configuracion;

    public partial class FrmTiendas : FormularioTabSeguridad
    {
        /// <summary>
        /// Builds a new profile row from the controller, fills it with the default profile, the
        /// current store and the user, then adds it to both the binding source and the store's
        /// collection.
        /// </summary>
        void AsignaUsuariosTienda(seg_usuario usrSelected)
        {
            // Adds a user to the current store; callers pass only a non-null user. A user who
            // already has a profile row in this store is not added again.
            if (segTienda.seg_perfil_usuario_tienda.Any(x => x.usr_id_idt == usrSelected.usr_id_idt)) return;
            seg_perfil_usuario_tienda perfil = controladorTienda.CrearUsrTienda();
            seg_perfil defaultPerfil = controladorPerfil.obtenerPorDefecto();

            perfil.pfl_id_idt = defaultPerfil.pfl_id_idt;
            perfil.tda_id_idt = segTienda.tda_id_idt;
            perfil.usr_id_idt = usrSelected.usr_id_idt;
            // Permissions are derived from the default profile id set above, so this line must
            // follow that assignment.
            perfil.seg_permiso_usuario_tienda = controladorTienda.AsignarPermiso(perfil.pfl_id_idt);


            segperfilusuariotiendaBindingSource.Add(perfil);
            segTienda.seg_perfil_usuario_tienda.Add(perfil);

            // The grid is rebound to a fresh list copy of the collection, which makes it show the
            // added row; the two refresh calls then repaint it.
            grdUsuarios.DataSource = segTienda.seg_perfil_usuario_tienda.ToList();
            grdUsuarios.Refresh();
            grdUsuarios.RefreshDataSource();

            // Focuses the last grid row and opens its cell editor.
            gridViewUsertienda.FocusedRowHandle = gridViewUsertienda.RowCount - 1;
            gridViewUsertienda.ShowEditor();
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            // Both contexts are refreshed before the combos and lists are reloaded, so the reloads
            // read refreshed data; the assigned-warehouse filter runs last, after those lists
            // exist.
            controladorTienda.RefrescaContexto();
            controladorPerfil.RefrescaContexto();
            cargaCmbPerfiles();
            CargaUsuarios();
            obtenerPais();
            obtenerZona();
            FiltraBodAsignadas();
            var dialogo = new FrmDialogo();
            // The confirmation shows after all reloads have returned without throwing.
            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._segMsjInfoActualizarCorrect,
                FrmDialogo.ImagenDialogo.EXCLAMACION,
                FrmDialogo.BotonDialogo.ACEPTAR);
        }

        private void gridviewUserSelected_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The focused row is read on every key, but only Enter acts on it; other keys are
            // ignored.
            seg_usuario usrSelected = gridviewUserSelected.GetFocusedRow() as seg_usuario;

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (usrSelected == null) return;
                AsignaUsuariosTienda(usrSelected);

            }
        }
    
        private void gridViewComunicacionSelected_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void gridViewBodegaSelected_KeyPress(object sender, KeyPressEventArgs e)
        {
            inv_bodega bodegaSelected = gridViewBodegaSelected.GetFocusedRow() as inv_bodega;

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (bodegaSelected == null) return;
                AsignaBodegaTienda(bodegaSelected);

            }
        }

        private void gridViewBodegaSelected_RowClick(object sender, RowClickEventArgs e)
        {

            // A single row click assigns the warehouse at once, the same as pressing Enter on it.
            inv_bodega bodegaSelected = gridViewBodegaSelected.GetFocusedRow() as inv_bodega;
            if (bodegaSelected == null) return;
            AsignaBodegaTienda(bodegaSelected);
        }

        private void cmbBodegas_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {
                // With nothing chosen, Enter does nothing; otherwise the edit value is cast to
                // Guid.
                if (cmbBodegas.EditValue == null) return;

                Guid id = (Guid)cmbBodegas.EditValue;

                // The chosen warehouse is looked up in the binding source's list by id; a row
                // whose description is an empty string is never matched, so Enter on it assigns
                // nothing.
                inv_bodega bodSeleccionada = (invbodegaBindingSource.DataSource as List<inv_bodega>).Where(p => p.bod_id_idt == id && !p.bod_descripcion_dsc.Equals("")).FirstOrDefault();

                if (bodSeleccionada == null) return;
                AsignaBodegaTienda(bodSeleccionada);
            }
        }

        private void cmbUsuariosGeneral_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (cmbUsuariosGeneral.EditValue == null) return;
                Guid id = (Guid)cmbUsuariosGeneral.EditValue;

                // Same lookup as for warehouses but without the description filter; an id missing
                // from the list leaves userSelected null and nothing is assigned.
                seg_usuario userSelected = (segusuarioBindingSource.DataSource as List<seg_usuario>).Where(p => p.usr_id_idt == id).FirstOrDefault();

                if (userSelected == null) return;
                AsignaUsuariosTienda(userSelected);


            }
        }

        private void cmbTipoComunicacion_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

       private void gridviewUserSelected_RowClick(object sender, RowClickEventArgs e)
        {
            seg_usuario usrSelected = gridviewUserSelected.GetFocusedRow() as seg_usuario;
            if (usrSelected == null) return;
            AsignaUsuariosTienda(usrSelected);
        }

       #region Eventos para escoger zona
       /// <summary>
       /// Copies the zone color of the lookup's focused row into the color editor.
       /// </summary>
       private void lkeZonaUsuario_EditValueChanged(object sender, EventArgs e)
       {
           try
           {
               Object color = gridViewLkeZonaUsr.GetFocusedRowCellValue("zon_color_clr");
               if (color != null)
               {
                   ClgEdit.RecColor = color.ToString();
               }
               else
               {
                   // A row without a color value falls back to white.
                   ClgEdit.RecColor = "FFFFFF";
               }
           }
           catch
           {
           }
       }
       #endregion

       private void repositoryglkeBodega_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
       {
           // Clearing the lookup leaves NewValue null, which cancels the edit.
           if (e.NewValue == null) { e.Cancel = true; return; }
           Guid idSeleccionado = (Guid)e.NewValue;
                   // If the store already links this warehouse id, the change is cancelled, so the
                   // editor cannot select a warehouse twice for one store.
                   if (segTienda.seg_bodega_tienda
                       .Where(x => x.bod_id_idt == idSeleccionado)
                       .FirstOrDefault() != null)
                   {
                       
                       e.Cancel = true;
                   }
       }

       private void repositoryUserSeleccciona_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
       {
           if (e.NewValue == null) { e.Cancel = true; return; }
           Guid idSeleccionado = (Guid)e.NewValue;
           List<Guid> listaUsr = segTienda.seg_perfil_usuario_tienda.Select(x => x.usr_id_idt).ToList();

               // Same rule for users: an id that already has a profile row in this store cancels
               // the change.
               if (segTienda.seg_perfil_usuario_tienda
                   .Where(x => x.usr_id_idt == idSeleccionado)
                   .FirstOrDefault() != null)
               {

                   e.Cancel = true;
               }
       }

       private void btnEliminarBodega_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
       {

       }

       private void FrmTiendas_FormClosing(object sender, FormClosingEventArgs e)
       {
           // Records in _PermiteCerrar whether the close was not already cancelled by an earlier
           // handler, then cancels the close in every case.
           _PermiteCerrar = !e.Cancel;
           e.Cancel = true;
       }

       private void segtiendacomunicacionBindingSource_CurrentChanged(object sender, EventArgs e)
       {
           // Keeps the value mask in step when the binding source's current item moves.
           seg_tienda_comunicacion com = gridViewComunicacionesGeneral.GetFocusedRow() as seg_tienda_comunicacion;        
           CambiaMascaraValor(com);

       }
       /// <summary>
       /// Finds the row's communication type by id; a type with tmc_correo_boo equal to 1 gets the
       /// email mask, any other value clears the mask. Then the value column is focused and its
       /// editor opened. A null row, an unloaded type list or an unknown type leaves the mask as it
       /// was.
       /// </summary>
       void CambiaMascaraValor(seg_tienda_comunicacion com)
       {
           if (com == null) return;
           if (listaTiposComunicacion == null) return;

           par_tipo_comunicacion tipo = listaTiposComunicacion.Where(t => t.tcm_id_idt == com.tcm_id_idt).FirstOrDefault();

           if (tipo != null)
           {
               if (tipo.tmc_correo_boo == 1)
               {
                   MascarasUtil.AplicaMascaraCorreo(edtDescripcionComunicacion); 
               }
               else
               {
                   edtDescripcionComunicacion.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
               }
               gridViewComunicacionesGeneral.FocusedColumn = griColumnValor;
               gridViewComunicacionesGeneral.ShowEditor();
           }
       }

       private void cbmTipoComunicacion_EditValueChanged(object sender, EventArgs e)
       {

           // Closing the editor first commits the newly chosen type to the row, so the lookup
           // below reads the new tcm_id_idt rather than the old one.
           gridViewComunicacionesGeneral.CloseEditor();
           seg_tienda_comunicacion com = gridViewComunicacionesGeneral.GetFocusedRow() as seg_tienda_comunicacion;
           CambiaMascaraValor(com);
           
       }

       private void gridViewComunicacionesGeneral_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
       {
           // Moving between rows re-applies the mask for the newly focused row's type.
           seg_tienda_comunicacion com = gridViewComunicacionesGeneral.GetFocusedRow() as seg_tienda_comunicacion;
           CambiaMascaraValor(com);
       }

       private void gridLookUpEdit1_EditValueChanged(object sender, EventArgs e)
       {

       }

       private void cmbPais_EnabledChanged(object sender, EventArgs e)
       {

       }

       #region region Zonas-Paises

       private void cmbPais_EditValueChanged(object sender, EventArgs e)
       {
           // A cleared country passes Guid.Empty to ListaZonas instead of null, and the zone list
           // is rebound to whatever it returns.
           Guid pais = cmbPais.EditValue != null ? (Guid)cmbPais.EditValue : Guid.Empty;
           zonzonageograficaBindingSource.DataSource = controladorTienda.ListaZonas(pais);
           // Focus moves to the zone lookup so a zone can be picked next.
           glkZona.Focus();
       }
        #endregion

       private void lblHNNombreComercial_Click(object sender, EventArgs e)
       {

       }
    }
}
