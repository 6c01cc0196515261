/*
 * Drives the store maintenance form's actions. Selecting a store in the list loads that seg_tienda
 * into segTienda and fills the editors and the communication, user-profile, tax and warehouse
 * views. Creating a store clears the form, asks controladorTienda for a fresh entity and sets
 * CreaNuevaTienda. Saving runs a chain of checks before Guardar. Communications, user profiles,
 * permissions and warehouses are edited on the in-memory entity graph, while deletes of stored
 * rows go through controladorTienda. The Honduran tax section is marked required, cleared and
 * validated only when the system country is Honduras.
 */
#region Librerias

using System;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.UI.Compartido;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

#endregion

namespace PuntoVentas.UI
{
    public partial class FrmTiendas : FormularioTabSeguridad
    {
        #region Metodos

        /// <summary>
        /// Returns whether the tax section lets the save continue; a false result stops
        /// btnGuardar_Click before any other check runs.
        /// </summary>
        private bool RevisarInfoImpositivaHN()
        {
            #region Honduras
            // The Honduran tax details apply only in Honduras (its fields are shown and marked
            // there alone); elsewhere the save goes ahead without checking them.
            if (PaisSistema.Pais != PaisEjecutando.Honduras)
            {
                return true;
            }

            // Every field goes through ValorRequerido before the combined test below, so none is
            // skipped by the short-circuit of the || chain.
            ValidacionUtil.ValorRequerido(edtHNCodigo);
            ValidacionUtil.ValorRequerido(edtHNRtn);
            ValidacionUtil.ValorRequerido(edtHNNombreComercial);
            ValidacionUtil.ValorRequerido(edtHNRazon);
            ValidacionUtil.ValorRequerido(memHNDireccion);
            ValidacionUtil.ValorRequerido(edtHNTelefono);
            ValidacionUtil.ValorRequerido(edtHNCorreo);

            if (!ValidacionUtil.TieneValor(edtHNCodigo)
                || !ValidacionUtil.TieneValor(edtHNRtn)
                || !ValidacionUtil.TieneValor(edtHNNombreComercial)
                || !ValidacionUtil.TieneValor(edtHNRazon)
                || !ValidacionUtil.TieneValor(memHNDireccion)
                || !ValidacionUtil.TieneValor(edtHNTelefono)
                || !ValidacionUtil.TieneValor(edtHNCorreo))
            {
                // One warning covers all empty fields, and returning false here means the RTN
                // check is reached only when all seven fields have values.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Advertencia,
                    FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            if (!ValidaRtnHonduras())
            {
                return false;
            }

            #endregion
            return true;
        }

        #region Acciones

        /// <summary>
        ///     Evento que guarda una nueva Tienda
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order and the first failure ends the click; Guardar runs
            // only if ActualizaDatosTienda also returns true.
            if (!RevisarInfoImpositivaHN())
            {
                return;
            }

            if (!ZonaDistrito())
            {
                return;
            }

            if (!Direccion())
            {
                return;
            }

            if (ActualizaDatosTienda())
            {
                Guardar();
            }
        }

        /// <summary>
        ///     Limpia los controles.
        /// </summary>
        private void LimpiarValoresPerfiles()
        {
            // Only the users grid is unbound; the profile combo is reloaded separately by
            // cargaCmbPerfiles.
            grdUsuarios.DataSource = null;
        }

