/*
 * Manages user profiles: a CtrlPerfil controller loads profiles into one binding source that feeds
 * both the profile list and the "based on" lookup. Selecting a profile copies its fields and
 * permission template into the editors and the checkbox tree, and AsignaValores writes the editors
 * back into the current entity before a search, selection change, add or save moves elsewhere.
 * Saving checks for empty and duplicate names, asks before replacing permissions, persists through
 * the controller, reloads the list and reselects the item. The actualizando and agregando flags
 * stop event handlers from reacting while the code sets controls itself.
 */
#region Librerias y Namespaces

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Properties;
using PuntoVentas.UI.Compartido;
using PuntoVentas.UI.Util;

#endregion

namespace PuntoVentas.UI
{
    public partial class frmPerfiles : FormularioTabSeguridad
    {
        #region Atributos

        /// <summary>
        /// Replaced by each ObtieneLista call, and each replacement's entidades context is added to
        /// contextos.
        /// </summary>
        private CtrlPerfil control = new CtrlPerfil();
        private CtrlArbolPermisos ArbolPermisos = new CtrlArbolPermisos();
        /// <summary>
        /// The entity the editors currently show; AsignaValores writes into it. It stays null until
        /// a profile is selected or added.
        /// </summary>
        private seg_perfil perfil_actual = null;
        private String _PermisosModificados = Guid.NewGuid().ToString();
        /// <summary>
        /// True while OtorgaValores fills the editors, so that setting cmbBasadoEn does not copy
        /// another profile's permissions over the tree.
        /// </summary>
        private bool actualizando = false;
        /// <summary>
        /// True while AgregarPerfil_Click selects the new item, so the list's selection handler
        /// does not run in the middle of the add.
        /// </summary>
        private bool agregando = false;
        /// <summary>
        /// Set by AsignaValores when the tree differs from the profile's stored template; Guardar
        /// uses it to decide whether to ask and rewrite the template.
        /// </summary>
        private bool modificoPermisos = false;

        #endregion

        #region Inicializacion

        public frmPerfiles(FrmSeguridad seguridad) : base(seguridad)
        {
            // The tree is built before the list is loaded, so OtorgaValores has nodes to check
            // when the first profile becomes current.
            InitializeComponent();
            AsignarTextosAControles();
            OnPermisoCambiado += PermisoCambiado;
            LlenaArbolPermiso();
            ObtieneLista();
            cargarControles();

            contextos.Add(control.entidades);
            // The base form receives ActualizaContexto, which copies the editor values into
            // perfil_actual.
            EjecutaFuncionPrevia = ActualizaContexto;
            InicializarControles();
        }

        private void cargarControles()
        {
            ListaEstilo.EstiloLinea(lstListaPerfil);
            ValidacionUtil.PintarLineas(gridLookUpEdit1View);
        }

        #endregion

        #region "Aplicando permisos"

        /// <summary>
        /// Enables or disables every editing control together. The unlock button stays usable, and
        /// only its icon is refreshed through Seguridad.
        /// </summary>
        private void PermisoCambiado(bool permiso)
        {
            btnAgregarPerfil.Enabled = permiso;
            btnGuardarPerfil.Enabled = permiso;
            btnEliminarPerfil.Enabled = permiso;
            trvArbolPerfiles.Enabled = permiso;
            srhBuscaPerfil.Enabled = permiso;
            edtNombrePerfil.Enabled = permiso;
            cmbBasadoEn.Enabled = permiso;
            chkActivo.Enabled = permiso;
            memDescripcion.Enabled = permiso;
            lstListaPerfil.Enabled = permiso;
            pnlPrincipal.Enabled = permiso;

            if (Seguridad != null)
            {
                Seguridad.ActualizarIconoBoton(btnDesbloquearConfiguracion);
            }
        }


        #endregion

        #region Metodos Locales

