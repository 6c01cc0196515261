/*
 * Manages user profiles and their permission templates through one Entity Framework context
 * created per controller instance. Query methods read profiles, functionalities and permissions.
 * Editing methods add or remove tracked entities on that shared context. The edits are persisted
 * together when ModificaPerfil or EliminarPerfil calls SaveChanges, after setting the context's
 * Cod_funcionalidad, Cod_permiso and Id_usuario from the logged-in user. GuardaPlantillaPerfil and
 * ModificoPermisos compute the same diff between stored and requested templates: the first applies
 * it and the second only reports it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;


namespace PuntoVentas.Controladores
{
    public class CtrlPerfil
    {
        /// <summary>
        /// Public so callers can reach the same tracked entities. Every method here reads and
        /// writes through this one context, so changes staged by one call are saved by any later
        /// SaveChanges.
        /// </summary>
        public CYLERIXEntities entidades; 
        private String cadenaConexion = "";  
        public CtrlPerfil()
        {
            // The connection string is built once per controller by the security layer's manager.
            cadenaConexion = new Seguridad.Core.GestorCadenaConexion().CrearCadenaConexion();
            entidades = new CYLERIXEntities(cadenaConexion); 
        }
        /// <summary>
        /// Reloads tracked entities with StoreWins, the EF mode in which database values overwrite
        /// unsaved local edits.
        /// </summary>
        public void RefrescaContexto() {
            RefrescaObjeto.RefreshAllEntites(entidades, RefreshMode.StoreWins); 
        }
        public List<seg_perfil> ObtenerDatos(string criterio = "")
        {
            // Sorting runs in the database, then the name filter runs in memory on the full list.
            // Both sides are upper-cased, so "caja" matches "CAJA 1". A blank or whitespace
            // criterion returns every profile.
            var datos = entidades.seg_perfil.OrderBy(p=>p.pfl_nombre_nbr).ToList();           
            if (criterio.Trim().Length > 0) {
                datos = datos.Where(p => p.pfl_nombre_nbr.ToUpper().Contains(criterio.ToUpper())).ToList(); 
            }
            return datos; 
        }
        public seg_perfil obtenerPorDefecto() {
            // No ordering is applied, so the result is whichever row the database yields first, or
            // null when the table is empty.
            return entidades.seg_perfil.Select(p => p).FirstOrDefault();
        }
        public List<seg_perfil> ObtenerDatosActivos()
        {
            // Same as ObtenerDatos with an empty criterion: all profiles ordered by name, with no
            // further filter.
            return ObtenerDatos("").ToList(); 
        }
        public List<seg_permiso_funcionalidad> ObtienePermisosPorFuncionalidad() {
            // Ordered by the parent id of each permission's functionality.
            return entidades.seg_permiso_funcionalidad.Select(p => p).OrderBy(p => p.seg_funcionalidad.fun_id_padre_idt).ToList(); 
        }
        public List<seg_funcionalidad> ObtieneFuncionalidades() {
            return entidades.seg_funcionalidad.Select(f => f).ToList();            
        }
        public List<seg_plantilla_perfil> ObtienePlantillaPerfil(Guid id_perfil) {
            return entidades.seg_plantilla_perfil.Where(p => p.pfl_id_idt == id_perfil).ToList();
        }
        public seg_perfil AgregaPerfil() {
            // Create builds an instance the context can proxy, and Add marks it Added, so it is
            // inserted only at the next SaveChanges.
            return entidades.seg_perfil.Add(entidades.seg_perfil.Create());           
        }
        public bool ModificaPerfil() {
          
            try
            {
                // These three context values are set before every save or delete in this class.
                entidades.Cod_funcionalidad = 2;
                entidades.Cod_permiso = 1;
                entidades.Id_usuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
                entidades.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                // Any failure is reported only through the false return; the message goes to the
                // console.
                Console.Write(e.Message);
                return false;
            }          
        }
        public void GuardaPlantillaPerfil(seg_perfil p, List<seg_plantilla_perfil> permisos)
        {
            try {
                entidades.Cod_funcionalidad = 2;
                entidades.Cod_permiso = 1;
                entidades.Id_usuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

                List<seg_plantilla_perfil> permisos_perfil;
                // A profile that already has an id is compared against its stored templates; a new
                // one is compared against its in-memory collection.
                if(p.pfl_id_idt!=Guid.Empty){
                    permisos_perfil= ObtienePlantillaPerfil(p.pfl_id_idt); 
                }else{
                    permisos_perfil = p.seg_plantilla_perfil.ToList(); 
                }
                // Except uses the entities' equality, so with stored {A, B} and requested {B, C},
                // A is removed and C is added.
                List<seg_plantilla_perfil> eliminar = permisos_perfil.Except(permisos).ToList(); 
                List<seg_plantilla_perfil> guardar = permisos.Except(permisos_perfil).ToList();
                foreach (seg_plantilla_perfil e in eliminar)
                {
                    e.pfl_id_idt = p.pfl_id_idt; 
                    entidades.seg_plantilla_perfil.Remove(e);
                }
                // Nothing is saved here; removals and additions stay pending on the context until
                // a later SaveChanges.
                foreach (seg_plantilla_perfil nuevo in guardar)
                {
                    // Materialises the whole set and compares with == to skip an item already
                    // present before adding it.
                    if (entidades.seg_plantilla_perfil.ToList().Where(a => a == nuevo).FirstOrDefault() == null)
                    {
                        nuevo.seg_perfil = p;
                        entidades.seg_plantilla_perfil.Add(nuevo);
                    }
                }
            }
            catch (Exception e) {
                // Rethrown as a plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Removes the existing rows for the id only when the id is not empty, then builds one new
        /// row per template with its permission and functionality ids. The new rows are returned
        /// without being added to the context, so the caller must attach them. With an empty id,
        /// they get Guid.Empty.
        /// </summary>
        public List<seg_permiso_usuario_tienda> GuardaPermisos(Guid idPerfilUsuario, List<seg_plantilla_perfil> permisos) {
            List<seg_permiso_usuario_tienda> permisos_perfil_X_tienda = new List<seg_permiso_usuario_tienda>(); 
            //Se eliminan los permisos anteriories por tienda
            if (idPerfilUsuario!= Guid.Empty) {
                foreach (var i in entidades.seg_permiso_usuario_tienda.Where(i => i.put_id_idt == idPerfilUsuario).ToList())
                {
                    entidades.seg_permiso_usuario_tienda.Remove(i);
                }
            }
            foreach (seg_plantilla_perfil item in permisos)
            {
                //Se guardan los nuevos en cada tienda
                permisos_perfil_X_tienda.Add(new seg_permiso_usuario_tienda { per_id_idt = item.per_id_idt, fun_id_idt = item.fun_id_idt, put_id_idt = idPerfilUsuario });
            }
            return permisos_perfil_X_tienda; 
        }
        public List<seg_permiso_usuario_tienda> ObtenerPermisosPerfil(Guid idPerfilUsuario) {
            return entidades.seg_permiso_usuario_tienda.Where(p=>p.put_id_idt==idPerfilUsuario).ToList(); 
        }
        public void EliminarPerfil(seg_perfil seg_perfil) {
            try
            {
                entidades.Cod_funcionalidad = 2;
                entidades.Cod_permiso = 1;
                entidades.Id_usuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

                // Template rows are removed before the profile, so both deletions go out in the
                // single SaveChanges below.
                foreach (seg_plantilla_perfil item in ObtienePlantillaPerfil(seg_perfil.pfl_id_idt))
                {
                    entidades.seg_plantilla_perfil.Remove(item);
                }   
                entidades.seg_perfil.Remove(seg_perfil);
                entidades.SaveChanges(); 
            }
            catch (Exception e)
            {
                // Wraps any failure in a new Exception with a fixed prefix followed by the
                // original message.
                throw new Exception("No se pudo eliminar el perfil. \n" + e.Message); 
            }
        }

        internal void ClonarPerfil(Guid origen, Guid destino)
        {
            // Runs the stored procedure mapped on the context with the source and target ids.
            entidades.sp_clona_permisos_usuario(origen,destino); 
        }

        internal List<DbEntityEntry<seg_perfil>> obtenerEntidadesModificadas()
        {
            // Only Modified entries are returned; added or deleted profiles are excluded.
            return entidades.ChangeTracker.Entries<seg_perfil>().Where(x => x.State == EntityState.Modified).ToList();
        }

        internal bool ModificoPermisos(seg_perfil p, List<seg_plantilla_perfil> permisos)
        {
            // Repeats the diff of GuardaPlantillaPerfil without touching the context, returning
            // true when anything would be removed or added.
            List<seg_plantilla_perfil> permisos_perfil;
            if (p.pfl_id_idt != Guid.Empty)
            {
                permisos_perfil = ObtienePlantillaPerfil(p.pfl_id_idt);
            }
            else
            {
                permisos_perfil = p.seg_plantilla_perfil.ToList();
            }
            List<seg_plantilla_perfil> eliminar = permisos_perfil.Except(permisos).ToList();
            List<seg_plantilla_perfil> guardar = permisos.Except(permisos_perfil).ToList();
            return eliminar.Count > 0 || guardar.Count > 0; 
        }
    }
}
