/*
 * Lets an operator pick a user from a searchable list and tick which active terminals that user is
 * authorized for, then save those choices. The user binding source drives the screen: when its
 * current item changes, that user's terminal links are loaded and the grid is redrawn. The grid's
 * unbound checkbox column reads links through ObtenerPermiso and writes them through
 * PermisoModificado. All edits stay pending in the one shared controller until Guardar commits
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using IContainer = System.ComponentModel.IContainer;

namespace PuntoVentas.UI
{
    public partial class FrmTerminalUsuario : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// A single controller instance serves the user list, the terminal list, permission edits
        /// and saving, so every pending change is committed together by Guardar.
        /// </summary>
        private ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.seg_usuario> controladorUsuario = new ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.seg_usuario>(false, true);
        public FrmTerminalUsuario()
        {
            // InitializeComponent must run first so the controls and binding sources exist before
            // texts, styles and data are assigned.
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarUsuarios("");
            CargarTerminales();
        }

        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewUsuarioTerminal);
            ListaEstilo.EstiloLinea(lstUsuarios);
        }

        private void AsignarTextosControles()
        {
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnGuardar.ToolTip = "Almacenar la información";
            srhBuscaUsuario.Properties.NullValuePrompt = StringFormsUtil._segNvpBuscarUsrNombre;
            srhBuscaUsuario.ToolTip = StringFormsUtil._segTooltipBuscarusuario;
            lstUsuarios.ToolTip = StringFormsUtil._segTooltipusuarioTienda;
            clmProducto.Caption = StringFormsUtil._segCaptColGridTerminal;
            clmProducto.ToolTip = StringFormsUtil._segTooltipTerminal;
            clmActivo.Caption = StringFormsUtil._segCaptColGridAutorizado;
            clmActivo.ToolTip = StringFormsUtil._segTooltipAutorizado;
        }

        private void CargarTerminales()
        {
            // Only terminals with cpt_estado_boo equal to 1 are listed, sorted by description;
            // ToList materializes the query so the grid binds to a fixed list.
            conproductoterminalBindingSource.DataSource =
                controladorUsuario.ConexionDB.con_producto_terminal.Where(p => p.cpt_estado_boo == 1).OrderBy(p => p.cpt_descripcion_dsc).ToList();
        }

        private void CargarUsuarios(string criterio = "")
        {
            // Users whose id is in the special-user list are excluded, and only users with
            // usr_administrador_boo equal to 1 are kept.
            var idsUsuariosEspeciales = new UsuarioEspecial().ObtieneIdsUsuariosEspeciales();
            var q = controladorUsuario.GetFuenteDatos().Where(u => !idsUsuariosEspeciales.Contains(u.usr_id_idt) && u.usr_administrador_boo==1);
            // Both the criterion and the names are upper-cased, so matching is a case-insensitive
            // substring test; for example " ana " becomes "ANA" and matches "Mariana", while a
            // blank criterion lists every eligible user.
            criterio = criterio.Trim().ToUpper();
            if (criterio != string.Empty)
            {
                q = q.Where(u=>u.usr_nombre_nbr.ToUpper().Contains(criterio));
            }
            segusuarioBindingSource.DataSource = q.OrderBy(u => u.usr_nombre_nbr).ToList();
        }

        /// <summary>
        /// Returns the current user's link for the given terminal, or null when the row, the
        /// current user or the link is missing; the checkbox shows as checked exactly when this is
        /// non-null.
        /// </summary>
        private PuntoVentas.EntidadesAccesoDatos.seg_usuario_terminal ObtenerPermiso(PuntoVentas.EntidadesAccesoDatos.con_producto_terminal producto)
        {
            if (producto == null)
            {
                return null;
            }
            var usuario = segusuarioBindingSource.Current as PuntoVentas.EntidadesAccesoDatos.seg_usuario;
            if (usuario == null)
            {
                return null;
            }
            return usuario.seg_usuario_terminal.Where(p => p.cpt_id_idt == producto.cpt_id_idt).FirstOrDefault();
        }

        /// <summary>
        /// Checking adds a link only when none exists, so repeated checks never create duplicates;
        /// unchecking removes an existing link. Nothing reaches the database until Guardar.
        /// </summary>
        private void PermisoModificado(PuntoVentas.EntidadesAccesoDatos.con_producto_terminal producto, bool activo)
        {
            var permiso = ObtenerPermiso(producto);
            var usuario = segusuarioBindingSource.Current as PuntoVentas.EntidadesAccesoDatos.seg_usuario;
            if (usuario == null)
            {
                return;
            }
            if (activo)
            {
                if (permiso == null)
                {
                    // Both the navigation property and the terminal id are set on the new link
                    // before it is added to the user's collection.
                    permiso = controladorUsuario.ConexionDB.seg_usuario_terminal.Create();
                    permiso.con_producto_terminal = producto;
                    permiso.cpt_id_idt = producto.cpt_id_idt;
                    usuario.seg_usuario_terminal.Add(permiso);
                }
            }
            else
            {
                if (permiso != null)
                {
                    usuario.seg_usuario_terminal.Remove(permiso);
                    // Besides leaving the user's collection, the link is passed to the
                    // controller's detail-removal call so the save deletes it.
                    controladorUsuario.EliminarEntradaListaDetalle(permiso);
                }
            }
        }

        /// <summary>
        /// Commits every pending link change with one AceptarCambios call and shows an information
        /// or error dialog; the returned bool reports whether the save succeeded.
        /// </summary>
        public override bool Guardar()
        {
            string error;
            if (controladorUsuario.AceptarCambios(out error))
            {
                var dlg = new FrmDialogo();
                dlg.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                        FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                return true;
            }
            else
            {
                var dlg = new FrmDialogo();
                dlg.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Ok);
                return false;
            }
        }

        private void srhBuscaUsuario_EditValueChanged(object sender, EventArgs e)
        {
            CargarUsuarios(srhBuscaUsuario.Text);
        }

        private void FrmTerminalUsuario_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// The selected user's links must be loaded before the grid refresh, because the checkbox
        /// getter reads them from this user.
        /// </summary>
        private void segusuarioBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var usuario = segusuarioBindingSource.Current as PuntoVentas.EntidadesAccesoDatos.seg_usuario;
            if (usuario != null)
            {
                controladorUsuario.CargarDetalle<PuntoVentas.EntidadesAccesoDatos.seg_usuario_terminal>(usuario,
                                                                                                        p =>
                                                                                                        p.
                                                                                                            seg_usuario_terminal,
                                                                                                        false);
                viewUsuarioTerminal.RefreshData();
            }
        }

        /// <summary>
        /// The grid calls this for the unbound column: on get it reports whether a link exists, on
        /// set (the user toggling the box) it forwards the new value to add or remove the link.
        /// </summary>
        private void viewUsuarioTerminal_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var producto = e.Row as PuntoVentas.EntidadesAccesoDatos.con_producto_terminal;
            if (e.Column == clmActivo)
            {
                if (e.IsGetData)
                {
                    e.Value = ObtenerPermiso(producto) != null;
                }
                else if (e.IsSetData)
                {
                    PermisoModificado(producto, (bool)e.Value);
                }
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
    }
}