        /// <summary>
        /// A new controller starts with a fresh context, so edits still pending in the old one are
        /// not carried into the reloaded list. An empty criterio is passed straight to
        /// ObtenerDatos.
        /// </summary>
        private void ObtieneLista(string criterio = "")
        {
            control = new CtrlPerfil();
            contextos.Add(control.entidades);
            segperfilBindingSource.DataSource = control.ObtenerDatos(criterio);
        }

        /// <summary>
        /// Does nothing when the binding source has no current item. pfl_estado_boo is a byte here,
        /// so 1 shows as checked and 0 as unchecked.
        /// </summary>
        private void OtorgaValores()
        {
            seg_perfil curSeg = segperfilBindingSource.Current as seg_perfil;
            if (curSeg != null)
            {
                actualizando = true;
                edtNombrePerfil.Text = curSeg.pfl_nombre_nbr;
                chkActivo.Checked = Convert.ToBoolean(curSeg.pfl_estado_boo);
                memDescripcion.Text = curSeg.pfl_descripcion_dsc;
                cmbBasadoEn.EditValue = curSeg.pfl_perfil_origen_idt;

                // The tree is checked from the profile's own stored template, not from the profile
                // named in cmbBasadoEn.
                ArbolPermisos.OtorgaPermisosArbol(curSeg.seg_plantilla_perfil.ToList(), trvArbolPerfiles, control);

                edtNombrePerfil.ControlRequerido();

                actualizando = false;
            }
        }

        private void EdbuscaPerfil_EditValueChanged(object sender, EventArgs e)
        {
            // Pending editor values are stored first. If the controller reports modified entities,
            // the same controller is queried again so the unsaved changes survive; otherwise a
            // fresh controller is created.
            AsignaValores();
            if (modificaronPermisos())
                segperfilBindingSource.DataSource = control.ObtenerDatos(srhBuscaPerfil.Text);
            else
                ObtieneLista(srhBuscaPerfil.Text);
        }

