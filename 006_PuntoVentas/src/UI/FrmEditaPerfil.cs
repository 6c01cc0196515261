/*
 * Lets the user edit one user's permissions in a store through a checkbox tree, optionally
 * starting from an existing profile's permissions. On Load it binds the profile list to the
 * lookup, builds the tree of functionalities and permissions allowed by the current license, then
 * marks the boxes from the permission list given to the constructor. Picking a profile in the
 * lookup re-marks the tree from that profile. Accept turns the checked nodes into template entries
 * for idPerfil, saves them for idPut through the shared profile controller, and keeps the returned
 * list in listaPermisos. All data and tree work goes through the static controllers exposed by
 * FrmTiendas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraTreeList.Nodes;
using PuntoVentas.Licencia;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Util;

namespace PuntoVentas.UI
{
    public partial class FrmEditaPerfil : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        /// <summary>
        /// These stay Guid.Empty unless the parameterised constructor is used, so callers should
        /// use it before showing the form.
        /// </summary>
        private Guid idPerfil;
        private Guid idTienda;
        private Guid idPut;

        /// <summary>
        /// Traer el nombre perfil para editar
        /// </summary>
        public string _perfil;

        /// <summary>
        /// Usuario que se editara
        /// </summary>
        public string _usuario;

        /// <summary>
        /// Variable que nos permitira guardar los permisos
        /// </summary>
        public List<seg_permiso_usuario_tienda> listaPermisos;
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmEditaPerfil()
        {
            // Must run first: the calls below set text, icon and sizing on controls that
            // InitializeComponent creates.
            InitializeComponent();
            AsignarTextosAControles();
            CargarIcono();
            ValidacionUtil.MejorTamanoColumna(cmbPerfiles);
        }

        /// <summary>
        /// Constructor sobrecargado
        /// </summary>
        /// <param name="idPerfil">Perfil al que se le concederan permisos</param>
        /// <param name="idTienda">Tienda</param>
        /// <param name="idPut">Usuario</param>
        public FrmEditaPerfil(Guid idPerfil, Guid idTienda, Guid idPut, List<seg_permiso_usuario_tienda>listaPermisos)
            : this()
        {
            this.idPerfil = idPerfil;
            this.idTienda = idTienda;
            this.idPut = idPut;
            this.listaPermisos = listaPermisos;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la lista de perfiles del usuario
        /// </summary>
        private void ObtenerPerfil()
        {
            // ToList copies the result into a new list before it is bound to the lookup's binding
            // source.
            List<seg_perfil> perfiles = FrmTiendas.controladorPerfil.ObtenerDatos(string.Empty);
            segperfilBindingSource.DataSource = perfiles.ToList();            
        }
        /// <summary>
        /// Llena el arbol de permisos
        /// </summary>
        private void LlenaArbolPermiso()
        {
            List<seg_permiso_funcionalidad> permisosFuncion = FrmTiendas.controladorPerfil.ObtienePermisosPorFuncionalidad();
            foreach (seg_permiso_funcionalidad item in permisosFuncion)
            {
                // Casting both sides to int compares license levels by enum order; a Free license
                // skips any functionality whose access level is above Free, and a Profesional
                // license skips those above Profesional. Any other license adds every
                // functionality.
                if (VersionPV7.VersionLic == Versiones.Free && (int)VersionPV7.NivelAccesoVersion(item.seg_funcionalidad.fun_nivel_acceso_cte) > (int)Versiones.Free)
                    continue;

                if (VersionPV7.VersionLic == Versiones.Profesional && (int)VersionPV7.NivelAccesoVersion(item.seg_funcionalidad.fun_nivel_acceso_cte) > (int)Versiones.Profesional)
                    continue;

                // The functionality node is added before its permission so the permission has a
                // place in the tree.
                FrmTiendas.controladorArbol.AgregaFuncionArbol(item.seg_funcionalidad, trvArbolPermisos);
                FrmTiendas.controladorArbol.AgregaPermisoArbol(item, trvArbolPermisos);
                trvArbolPermisos.Columns[0].SortOrder = SortOrder.Ascending;
            }

            // Expanding after the loop shows every added node when the form opens.
            trvArbolPermisos.ExpandAll();
        }

        private void ArmarArbol()
        {
            // Marks the tree from the in-memory listaPermisos given to the constructor, for the
            // user idPut.
            FrmTiendas.controladorArbol.OtorgaPermisosUsuarioSinDB(idPut, trvArbolPermisos, FrmTiendas.controladorPerfil,listaPermisos);
        }
        #endregion

        #region Eventos
        private void FrmEditaPerfil_Load(object sender, EventArgs e)
        {
            // Order matters: the tree must be filled before ArmarArbol can mark its nodes.
            ObtenerPerfil();
            LlenaArbolPermiso();
            ArmarArbol();
        }

        private void cmbPerfiles_EditValueChanged(object sender, EventArgs e)
        {  
        }

        /// <summary>
        /// Re-marks the whole tree from the permissions of profile id, used when a profile is
        /// chosen in the lookup.
        /// </summary>
        private void OtorgaPermisosPerfil(Guid id)
        {
            FrmTiendas.controladorArbol.OtorgaPermisosArbol(id, trvArbolPermisos, FrmTiendas.controladorPerfil);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Crear una lista de permisos en base al árbol de permisos
            List<seg_plantilla_perfil> listaPermisosArbol = FrmTiendas.controladorArbol.ObtenerPermisosArbol(
                                            trvArbolPermisos.Nodes,
                                            new List<seg_plantilla_perfil>(),
                                            FrmTiendas.controladorPerfil,
                                            new seg_perfil() { pfl_id_idt = idPerfil });

            // Guardar los permisos en el perfil actual
            listaPermisos = FrmTiendas.controladorPerfil.GuardaPermisos(idPut, listaPermisosArbol);

            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmEditaPerfil_Shown(object sender, EventArgs e)
        {
            // _perfil and _usuario are public fields the caller sets before showing the form; they
            // fill the title placeholders and replace the plain title set in the constructor.
            this.Text = string.Format(StringFormsUtil._segNameFormEditPerf, _perfil, _usuario);
            // Focusing the first root node needs the tree to hold at least one node after Load.
            trvArbolPermisos.FocusedNode = trvArbolPermisos.Nodes[0];
        }

        #region Metodos arbol permisos

        private void trvArbolPermisos_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // With indeterminate states allowed, a click can leave a node Indeterminate; it is
            // forced to Checked and CheckAll checks all of its descendants.
            if (e.Node.CheckState == CheckState.Indeterminate)
            {
                e.Node.CheckState = CheckState.Checked;
                e.Node.CheckAll();
            }

            // Recomputes each ancestor up to the root from its direct children. Example: a parent
            // with 3 children, 2 checked and 1 unchecked, matches neither count of 3, so it
            // becomes Indeterminate.
            for (TreeListNode parent = e.Node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                int parentChildrenCount = parent.Nodes.Count;

                // Check the parent node if all its child nodes are checked.
                if (parent.Nodes.Where(n => n.CheckState == CheckState.Checked).Count() == parentChildrenCount)
                    parent.CheckState = CheckState.Checked;
                // Uncheck the parent node if all its child nodes are unchecked.
                else if (parent.Nodes.Where(n => n.CheckState == CheckState.Unchecked).Count() == parentChildrenCount)
                    parent.CheckState = CheckState.Unchecked;
                // Make the parent node indeterminate if some but not all its child nodes are checked.
                else
                    parent.CheckState = CheckState.Indeterminate;
            }
        }
        #endregion

        private void CargarIcono()
        {
            this.Icon = Properties.Resources.PV7;
        }

        private void AsignarTextosAControles()
        {
            // Placeholder title; FrmEditaPerfil_Shown replaces it with the formatted profile and
            // user names.
            this.Text = StringFormsUtil._segNameFormEditPerf;
            lblBasado.Text = StringFormsUtil._segLblBasadoEnEditPerf;

            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._genTooltipBtnCancelar;
            btnAceptar.ToolTip = StringFormsUtil._genTooltipBtnAceptar;
        }

        #region GridView

        private void gridViewPerfil_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The focused row of the lookup's dropdown grid gives the chosen profile, whose id
            // drives the tree re-marking.
            seg_perfil entidad = gridViewPerfil.GetFocusedRow() as seg_perfil;
            OtorgaPermisosPerfil(entidad.pfl_id_idt);
        }

        private void gridViewPerfil_KeyPress(object sender, KeyPressEventArgs e)
        {
            seg_perfil entidad = gridViewPerfil.GetFocusedRow() as seg_perfil;

            // Enter alone applies the profile, and only when a row is focused.
            if (e.KeyChar == (char)Keys.Enter && entidad != null)
            {
                OtorgaPermisosPerfil(entidad.pfl_id_idt);
            }

        }
        #endregion
        #region Metodos cmbPerfiles

        private void cmbPerfiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With nothing selected the method returns before the cast, so every key is ignored
            // until a profile is picked.
            if (cmbPerfiles.EditValue == null)
            {
                return; 
            }
            // The EditValue unboxes to Guid because the lookup's ValueMember is pfl_id_idt.
            Guid id = (Guid)cmbPerfiles.EditValue;

            if (e.KeyChar == (char)Keys.Enter)
            {
                OtorgaPermisosPerfil(id);
            }
        }
        #endregion

        private void gridViewPerfil_RowClick(object sender, RowClickEventArgs e)
        {
            // Same path as a cell click: the focused profile's id re-marks the tree.
            seg_perfil entidad = gridViewPerfil.GetFocusedRow() as seg_perfil;
            OtorgaPermisosPerfil(entidad.pfl_id_idt);
        }

        #endregion
    }
}