        /// <summary>
        /// Metodo que otorga valores a los controles
        /// </summary>
        private void otorgarValores()
        {
            // The two controls are marked required even when nothing is selected, because the null
            // check comes after.
            ValidacionUtil.ControlRequerido(edtNombre);
            ValidacionUtil.ControlRequerido(cmbPais);
            // The selection replaces segTienda; an item that is not a seg_tienda gives null and
            // leaves the editors showing the previous values.
            segTienda = LstlistaTienda.SelectedItem as seg_tienda;

            if (segTienda == null)
                return;

            ClgEdit.EditValue = segTienda.zon_id_idt;
            edtNombre.Text = segTienda.tda_nombre_nbr;
            cmbPais.EditValue = segTienda.pas_id_pais_idt;
            memDireccion.Text = segTienda.tda_direccion_dsl;
            edtCPostal.Text = segTienda.tda_codigo_postal_cod;
            edtNombreComercial.Text = segTienda.tda_nombre_comercial_nbr;
            // A store with no geographic zone puts Guid.Empty into glkZona rather than null.
            glkZona.EditValue = segTienda.zge_id_idt != null ? segTienda.zge_id_idt : Guid.Empty;

            // When the zone or its color cannot be read, the access throws and the empty catch
            // leaves RecColor as it was.
            try
            {
                ClgEdit.RecColor = segTienda.zon_zona.zon_color_clr.ToString();
            }

            catch
            {

            }

            // Clearing runs before loading because OtorgaValoresComunicacion returns early on an
            // empty collection and AsignarValoresInformacionImpositivaHonduras on a missing
            // record; without it, a store with no phones would show the previous store's rows.
            LimpiarValoresComunicacion();
            LimpiarValoresPerfiles();
            LimpiValoresInfoImpositiva();
            CargarPerfiles();
            cargaCmbPerfiles();
            // The list returned here is not bound, unlike CargaUsuariosInicio, which puts the same
            // call's result into segusuarioBindingSource.
            controladorTienda.CargarUsuariosInicio();
            OtorgaValoresComunicacion();
            AsignarValoresInformacionImpositivaHonduras(segTienda);
            AsignaBodegas();

        }

        /// <summary>
        /// Outside Honduras the tax fields keep their text.
        /// </summary>
        private void LimpiValoresInfoImpositiva()
        {
            if (PaisSistema.Pais != PaisEjecutando.Honduras)
            {
                return;
            }

            edtHNCodigo.Text = string.Empty;
            edtHNCorreo.Text = string.Empty;
            edtHNNombreComercial.Text = string.Empty;
            edtHNRazon.Text = string.Empty;
            edtHNRtn.Text = string.Empty;
            edtHNTelefono.Text = string.Empty;
            memHNDireccion.Text = string.Empty;
        }

        /// <summary>
        /// No country check here, so any store that has a tax record fills the fields, in any
        /// country.
        /// </summary>
        private void AsignarValoresInformacionImpositivaHonduras(seg_tienda tienda)
        {
            // Only the first tax record is shown; with none, the fields keep what
            // LimpiValoresInfoImpositiva left.
            seg_informacion_impositiva_hn informacionImpositiva = tienda.seg_informacion_impositiva_hn.FirstOrDefault();

            if (informacionImpositiva == null)
            {
                return;
            }

            edtHNCodigo.Text = informacionImpositiva.iih_obligado_tributario_cod;
            edtHNRtn.Text = informacionImpositiva.iih_rtn_cod;
            edtHNNombreComercial.Text = informacionImpositiva.iih_nombre_comercial_dsl;
            edtHNRazon.Text = informacionImpositiva.iih_razon_social_dsl;
            memHNDireccion.Text = informacionImpositiva.iih_direccion_dsl;
            edtHNTelefono.Text = informacionImpositiva.iih_telefono_tel;
            edtHNCorreo.Text = informacionImpositiva.iih_correo_dsc;
        }

        /// <summary>
        /// Limpia los valores de los controles de comunicaciones.
        /// </summary>
        private void LimpiarValoresComunicacion()
        {
            // Any exception from unbinding the grid is swallowed.
            try
            {
                gridComunicaciones.DataSource = null;
            }

            catch
            {
                
            }
        }