        private void LstlistaPerfil_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!agregando && segperfilBindingSource.Current != null)
            {
                AsignaValores();
                perfil_actual = segperfilBindingSource.Current as seg_perfil;
                OtorgaValores();
            }
        }

        #endregion

        #region Arbol de Permisos

        /// <summary>
        /// Profiles show only the functions the license allows. Minimarket keeps access levels up
        /// to 3 and Restaurante up to 5, and other editions keep all. For example, a level-4
        /// function appears under Restaurante but not under Minimarket.
        /// </summary>
        private void LlenaArbolPermiso()
        {
            foreach (seg_permiso_funcionalidad permiso in control.ObtienePermisosPorFuncionalidad())
            {
                 if (VersionPV7.VersionLic != Versiones.PuntoVentaMinimarket || (int)VersionPV7.NivelAccesoVersion(permiso.seg_funcionalidad.fun_nivel_acceso_cte) <= 3) 
                 {
                     if (VersionPV7.VersionLic != Versiones.Restaurante || (int)VersionPV7.NivelAccesoVersion(permiso.seg_funcionalidad.fun_nivel_acceso_cte) <= 5) 
                     {
                        ArbolPermisos.AgregaFuncionArbol(permiso.seg_funcionalidad, trvArbolPerfiles);
                        ArbolPermisos.AgregaPermisoArbol(permiso, trvArbolPerfiles);
                     }
                }
            }
            trvArbolPerfiles.Columns[0].SortOrder = SortOrder.Ascending;
            trvArbolPerfiles.ExpandAll();
        }

        #endregion

        #region Agregar, Guardar y Eliminar

        /// <summary>
        /// The order matters. The previous profile's edits are stored before perfil_actual changes,
        /// the new entity gets its defaults after it is added, and then it is shown. The final
        /// AsignaValores writes the editors and tree into the new entity.
        /// </summary>
        private void AgregarPerfil_Click(object sender, EventArgs e)
        {
            agregando = true;

            AsignaValores();
            seg_perfil nuevo = control.AgregaPerfil();
            segperfilBindingSource.Add(nuevo);

            nuevo.pfl_nombre_nbr = StringFormsUtil._segValDefaultNuevoPerf;
            nuevo.pfl_estado_boo = 1;

            // The list is bound to segperfilBindingSource, so selecting the item makes it Current,
            // and OtorgaValores reads Current.
            lstListaPerfil.SelectedItem = nuevo;
            OtorgaValores();
            perfil_actual = nuevo;
            AsignaValores();

            agregando = false;
        }

        /// <summary>
        /// The message and the refresh of FrmTiendas.controladorPerfil happen only when
        /// ModificaPerfil reports success.
        /// </summary>
        private void GuardaPerfil()
        {
            if (control.ModificaPerfil())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente);
                FrmTiendas.controladorPerfil.RefrescaContexto();
            }
        }

        /// <summary>
        /// Assumes DataSource holds a List&lt;seg_perfil&gt;. The first profile whose trimmed name
        /// is empty is selected and its name editor highlighted.
        /// </summary>
        private bool valoresValidos()
        {
            List<seg_perfil> perfiles = segperfilBindingSource.DataSource as List<seg_perfil>;
            foreach (seg_perfil curlstItem in perfiles)
            {
                if (curlstItem.pfl_nombre_nbr.Trim().Length == 0)
                {
                    lstListaPerfil.SelectedItem = curlstItem;
                    edtNombrePerfil.ResaltaControl();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Names are compared trimmed and upper-cased across profiles with different ids, so "
        /// Caja" and "CAJA " clash. Any exception during the comparison also counts as a duplicate,
        /// which blocks the save.
        /// </summary>
        private bool nombreDuplicado()
        {
            var perfs = segperfilBindingSource.DataSource as List<seg_perfil>;
            foreach (var p in perfs)
            {
                try
                {
                    int duplicados = (from a in perfs.Where(a => a.pfl_id_idt != p.pfl_id_idt && a.pfl_nombre_nbr.Trim().ToUpper() == p.pfl_nombre_nbr.Trim().ToUpper()).ToList() select a).Count();
                    if (duplicados >= 1)
                    {
                        lstListaPerfil.SelectedItem = p;
                        edtNombrePerfil.ValorRequerido();
                        return true;
                    }
                }
                catch
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// A cmbBasadoEn value that is not a Guid is stored as null, and the checkbox is stored as
        /// 1 or 0. When only the permissions changed, the entity would still be Unchanged, so it is
        /// forced to Modified so that the save includes it.
        /// </summary>
        private void AsignaValores()
        {
            if (perfil_actual != null)
            {
                perfil_actual.pfl_nombre_nbr = edtNombrePerfil.Text;
                perfil_actual.pfl_perfil_origen_idt = cmbBasadoEn.EditValue as Guid?;
                perfil_actual.pfl_estado_boo = Convert.ToByte(chkActivo.Checked);

                modificoPermisos = control.ModificoPermisos(perfil_actual, ArbolPermisos.ObtenerPermisosArbol(trvArbolPerfiles.Nodes,new List<seg_plantilla_perfil>(), control, perfil_actual));

                perfil_actual.pfl_descripcion_dsc = memDescripcion.Text;

                var res = control.entidades.Entry(perfil_actual);

                if (modificoPermisos && (res.State == EntityState.Unchanged))
                    res.State = EntityState.Modified;
            }
        }

        /// <summary>
        /// Resets the editors to an empty profile that is marked active, with no permissions
        /// checked.
        /// </summary>
        private void LimpiaFormulario()
        {
            edtNombrePerfil.Text = StringFormsUtil._genVacio;
            cmbBasadoEn.EditValue = null;
            chkActivo.Checked = true;
            memDescripcion.Text = StringFormsUtil._genVacio;

            trvArbolPerfiles.Nodes.UncheckAllNodes();
        }

        

        /// <summary>
        /// Always returns true after copying the editor values into the current entity.
        /// </summary>
        public bool ActualizaContexto()
        {
            AsignaValores();
            return true;
        }

        /// <summary>
        /// Empty names are checked first, and duplicates only when every name is filled in. Each
        /// failure shows its own error dialog and returns false.
        /// </summary>
        private bool fmrValidado()
        {
            if (valoresValidos())
                if (nombreDuplicado())
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil.SegMsjValoresDuplicados,
                                          FrmDialogo.ImagenDialogo.Error);
                    return false;
                }
                else
                    return true;

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                                  FrmDialogo.ImagenDialogo.Error);
            return false;
        }

        /// <summary>
        /// Saving without permission changes needs no confirmation. If the user declines the
        /// permissions question, nothing is saved, including plain field edits, and
        /// modificoPermisos stays set.
        /// </summary>
        public override bool Guardar()
        {
            if (!fmrValidado()) return false;

            DialogResult res;

            if (modificoPermisos)
            {
                res = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregModificarPermisosPerf,
                             FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
            }
            else
            {
                res = DialogResult.Yes;
            }

            if (res == DialogResult.Yes)
            {
                perfil_actual.pfl_descripcion_dsc = memDescripcion.Text;

                if (modificoPermisos)
                {
                    
                    control.GuardaPlantillaPerfil(perfil_actual, ArbolPermisos.ObtenerPermisosArbol(trvArbolPerfiles.Nodes, new List<seg_plantilla_perfil>(), control, perfil_actual));
                }

                // The selection is remembered because ObtieneLista replaces the list's data
                // source, and the code then tries to select the same item again.
                Object curPerfil = lstListaPerfil.SelectedItem;
                GuardaPerfil();
                ObtieneLista(srhBuscaPerfil.Text);
                lstListaPerfil.SelectedItem = curPerfil;

                modificoPermisos = false;

                return true;
            }
            return false;
        }

        private void guardarPerfil_Click(object sender, EventArgs e)
        {
            // Editors are copied into the entity first, so Guardar validates the latest values and
            // sees an up-to-date modificoPermisos.
            ActualizaContexto();
            Guardar();
        }

        /// <summary>
        /// True when the controller's context has any pending modified entities.
        /// </summary>
        private bool modificaronPermisos()
        {
            return control.obtenerEntidadesModificadas().Count > 0;
        }

        /// <summary>
        /// Only a user's change copies the chosen profile's permissions into the tree. The copied
        /// checks reach the entity on the next AsignaValores.
        /// </summary>
        private void CmbBasadoEn_EditValueChanged(object sender, EventArgs e)
        {
            if (!actualizando)
                CopiarEstructura(cmbBasadoEn.EditValue as Guid?);
        }

        private void CopiarEstructura(Guid? id_perfil)
        {
            if (id_perfil.HasValue)
                ArbolPermisos.OtorgaPermisosArbol(id_perfil.Value, trvArbolPerfiles, control);
        }

        private void eliminarPerfil_Click(object sender, EventArgs e)
        {
            EliminaPerfil();
        }

        /// <summary>
        /// A saved profile (one with a non-empty id) is deleted only when no user-store assignment
        /// points to it. Otherwise each assigned user is listed once, grouped by usr_id_idt, in the
        /// error dialog. An unsaved profile is only removed from the list.
        /// </summary>
        private void EliminaPerfil()
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregEliminarPerf,
                                      FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                if (perfil_actual.pfl_id_idt != Guid.Empty)
                {
                    if (perfil_actual.seg_perfil_usuario_tienda.Count <= 0)
                    {
                        control.EliminarPerfil(perfil_actual);
                        segperfilBindingSource.Remove(perfil_actual);
                        ObtieneLista(srhBuscaPerfil.Text);
                    }
                    else
                    {
                        string msjUs = StringFormsUtil._genVacio;
                        foreach (seg_perfil_usuario_tienda sputd in perfil_actual.seg_perfil_usuario_tienda.GroupBy(p => p.usr_id_idt).Select(o => o.First()).ToList())
                        {
                            msjUs = (msjUs + sputd.seg_usuario.usr_nombre_nbr + Environment.NewLine);
                        }
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjErrorPerfEliminadoIncorrect,
                                              FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Unlock, msjUs);
                    }
                }
                else
                {
                    segperfilBindingSource.Remove(perfil_actual);
                }
            }
        }

        private void frmPerfiles_Shown(object sender, EventArgs e)
        {
            srhBuscaPerfil.Focus();
            // Assumes the tree has at least one root node.
            trvArbolPerfiles.FocusedNode = trvArbolPerfiles.Nodes[0];
        }

        /// <summary>
        /// A node that becomes indeterminate is forced to checked together with all its children.
        /// Each ancestor is then recomputed from its direct children. For example, a parent with 3
        /// children of which 2 are checked becomes indeterminate.
        /// </summary>
        private void trvArbolPerfiles_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (e.Node.CheckState == CheckState.Indeterminate)
            {
                e.Node.CheckState = CheckState.Checked;
                e.Node.CheckAll();
            }
           
            for (TreeListNode tln = e.Node.ParentNode; tln != null; tln = tln.ParentNode)
            {
                int nodeCount = tln.Nodes.Count;
                if (tln.Nodes.Where(n => n.CheckState == CheckState.Checked).Count() == nodeCount)
                {
                    tln.CheckState = CheckState.Checked;
                }
                else if ( tln.Nodes.Where(n => n.CheckState == CheckState.Unchecked).Count() == nodeCount) 
                {
                    tln.CheckState = CheckState.Unchecked;
                }
                else
                {
                    tln.CheckState = CheckState.Indeterminate;
                }
           }
        }

        /// <summary>
        /// Toggles the security lock through the owning security form, when there is one.
        /// </summary>
        private void btnDesbloquearConfiguracion_Click(object sender, EventArgs e)
        {
            if (Seguridad != null)
            {
                Seguridad.SwitchSeguridad();
            }
        }

        private void frmPerfiles_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        #endregion

        #region Otros

        /// <summary>
        /// These texts replace the literal captions and tooltips set in InitializeComponent.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarPerfil.ToolTip = StringFormsUtil._segTooltipBtnAgregarPerf;
            btnGuardarPerfil.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminarPerfil.ToolTip = StringFormsUtil._segTooltipBtnEliminarPerf;

            srhBuscaPerfil.ToolTip = StringFormsUtil._segTooltipSrhBuscarPerf;
            lstListaPerfil.ToolTip = StringFormsUtil._segTooltipLstPerf;
            edtNombrePerfil.ToolTip = StringFormsUtil._segTooltipEdtNombrePerf;
            cmbBasadoEn.ToolTip = StringFormsUtil._segTooltipCmbBasadoPerf;
            chkActivo.ToolTip = StringFormsUtil._segTooltipChkEstadoPerf;
            memDescripcion.ToolTip = StringFormsUtil._segTooltipMemDescPerf;
            treeListColumn1.ToolTip = StringFormsUtil._segTooltipTreePermPerf;

            srhBuscaPerfil.Properties.NullValuePrompt = StringFormsUtil._segNvpSrhBuscarPerf;

            labelControl1.Text = StringFormsUtil._segLblNombrePerf;
            labelControl2.Text = StringFormsUtil._segLblBasadoPerf;
            labelControl3.Text = StringFormsUtil._segLblDescPerf;

            btnAgregarPerfil.Text = StringFormsUtil._genTextoBotonNuevo;
            btnEliminarPerfil.Text = StringFormsUtil._genTextoBotonEliminar;
            btnGuardarPerfil.Text = StringFormsUtil._genTextoBotonGuardar;
        }

        private void InicializarControles()
        {
            edtNombrePerfil.ControlRequerido();
            cmbBasadoEn.MejorTamanoColumna();
        }

        /// <summary>
        /// Every close request is cancelled here. _PermiteCerrar records whether the close was
        /// still allowed before this handler cancelled it.
        /// </summary>
        private void frmPerfiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            _PermiteCerrar = !e.Cancel;
            e.Cancel = true;
        }

        #endregion
    }
}
