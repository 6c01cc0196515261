/*
 * Builds and reads a DevExpress TreeList of security functionalities and their permissions, used
 * to show and edit the grants of profiles and users. AgregaFuncionArbol adds functionality nodes,
 * drawing a missing parent first. AgregaPermisoArbol then hangs permission nodes under them, so
 * functionalities must be drawn before their permissions. The OtorgaPermisos methods clear every
 * check and mark nodes from a profile template or a user permission list, with the view permission
 * checking the functionality node itself. ObtenerPermisosArbol does the reverse, turning checked
 * or partly checked nodes back into template rows; all of them share the view permission id looked
 * up in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Controladores;
using PuntoVentas.Licencia;
using PuntoVentas.Common.Core;
using PuntoVentas.Configuracion.Core;

using DevExpress.XtraTreeList.Rows;

namespace PuntoVentas.UI.Util
{
    public class CtrlArbolPermisos
    {
        /// <summary>
        /// Guid de permiso ver, obtenido de la base de datos
        /// </summary>
        Guid idPermisoVer = Guid.Empty;

        public CtrlArbolPermisos()
        {
            // Stays Guid.Empty when no permission has the LISTAR code, because FirstOrDefault
            // returns the default Guid; the lookup runs again on every construction.
            idPermisoVer = new Common.Core.ControladorGenerico<seg_permiso>(true, true).GetFuenteDatos().Where(p => p.per_codigo_cte == (int)Seguridad.Modelos.TiposPermiso.LISTAR).Select(p => p.per_id_idt).FirstOrDefault();
            
        }
        /// <summary>
        /// Marca como seleccionados los permisos del árbol de acuerdo al perfil seleccionado
        /// </summary>
        /// <param name="id_perfil"></param>
        /// <param name="trvArbolPerfiles"></param>
        public void OtorgaPermisosArbol(Guid id_perfil, TreeList trvArbolPerfiles, CtrlPerfil control)
        {
            // Template rows come from the controller for this profile; nothing is added to the
            // tree here, so its functionality and permission nodes must already be drawn.
            List<seg_plantilla_perfil> permisos_perfil = control.ObtienePlantillaPerfil(id_perfil);

            // Clearing first means marks left from a previously shown profile never survive into
            // this one.
            Utils.UncheckAllNodes(trvArbolPerfiles.Nodes);

            //Marca permisos 
            foreach (seg_plantilla_perfil p in permisos_perfil)
            {
                TreeListNode n = null;
                // A row whose functionality has no node in the tree leaves n null and is skipped
                // by both checks below.
                n = ObtieneNodoPadre(trvArbolPerfiles.Nodes, p.fun_id_idt);
                if (n != null)
                {
                    // The view permission never gets a node of its own, since AgregaPermisoArbol
                    // does not draw LISTAR, so it is shown by checking the functionality node.
                    if (p.per_id_idt == idPermisoVer)
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        // Any other permission is looked up under the functionality node; n
                        // becomes null when that permission was not drawn, for example when the
                        // license edition filtered it out.
                        n = ObtieneNodoHijo(n.Nodes, p.per_id_idt);
                    }
                }
                if (n != null)
                {
                    n.Checked = true;
                }
            }
            // Parent states are recomputed only after all marks are set, so a functionality with 1
            // of its 3 permissions checked ends as Indeterminate.
            determinaEstadoNodos(trvArbolPerfiles.Nodes);
        }

        /// <summary>
        /// Same marking as the profile-id overload, but driven by a template list the caller
        /// already holds instead of one read through the controller.
        /// </summary>
        public void OtorgaPermisosArbol(List< seg_plantilla_perfil> plantilla, TreeList trvArbolPerfiles, CtrlPerfil control)
        {
            Utils.UncheckAllNodes(trvArbolPerfiles.Nodes);

            //Marca permisos 
            foreach (seg_plantilla_perfil p in plantilla)
            {
                TreeListNode n = null;
                n = ObtieneNodoPadre(trvArbolPerfiles.Nodes, p.fun_id_idt);
                if (n != null)
                {
                    if (p.per_id_idt == idPermisoVer)
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n = ObtieneNodoHijo(n.Nodes, p.per_id_idt);
                    }
                }
                if (n != null)
                {
                    n.Checked = true;
                }
            }
            determinaEstadoNodos(trvArbolPerfiles.Nodes);
        }

        /// <summary>
        /// Post-order pass: a node's children are settled before its ancestors are recomputed, and
        /// every node re-evaluates its whole ancestor chain, so states carry up to the root.
        /// Example: a parent whose 3 children are Checked, Unchecked and Checked becomes
        /// Indeterminate; with all 3 Checked it becomes Checked.
        /// </summary>
        private void determinaEstadoNodos(TreeListNodes treeListNodes)
        {
            foreach (TreeListNode nodo in treeListNodes)
            {
                if (nodo.HasChildren)
                {
                    determinaEstadoNodos(nodo.Nodes);
                }
                for (var parent = nodo.ParentNode; parent != null; parent = parent.ParentNode)
                {
                    // A child in the Indeterminate state matches neither count, so any such child
                    // forces its parent to Indeterminate.
                    int totalNodosHoja = parent.Nodes.Count;

                    // A parent that was checked by a view grant stays marked, as Indeterminate,
                    // when none of its children are checked.
                    if (parent.Nodes.Where(n => n.CheckState == System.Windows.Forms.CheckState.Checked).Count() == totalNodosHoja)
                        parent.CheckState = System.Windows.Forms.CheckState.Checked;
                    else if (parent.Nodes.Where(n => n.CheckState == System.Windows.Forms.CheckState.Unchecked).Count() == totalNodosHoja)
                        parent.CheckState = parent.CheckState == System.Windows.Forms.CheckState.Unchecked ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Indeterminate;
                    else
                        parent.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Marca los permisos dentro del arbol de acuerdo a los permisos de usuario
        /// </summary>
        /// <param name="id_perfil_usuario"></param>
        /// <param name="trvArbolPerfiles"></param>
        /// <param name="control"></param>
        public void OtorgaPermisosUsuarioSinDB(Guid id_perfil_usuario, TreeList trvArbolPerfiles, CtrlPerfil control, List<seg_permiso_usuario_tienda> lstPUsrT)
        {            
            // The permissions come from the caller rather than from the database; a null list only
            // clears the tree and recomputes states.
            Utils.UncheckAllNodes(trvArbolPerfiles.Nodes);

            //Marca permisos 
            if (lstPUsrT != null)
            {
                foreach (seg_permiso_usuario_tienda p in lstPUsrT)
                {
                    TreeListNode n = null;
                    n = ObtieneNodoPadre(trvArbolPerfiles.Nodes, p.fun_id_idt);
                    if (n != null)
                    {
                        if (p.per_id_idt == idPermisoVer)
                        {
                            n.Checked = true;
                        }
                        else
                        {
                            n = ObtieneNodoHijo(n.Nodes, p.per_id_idt);
                        }
                    }
                    if (n != null)
                    {
                        n.Checked = true;
                    }
                }
            }
            determinaEstadoNodos(trvArbolPerfiles.Nodes);
        }

        /// <summary>
        /// Marca los permisos dentro del arbol de acuerdo a los permisos de usuario
        /// </summary>
        /// <param name="id_perfil_usuario"></param>
        /// <param name="trvArbolPerfiles"></param>
        /// <param name="control"></param>
        public void OtorgaPermisosUsuario(Guid id_perfil_usuario, TreeList trvArbolPerfiles, CtrlPerfil control)
        {            
            // Permission rows are read through the controller for the given id, then marked the
            // same way as in the other overloads.
            List<seg_permiso_usuario_tienda> lstPermisos = control.ObtenerPermisosPerfil(id_perfil_usuario);

            Utils.UncheckAllNodes(trvArbolPerfiles.Nodes);

            //Marca permisos 
            foreach (seg_permiso_usuario_tienda permisos in lstPermisos)
            {
                TreeListNode n = null;
                n = ObtieneNodoPadre(trvArbolPerfiles.Nodes, permisos.fun_id_idt);
                if (n != null)
                {
                    if (permisos.per_id_idt == idPermisoVer)
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n = ObtieneNodoHijo(n.Nodes, permisos.per_id_idt);
                    }
                }
                if (n != null)
                {
                    n.Checked = true;
                }
            }
        }

        /// <summary>
        /// Obtiene un nodo padre
        /// </summary>
        /// <param name="nodos"></param>
        /// <param name="Id_padre"></param>
        /// <returns></returns>
        public TreeListNode ObtieneNodoPadre(TreeListNodes nodos, Guid Id_padre)
        {
            //Obtiene el nodo padre buscado
            TreeListNode n = nodos.OfType<TreeListNode>().Where(node => node.Tag.GetType().BaseType == typeof(seg_funcionalidad)).FirstOrDefault(node => (((node.Tag) as seg_funcionalidad).fun_id_idt == Id_padre));

            // This level is checked first, and only on a miss does the search recurse into each
            // node's subtree in order, returning the first hit; that finds a functionality at any
            // depth and gives null when none matches. Only nodes whose Tag's runtime type has
            // seg_funcionalidad as its direct base type are compared.
            if (n == null)
            {
                //Recorre los nodos del arbol
                for (int i = 0; i < nodos.Count; i++)
                {
                    n = ObtieneNodoPadre(nodos[i].Nodes, Id_padre);
                    if (n != null)
                    {
                        return n;
                    }
                }
            }
            else
            {
                return n;
            }

            return null;
        }

        /// <summary>
        /// obtiene un nodo de tipo hijo
        /// </summary>
        /// <param name="nodos"></param>
        /// <param name="Id_hijo"></param>
        /// <returns></returns>
        public TreeListNode ObtieneNodoHijo(TreeListNodes nodos, Guid Id_hijo)
        {
            
            //Obtiene el nodo hijo buscado
            TreeListNode n = nodos.OfType<TreeListNode>().Where(node => node.Tag.GetType().BaseType == typeof(seg_permiso)).FirstOrDefault(node => (((node.Tag) as seg_permiso).per_id_idt == Id_hijo));
            // Permission nodes are matched by per_id_idt among the direct children, with the same
            // direct-base-type check applied against seg_permiso.
            if (n == null)
            {
                //Recorre los nodos del arbol
                for (int i = 0; i < nodos.Count; i++)
                {
                    n = ObtieneNodoPadre(nodos[i].Nodes, Id_hijo);
                    if (n != null)
                    {
                        return n;
                    }
                }
            }
            else
            {
                return n;
            }

            return null;
        }

        /// <summary>
        /// Pinta el nodo hijo o permiso dentro del árbol de funcionalidades
        /// </summary>
        /// <param name="funcionalidad"></param>
        /// <param name="trvArbolPerfiles"></param>
        public void AgregaPermisoArbol(seg_permiso_funcionalidad funcionalidad, TreeList trvArbolPerfiles)
        {
            seg_funcionalidad fun = funcionalidad.seg_funcionalidad;
            seg_permiso per = funcionalidad.seg_permiso;
            //Obtiene el nodo padre        
            TreeListNode Nodopadre = ObtieneNodoPadre(trvArbolPerfiles.Nodes, fun.fun_id_idt);
            
            // LISTAR permissions get no node, because the view grant is represented by checking
            // the functionality node, which is what the marking and reading methods expect.
            if (per.per_codigo_cte != (int)Seguridad.Modelos.TiposPermiso.LISTAR)//Funciones previamente establecidas por el sistema. 
            {
                // The functionality node must already exist through AgregaFuncionArbol; a missing
                // parent makes this method throw rather than drop the permission.
                if (Nodopadre != null)
                {
                    // Under the Emprendedores edition, the permissions of three functionalities
                    // are filtered by name before drawing, and any other functionality gets all of
                    // its permissions. Example: for Bodegas, Agregar and Eliminar are dropped
                    // while its other permissions are added.
                    if (VersionPV7.VersionLic == Versiones.Emprendedores)
                    {
                        if (fun.fun_nombre_nbr != "Facturación" && fun.fun_nombre_nbr != "Bodegas" && fun.fun_nombre_nbr != "Inventario")
                        {
                            TreeListNode n = trvArbolPerfiles.AppendNode(new object[] { per.per_nombre_nbr }, Nodopadre);
                            n.Tag = per;
                        }
                        else if (fun.fun_nombre_nbr == "Facturación" && per.per_nombre_nbr != "Autoriza sobregiros en ventas a crédito")//no permite agregar el permiso de sobregiros cuando es facturación
                        {
                            TreeListNode n = trvArbolPerfiles.AppendNode(new object[] { per.per_nombre_nbr }, Nodopadre);
                            n.Tag = per;
                        }
                        else if (fun.fun_nombre_nbr == "Bodegas" && per.per_nombre_nbr != "Agregar" && per.per_nombre_nbr != "Eliminar")//no permite mostrar los nodo agregar y eliminar al momento de agregar un nuevo perfil en modalidad de la licencia de emprendedores
                        {
                            TreeListNode n = trvArbolPerfiles.AppendNode(new object[] { per.per_nombre_nbr }, Nodopadre);
                            n.Tag = per;
                        }
                        else if (fun.fun_nombre_nbr == "Inventario" && per.per_nombre_nbr != "Agregar series" && per.per_nombre_nbr != "Eliminar series" && per.per_nombre_nbr != "Modificar series" && per.per_nombre_nbr!="Administrar lotes de vencimiento")//no permite agregar permiso para series
                        {
                            TreeListNode n = trvArbolPerfiles.AppendNode(new object[] { per.per_nombre_nbr }, Nodopadre);
                            n.Tag = per;
                        }
                    }
                    else // Licencia profesional
                    {
                        TreeListNode n = trvArbolPerfiles.AppendNode(new object[] { per.per_nombre_nbr }, Nodopadre);
                        n.Tag = per;
                    }
                }
                else
                {
                    // The exception message carries the permission name so the failing row can be
                    // identified.
                    throw new Exception("No se pudo dibujar el permiso " + per.per_nombre_nbr);
                }  

            }
        }

        /// <summary>
        /// Pinta el nodo de funcionalidad dentro del árbol de funcionalidades
        /// </summary>
        /// <param name="funcion"></param>
        /// <param name="trvArbolPerfiles"></param>
        public void AgregaFuncionArbol(seg_funcionalidad funcion, TreeList trvArbolPerfiles)
        {
            TreeList tl = trvArbolPerfiles;
            // A functionality already in the tree is skipped, so repeated calls, including the
            // recursive ones below, add each node once.
            if (this.ObtieneNodoPadre(tl.Nodes, funcion.fun_id_idt) == null)
            {
                // A functionality with no parent id becomes a root node, appended with parent -1.
                if (funcion.fun_id_padre_idt == null)
                {
                    TreeListNode n = tl.AppendNode(new object[] { funcion.fun_nombre_nbr }, -1);
                    n.Tag = funcion;
                }
                else
                {
                    TreeListNode BuscarNodo = this.ObtieneNodoPadre(tl.Nodes, funcion.fun_id_padre_idt.Value);
                    if (BuscarNodo != null)
                    {
                        if (funcion.fun_nombre_nbr == "Reporte de documentos electrónicos recibidos" ||
                            funcion.fun_nombre_nbr == "Listado de Notas de Crédito detallado")
                        {
                            // These two entries are added only when electronic invoicing is
                            // enabled in the configuration; otherwise the method returns without
                            // drawing them.
                            var config = Configuracion.Core.Configuracion.Instancia(false);

                            if (!config.FacturaElectronica.UtilizaFacturaElectronica)
                                return;

                            TreeListNode n = tl.AppendNode(new object[] { funcion.fun_nombre_nbr }, BuscarNodo);
                            n.Tag = funcion;
                        }
                        else
                        {
                            TreeListNode n = tl.AppendNode(new object[] { funcion.fun_nombre_nbr }, BuscarNodo);
                            n.Tag = funcion;
                        }

                    }
                    else
                    {
                        // When the parent node is not drawn yet, seg_funcionalidad2 is added first
                        // and this call repeated; the retry attaches the node only if that step
                        // produced a node whose id is fun_id_padre_idt.
                        this.AgregaFuncionArbol(funcion.seg_funcionalidad2, trvArbolPerfiles);
                        this.AgregaFuncionArbol(funcion, trvArbolPerfiles);
                    }
                }
            }
        }

        /// <summary>
        /// Recorre el árbol para determinar cuales son los permisos seleccionados por el usuario
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="permisos"></param>
        /// <returns></returns>
        public List<seg_plantilla_perfil> ObtenerPermisosArbol(TreeListNodes nodes, List<seg_plantilla_perfil> permisos, CtrlPerfil control, seg_perfil perfil_actual)
        {         
            // Depth-first walk that appends to the given permisos list and returns that same list,
            // so passing a non-empty list adds to its contents.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode aNode in nodes)
            {
                // Indeterminate counts as granted, so a functionality with only some permissions
                // checked still yields its view row.
                if (aNode.Checked || aNode.CheckState == CheckState.Indeterminate)
                {
                    if (aNode.Tag.GetType().BaseType == typeof(seg_funcionalidad))
                    {
                        // Reuses the stored template row of this profile when one exists, keeping
                        // its stored fields; otherwise a new row carries only the permission and
                        // functionality ids. The controller is queried again for every granted
                        // node.
                        seg_plantilla_perfil plantilla = control.ObtienePlantillaPerfil(perfil_actual.pfl_id_idt).Where(p => p.per_id_idt == idPermisoVer && p.fun_id_idt == (aNode.Tag as seg_funcionalidad).fun_id_idt).FirstOrDefault();
                        if (plantilla == null)
                        {
                            permisos.Add(new seg_plantilla_perfil()
                            {
                                per_id_idt = idPermisoVer,
                                fun_id_idt = (aNode.Tag as seg_funcionalidad).fun_id_idt
                            });
                        }
                        else
                        {
                            permisos.Add(plantilla);
                        }
                    }
                    else
                    {
                        // A permission node yields its own permission paired with its parent's
                        // functionality id, so permission nodes must sit directly under a
                        // functionality node.
                        seg_plantilla_perfil plantilla = control.ObtienePlantillaPerfil(perfil_actual.pfl_id_idt).Where(p => p.per_id_idt == (aNode.Tag as seg_permiso).per_id_idt && p.fun_id_idt == (aNode.ParentNode.Tag as seg_funcionalidad).fun_id_idt).FirstOrDefault();
                        if (plantilla == null)
                        {
                            permisos.Add(new seg_plantilla_perfil()
                            {
                                per_id_idt = (aNode.Tag as seg_permiso).per_id_idt,
                                fun_id_idt = (aNode.ParentNode.Tag as seg_funcionalidad).fun_id_idt
                            });
                        }
                        else
                        {
                            permisos.Add(plantilla);
                        }
                    }
                }

                // Children are visited whether or not this node was granted, so a checked
                // permission under an unchecked functionality is still collected.
                if (aNode.Nodes.Count != 0)
                {
                    this.ObtenerPermisosArbol(aNode.Nodes, permisos, control, perfil_actual);
                }
            }

            return permisos;
        }

    }
}