        /// <summary>
        /// Otorga los valores a los controles de comunicaciones
        /// </summary>
        private void OtorgaValoresComunicacion()
        {
            // ColComunicaciones is set before the checks, so it always refers to the current
            // store's collection even when it is empty and nothing is rebound.
            ColComunicaciones = segTienda.seg_tienda_comunicacion;
            if (ColComunicaciones == null ) { return; }
            if (ColComunicaciones.Count <= 0) { return; }

            // Setting null first forces a rebind even when the same collection is assigned again;
            // the grid is then bound to the collection itself rather than to the binding source.
            segtiendacomunicacionBindingSource.DataSource = null;
            segtiendacomunicacionBindingSource.DataSource = ColComunicaciones;
            gridComunicaciones.DataSource = segtiendacomunicacionBindingSource.DataSource;
            gridComunicaciones.Refresh();
        }

        /// <summary>
        ///     Metodo que limpia los datos @FrmTiendas
        /// </summary>
        private void LstlistaTienda_SelectedValueChanged(object sender, EventArgs e)
        {
            // An unsaved new store is handed to DetachTienda before otorgarValores overwrites
            // segTienda with the selected one, so the half-made store is dropped from the
            // controller.
            if (CreaNuevaTienda)
            {
                controladorTienda.DetachTienda(segTienda);
                CreaNuevaTienda = false;
            }

            otorgarValores();
        }

        /// <summary>
        /// Limpia el formulario
        /// </summary>
        private void LimpiarFormulario()
        {
            // The Honduran tax fields are not touched here; callers clear them with
            // LimpiValoresInfoImpositiva.
            srhTienda.Text = "";
            
            ClgEdit.EditValue = null;
            edtNombre.Text = "";
            edtCPostal.Text = "";
            cmbPais.EditValue = null;
            memDireccion.Text = "";
            grdUsuarios.DataSource = null;
            segtiendacomunicacionBindingSource.DataSource = null;
            segperfilusuariotiendaBindingSource.DataSource = null;
            gridComunicaciones.DataSource = null;
            segbodegatiendaBindingSource.DataSource = null;
        }

        /// <summary>
        /// Metodo que cera una nueva tienda
        /// </summary>
        private void btnAgregarNuevo_Click(object sender, EventArgs e)
        {
            // The order matters: the form and flag are set first, then CreTienda gives the new
            // entity, and only then can AgregaBodegaDefectoTienda attach a warehouse to it.
            LimpiarFormulario();
            LimpiValoresInfoImpositiva();
            CreaNuevaTienda = true;
            segTienda = null;
            segTienda = controladorTienda.CreTienda();
            AgregaBodegaDefectoTienda();
            tbcGeneral.SelectedTabPage = xtraTabPage1;
            edtNombre.Focus();
        }


        /// <summary>
        /// Metodo utilizado para eliminar una tienda
        /// </summary>
        private void eliminarTienda()
        {
            // Deletion needs a loaded store, refuses the main store (IdTiendaPrincipal) and asks
            // for confirmation; a failed delete shows nothing here.
            if (segTienda == null)
                return;

            if (segTienda.tda_id_idt == IdTiendaPrincipal)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._segMsjErrorEliminarTiendaPricipal,
                                      FrmDialogo.ImagenDialogo.Advertencia,
                                      FrmDialogo.BotonDialogo.Aceptar);
                return;
            }


            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._segMsjPregEliminarTienda,
                                      FrmDialogo.ImagenDialogo.Interrogacion,
                                      FrmDialogo.BotonDialogo.SiNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (segTienda != null)
            {
                // The row is identified by table name, the key value as text and the key column
                // name.
                if (EliminaObjeto.EliminarObjeto("seg_tienda", segTienda.tda_id_idt.ToString(), "tda_id_idt"))
                {
                    segTienda = null;
                    LimpiarFormulario();
                    // An empty filter reloads the whole store list without the deleted store.
                    obtieneTienda("");
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                    StringFormsUtil._segMsjInfoTiendaEliminadaCorrect,
                                    FrmDialogo.ImagenDialogo.Informacion);
                }

            }
           
        }

        /// <summary>
        /// Evento que elimina la tienda seleccionada
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            eliminarTienda();
        }

        /// <summary>
        /// Metodo que agrega telefonos,faxes y celulares a una tienda
        /// </summary>
        private void btnAgregarComunicacion_Click(object sender, EventArgs e)
        {
            AsignarComunicacion();
        }

        /// <summary>
        /// Metodo que elimina un telefono/Fax/Celular de una tienda
        /// </summary>
        private void btnBorrarComunicacion_Click(object sender, ButtonPressedEventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._segMsjPregEliminarComTienda,
                                      FrmDialogo.ImagenDialogo.Interrogacion,
                                      FrmDialogo.BotonDialogo.SiNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            EliminarComunicacion();
        }

        /// <summary>
        /// Elimina una comuniacion de la tienda
        /// </summary>
        private void EliminarComunicacion()
        {
            // A new store's communications were never stored, so they are only removed from
            // memory; for an existing store, memory is changed only after
            // controladorTienda.EliminarComunicacion succeeds.
            var tiendacomuniacion = gridViewComunicacionesGeneral.GetFocusedRow() as seg_tienda_comunicacion;

            if (CreaNuevaTienda)
            {
                segtiendacomunicacionBindingSource.Remove(tiendacomuniacion);
                segTienda.seg_tienda_comunicacion.Remove(tiendacomuniacion);
                // If the last row was removed, OtorgaValoresComunicacion returns early, so the
                // grid is rebound directly to the collection to make the row disappear.
                OtorgaValoresComunicacion();
                gridComunicaciones.DataSource = null;
                gridComunicaciones.DataSource = segTienda.seg_tienda_comunicacion;
                return;
            }

            if (controladorTienda.EliminarComunicacion(segTienda, tiendacomuniacion))
            {
                segtiendacomunicacionBindingSource.Remove(tiendacomuniacion);
                segTienda.seg_tienda_comunicacion.Remove(tiendacomuniacion);
                OtorgaValoresComunicacion();
                gridComunicaciones.DataSource = null;
                gridComunicaciones.DataSource = segTienda.seg_tienda_comunicacion;
            }
        }

        /// <summary>
        /// Carga el combo de perfiles
        /// </summary>
        private void cargaCmbPerfiles()
        {
            // segperfilBindingSource keeps this list; btnPerfil_ButtonClick later reads it back as
            // a List<seg_perfil> to find profile names.
            var ListaPerfiles = controladorPerfil.ObtenerDatosActivos();
            segperfilBindingSource.DataSource = null;
            segperfilBindingSource.DataSource = ListaPerfiles;
            cmbPerfilUser.DataSource = null;
            cmbPerfilUser.DataSource = segperfilBindingSource.DataSource;

            grdViewPerfUsr.RefreshData();
        }

        /// <summary>
        /// Left empty; changing the communication type does nothing here.
        /// </summary>
        private void cmbTipoComunicacion_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event que cambia el color de los registros de la tabla
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // For the zone color column, the stored hex text is prefixed with '#', so "FF0000"
            // becomes "#FF0000" and the cell is filled red; Handled stops the default drawing, and
            // a null value gets default drawing.
            var r = e.Bounds;

            if (e.Column.FieldName == "seg_usuario.zon_zona.zon_color_clr")
            {
                if (e.CellValue == null)
                    return;
                using (Brush backgroundBrush = new SolidBrush(ColorTranslator.FromHtml("#" + e.CellValue)))
                    e.Graphics.FillRectangle(backgroundBrush, r);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Metodo que mmuestra ocultar el texto de la zona
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The hex text is hidden so only the painted color shows in the cell.
            if (e.Column.FieldName == "seg_usuario.zon_zona.zon_color_clr")
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        ///     Método ejecutado al darle clic sobre el botón Eliminar Registro de un determinado Usuario Administrador.
        /// </summary>
        private void btnEliminarUsuario_Click(object sender, EventArgs e)
        {
            // The profile row and a copied list of its permissions go to the controller, and the
            // grid is rebound to the store's collection only when the delete succeeds.
            seg_perfil_usuario_tienda perfilUsuario = gridViewUsertienda.GetFocusedRow() as seg_perfil_usuario_tienda;

            if (perfilUsuario == null)
                return;

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._segMsjPregEliminarUsrTienda,
                                      FrmDialogo.ImagenDialogo.Interrogacion,
                                      FrmDialogo.BotonDialogo.SiNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            // The focused row was checked above, so a user row is selected here.
            if (controladorTienda.EliminarUsuario(perfilUsuario, perfilUsuario.seg_permiso_usuario_tienda.ToList()))
            {
                // Rebinding through null makes the grid reread the store's collection after the
                // row is gone.
                grdUsuarios.DataSource = null;
                grdUsuarios.DataSource = segTienda.seg_perfil_usuario_tienda;
                gridViewUsertienda.RefreshData();
            }
        }

        /// <summary>
        /// Evento sobre el boton de editar perfiles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPerfil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Guid idPerfil = Guid.Empty;
            Guid idPerfilUsrTienda = Guid.Empty;
            var perfilUsuario = gridViewUsertienda.GetFocusedRow() as seg_perfil_usuario_tienda;

            // Both casts assume a focused row, so an empty user grid returns before them.
            if (perfilUsuario == null)
                return;

            // The unboxing casts need Guid values in both cells of the focused row.
            idPerfil = (Guid)gridViewUsertienda.GetFocusedRowCellValue("pfl_id_idt");
            idPerfilUsrTienda = (Guid) gridViewUsertienda.GetFocusedRowCellValue("put_id_idt");

            // The profile name is looked up in the loaded list of active profiles; a profile not
            // among them yields no name.
            var frmEditaPerfil = new FrmEditaPerfil(idPerfil,
                                           segTienda.tda_id_idt,
                                           idPerfilUsrTienda,
                                           perfilUsuario.seg_permiso_usuario_tienda.ToList())
            {
                _usuario = controladorTienda.UsuarioPorID(perfilUsuario.usr_id_idt).usr_nombre_nbr,
                _perfil =
                    (segperfilBindingSource.DataSource as List<seg_perfil>).Where(p => p.pfl_id_idt == idPerfil).
                    Select(p => p.pfl_nombre_nbr).FirstOrDefault()
            };

            // The dialog is modal, and permissions change only when it closes with OK.
            frmEditaPerfil.ShowDialog();

            if (frmEditaPerfil.DialogResult == DialogResult.OK)
            {
                // The old permissions are compared with the dialog's list by the pair (per_id_idt,
                // fun_id_idt): a pair missing from the dialog is detached, a pair in both is
                // dropped from the dialog list, and what remains is new. Example: old {A,B},
                // dialog {B,C}: A is detached, B is dropped, C is added below.
                var MismosPermisos = perfilUsuario.seg_permiso_usuario_tienda.ToList();
                int cantidadPermisosRegistros = perfilUsuario.seg_permiso_usuario_tienda.Count;

                // The loop count is fixed before any detach, and each pass takes and then removes
                // the front item of the snapshot, not of the live collection.
                for (int i = 0; i < cantidadPermisosRegistros; i++)
                {
                    //Obtengo elItem
                    var item = MismosPermisos.FirstOrDefault();

                    //Comprobar si la lista que cargo del FrmEditarPerfil tiene este item, si no lo tiene hay que eliminarlo.
                    if (frmEditaPerfil.listaPermisos.Where(x => x.per_id_idt == item.per_id_idt && x.fun_id_idt == item.fun_id_idt).FirstOrDefault() == null)
                    {
                        //eliminar de contexto y de lista.
                        controladorTienda.detachPermiso(perfilUsuario.seg_permiso_usuario_tienda.Where(x => x.per_id_idt == item.per_id_idt && x.fun_id_idt == item.fun_id_idt).FirstOrDefault());
                    }
                    else
                    {
                        //Hay que eliminar el permiso de la lista que utilicé en el FrmEditarPerfil ya que no se realizaron cambios en este perfil.
                        frmEditaPerfil.listaPermisos.Remove(frmEditaPerfil.listaPermisos.Where(x => x.per_id_idt == item.per_id_idt && x.fun_id_idt == item.fun_id_idt).FirstOrDefault());
                    }

                    //eliminar el permiso de la lista que utilicé para comparar.
                    MismosPermisos.Remove(item);
                }

                // After the loop only pairs that did not exist before are left in the dialog list.
                if (frmEditaPerfil.listaPermisos.Count > 0)
                {
                    foreach (var item in frmEditaPerfil.listaPermisos)
                    {
                        // Each new permission copies the function, permission and profile-store
                        // ids from the dialog's item and is added to the profile's collection.
                        seg_permiso_usuario_tienda tmpPermiso = controladorTienda.CrearPermiso();
                        tmpPermiso.fun_id_idt = item.fun_id_idt;
                        tmpPermiso.per_id_idt = item.per_id_idt;
                        tmpPermiso.put_id_idt = item.put_id_idt;
                        perfilUsuario.seg_permiso_usuario_tienda.Add(tmpPermiso);
                    }                 
                }
            }
        }

        /// <summary>
        /// Left empty; changing the user combo does nothing here.
        /// </summary>
        private void cmbUsuariosGeneral_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Agrega el usuario por defecto al seleccionar una tienda
        /// </summary>
        private void AgregarUsuarioDefectoTienda()
        {
            // The first user in segusuarioBindingSource not yet linked to this store is added;
            // when every listed user is linked, nothing happens.
            List<Guid> IdsUSrs = segTienda.seg_perfil_usuario_tienda.Select(x => x.usr_id_idt).ToList();
            var usuario = (segusuarioBindingSource.DataSource as List<seg_usuario>).Where(x => !IdsUSrs.Contains(x.usr_id_idt)).FirstOrDefault();
            if(usuario == null){ return;}
            
            AsignaUsuariosTienda(usuario);
            if (usuario.seg_bodega_usuario != null)
            {
                // A user with no warehouse link for this store gets the store's first warehouse as
                // principal.
                if (usuario.seg_bodega_usuario.Where(x => x.tda_id_idt == segTienda.tda_id_idt).ToList().Count == 0)
                {
                    AsignarBodegaDefectoUsuario(usuario);
                    return;
                }

                // With exactly one link for this store, that link is made principal; with two or
                // more, none is changed.
                if (usuario.seg_bodega_usuario.Where(x => x.tda_id_idt == segTienda.tda_id_idt).ToList().Count == 1)
                {
                    usuario.seg_bodega_usuario.Where(x => x.tda_id_idt == segTienda.tda_id_idt).FirstOrDefault().bus_principal_boo = 1;
                }
            }
            else
            {
                AsignarBodegaDefectoUsuario(usuario);
            }
        }

        /// <summary>
        /// The new link points to the store's first warehouse and is marked principal with 1.
        /// </summary>
        private void AsignarBodegaDefectoUsuario(seg_usuario user)
        {
            seg_bodega_usuario bodegaUsuario = controladorTienda.CreaBodegaUsr();
            bodegaUsuario.tda_id_idt = segTienda.tda_id_idt;
            bodegaUsuario.bod_id_idt = segTienda.seg_bodega_tienda.FirstOrDefault().bod_id_idt;
            bodegaUsuario.seg_usuario = user;
            bodegaUsuario.bus_principal_boo = 1;
            user.seg_bodega_usuario.Add(bodegaUsuario);
        }

        /// <summary>
        /// Boton para agregar un usuario.
        /// </summary>
        private void btnAgregarUsuarioTienda_Click(object sender, EventArgs e)
        {
            // This count only decides whether to warn; the user actually added comes from
            // segusuarioBindingSource in AgregarUsuarioDefectoTienda.
            if (controladorTienda.CargaUsuarios(segTienda).Count == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._segMsjAlertTodosUsrsAsigTienda,
                                      FrmDialogo.ImagenDialogo.Advertencia,
                                      FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            AgregarUsuarioDefectoTienda();
        }

        private void segperfilusuariotiendaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metodo utilizado para que cargar los datos a la hora de abrir el formulario
        /// </summary>
        public void FrmTiendas_Shown(object sender, EventArgs e)
        {
            // The zone, store, country and communication-type lists load before otorgarValores
            // fills the editors from the selection, and the user list must be bound before
            // AgregarUsuarioDefectoTienda can pick from it.
            obtenerZona();
            obtieneTienda("");
            obtenerPais();
            CargarTiposComunicaciones();
            otorgarValores();
            CargaUsuariosInicio();
            cargaCmbPerfiles();
            AsignaBodegas();
            // This binds the same controller result as CargaBods.
            FiltraBodAsignadas();
            MarcarCamposRequeridosHonduras();

            // The helper receives the add, is-new and delete callbacks together with the
            // controller's context; ForzarBorradoPropio is set after construction.
            var lineGridCol = new AgregadoLineaGrid(gridComunicaciones, AsignarComunicacion, EsNuevaComunicacion, EliminarComunicacion, controladorTienda.entidades);
            lineGridCol.ForzarBorradoPropio = true;
        }

        /// <summary>
        /// The required marks and the email mask apply only in Honduras, matching the country check
        /// in RevisarInfoImpositivaHN.
        /// </summary>
        private void MarcarCamposRequeridosHonduras()
        {
            if (PaisSistema.Pais != PaisEjecutando.Honduras)
            {
                return;
            }

            ValidacionUtil.ControlRequerido(edtHNCodigo);
            ValidacionUtil.ControlRequerido(edtHNRtn);
            ValidacionUtil.ControlRequerido(edtHNNombreComercial);
            ValidacionUtil.ControlRequerido(edtHNRazon);
            ValidacionUtil.ControlRequerido(memHNDireccion);
            ValidacionUtil.ControlRequerido(edtHNTelefono);
            ValidacionUtil.ControlRequerido(edtHNCorreo);
            MascarasUtil.AplicaMascaraCorreo(edtHNCorreo);
        }

        /// <summary>
        /// A row counts as new only when its id is Guid.Empty and its text is empty or the default
        /// placeholder; no focused row gives false.
        /// </summary>
        private bool EsNuevaComunicacion()
        {
            var com = gridViewComunicacionesGeneral.GetFocusedRow() as seg_tienda_comunicacion;
            return com != null
                       ? com.tdc_id_idt == Guid.Empty && (String.IsNullOrEmpty(com.tdc_comunicacin_dsl) ||
                                                           com.tdc_comunicacin_dsl == StringFormsUtil._segValDefaultNuevaComTienda)
                       : false;
        }

        private void CargaUsuariosInicio()
        {
            segusuarioBindingSource.DataSource = controladorTienda.CargarUsuariosInicio();
        }

        private void AsignaBodegas()
        {
            // ToList binds a copied list, so warehouses added to the collection later show only
            // after another call.
            segbodegatiendaBindingSource.DataSource = segTienda.seg_bodega_tienda.ToList();
        }

        private void FiltraBodAsignadas()
        {
            invbodegaBindingSource.DataSource = controladorTienda.CargaBodegas();
        }

        private void CargaBods()
        {
            invbodegaBindingSource.DataSource = controladorTienda.CargaBodegas();
        }

        /// <summary>
        /// The default warehouse is added before the grid view rereads its data.
        /// </summary>
        private void btnAgregarBodega_Click(object sender, EventArgs e)
        {
            AgregaBodegaDefectoTienda();
            grdViewBodegas.RefreshData();
        }

        #endregion

        #endregion

    }
}
