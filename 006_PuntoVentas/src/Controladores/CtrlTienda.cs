/*
 * Handles store administration through one shared Entity Framework context: stores, the profiles
 * and permissions linking users to a store, store and user warehouses, communications, tax info
 * and geographic zones. The constructor opens the context and stamps the logged-in user's Id and
 * two fixed codes on it. Query methods read through that context, and the Create, Remove and
 * detach methods only stage changes in it. Changes stay pending until a method calls SaveChanges,
 * which writes everything pending at once. The register, update and delete methods for stores
 * catch failures, call Rollback and return false; Dispose releases the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Controladores
{
    public class CtrlTienda : IDisposable
    {
        /// <summary>
        /// Shared by every method, so a change staged by one call is written by whichever method
        /// next calls SaveChanges.
        /// </summary>
        internal CYLERIXEntities entidades;
        
        //Constructor
        public CtrlTienda()
        {
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            // Stamps the logged-in user's Id and the fixed codes 1 and 2 onto the context; the
            // context's own members decide how they are used.
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;
        }
        public void DesadjuntaTodo()
        {
            Common.Util.RefrescaObjeto.DetachAll(entidades);
        }
        public void RefrescaContexto()
        {
            // StoreWins means database values replace the in-memory values of the refreshed
            // entities.
            Common.Util.RefrescaObjeto.RefreshAllEntites(entidades, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
        }

        #region Metodos de la clase Metodos

        //Metodo que trae todas las tiendas
        public List<seg_tienda> ObtenerDatos(string criterio = "")
        {
            // The whole table is loaded, sorted in the database, and only then filtered in memory,
            // so the criterion never reaches SQL.
            List<seg_tienda> consulta = entidades.seg_tienda.OrderBy(p => p.tda_nombre_nbr).ToList();
            // A null criterion throws here on Trim; an empty or blank one returns every store.
            if(criterio.Trim().Length > 0)
            {
                // The match ignores case because both sides are upper-cased: "nte" finds "Central"
                // because "CENTRAL" contains "NTE".
                consulta = consulta.Where
                (p => p.tda_nombre_nbr.ToUpper().Contains(criterio.ToUpper())).OrderBy(x => x.tda_nombre_nbr).ToList();
            }
            return consulta;
        }
        public seg_perfil_usuario_tienda CrearUsrTienda()
        {
            // Create followed by Add leaves the profile tracked as Added, so the next SaveChanges
            // inserts it.
            seg_perfil_usuario_tienda objectUsuario = entidades.seg_perfil_usuario_tienda.Create();
            entidades.seg_perfil_usuario_tienda.Add(objectUsuario);
            return objectUsuario;
        }
        public seg_usuario UsuarioPorID(Guid idUsr)
        {
            return entidades.seg_usuario.Where(x => x.usr_id_idt == idUsr).FirstOrDefault();
        }
        public bool EliminarUsuario(seg_perfil_usuario_tienda usuario, List<seg_permiso_usuario_tienda> listaperm)
        {
            try
            {
                // A non-empty key marks the profile and its permissions, as read from the
                // database, for deletion. An empty key instead detaches the given permissions and
                // the profile, dropping them from the context. Nothing is saved here;
                // RegistrarUsuarioGeneralATienda writes the result.
                if (usuario.put_id_idt != Guid.Empty)
                {
                    foreach (seg_permiso_usuario_tienda p in entidades.seg_permiso_usuario_tienda.Where(i => i.put_id_idt == usuario.put_id_idt).ToList())
                    {
                        entidades.seg_permiso_usuario_tienda.Remove(p);
                    }
                    
                    entidades.seg_perfil_usuario_tienda.Remove(usuario);
                }
                else
                {
                    for (int i = 0; i < listaperm.Count; i++)
                    {
                       seg_permiso_usuario_tienda p = listaperm[i];
                       entidades.Entry(p).State = System.Data.Entity.EntityState.Detached;
                    }
                    
                    
                    entidades.Entry(usuario).State = System.Data.Entity.EntityState.Detached;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception gives false, and changes staged before it stay in the context.
                return false;
            }

        }
        public bool RevisaReferenciasUsuario(Guid idUsuario)
        {
            bool efecto;
            // The user counts as referenced as soon as one traceability log row names them.
            var registroTrazabilidad = entidades.bit_bitacora_trazabilidad.Where(x => x.usr_id_idt == idUsuario).FirstOrDefault();
            if (registroTrazabilidad == null)
                efecto = false;
            else
                efecto = true;
            return efecto;
        }
        public void RegistrarUsuarioGeneralATienda()
        {
            // Saves every pending change in the context, not just user links, and has no catch, so
            // failures reach the caller.
            entidades.SaveChanges();
        }
        public bool RegistrarTienda(seg_tienda tienda)
        {
            try
            {
                // On any failure Rollback runs and false is returned.
                entidades.seg_tienda.Add(tienda);
                entidades.SaveChanges();
                return true;
            }
            catch
            {
                Rollback();
                return false;
            }
        }
        public bool ActualizarTienda(seg_tienda tienda)
        {
            try
            {
                // The store must already be attached to this context and edited through it,
                // because the change tracker decides what is written.
                entidades.SaveChanges();
                return true;
            }
            catch
            {
                Rollback();
                return false;
            }
        }
        public void Rollback()
        {
            // Only Modified and Deleted entries are reloaded. Reload copies database values back
            // and returns the entry to Unchanged, undoing edits and pending deletes. Added and
            // Detached entries are left as they are.
            foreach (var entry in entidades.ChangeTracker.Entries())
                switch (entry.State)
                {
                    case EntityState.Modified:
                    case EntityState.Deleted:
                        entry.Reload();
                        break;
                }
        }
        public bool EliminarTienda(seg_tienda tienda)
        {
            try
            {
                entidades.seg_tienda.Remove(tienda);
                entidades.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                return false;
            }
        }
        //Devuelve un objeto tienda
        public seg_tienda CreTienda()
        {
            // Create builds the entity without tracking it; the caller must add or attach it
            // before a save will include it.
            return entidades.seg_tienda.Create();
        }
        //Necesario para la comunicacion(de donde obtiene los datos de configuracion)
        public seg_tienda_comunicacion CrearComTienda()
        {
            return entidades.seg_tienda_comunicacion.Create();
        }
        //DEsadjunta
        public void detach(seg_tienda_comunicacion comunicacion)
        {
            entidades.Entry(comunicacion).State = System.Data.Entity.EntityState.Detached;
        }
        //Quita un perfil de la entidad
        public void detachUser(seg_perfil_usuario_tienda usr)
        {
            entidades.Entry(usr).State = System.Data.Entity.EntityState.Detached;
        }
        //Marca el permiso como eliminado si ya esta en la bd
        public void detachPermiso(seg_permiso_usuario_tienda permiso)
        {
            // Only a permission whose key exists in the database is marked Deleted; a permission
            // that was never saved is left untouched.
            if (entidades.seg_permiso_usuario_tienda.Where(p=>p.peu_id_idt==permiso.peu_id_idt).FirstOrDefault() != null)
            {
                entidades.Entry(permiso).State = System.Data.Entity.EntityState.Deleted;
            }
            
        }
        //Elimina las comunicaciones de la tienda selecionada
        public bool EliminarComunicacion(seg_tienda tienda, seg_tienda_comunicacion comunicacion)
        {
            try
            {
                // The store argument is not read; only the communication is removed and saved.
                entidades.seg_tienda_comunicacion.Remove(comunicacion);
                entidades.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        //Carga los usarios sin relacion con la tienda 
        public List<seg_usuario> CargaUsuarios(seg_tienda tienda)
        {
            List<Guid> idsUsuariosEspeciales = new UsuarioEspecial().ObtieneIdsUsuariosEspeciales();
            // Ids of users already linked to the store through its profiles, taken from the
            // store's in-memory collection.
            List<Guid> usuarioTienda = tienda.seg_perfil_usuario_tienda.Select(ut => ut.usr_id_idt).ToList();
            // Both Contains checks run in the database, and sorting happens after loading.
            // Example: users A, B and C, with A linked to the store and B special, return only C.
            return entidades.seg_usuario.Where(u => !usuarioTienda.Contains(u.usr_id_idt) && !idsUsuariosEspeciales.Contains(u.usr_id_idt)).ToList().OrderBy(x => x.usr_nombre_nbr).ToList();
        }

        public List<seg_usuario> CargarUsuariosInicio()
        {
            List<Guid> idsUsuariosEspeciales = new UsuarioEspecial().ObtieneIdsUsuariosEspeciales();
            // Same exclusion of special users, but with no store filter and no ordering.
            return entidades.seg_usuario.Where(u => !(idsUsuariosEspeciales).Contains(u.usr_id_idt)).ToList();
        }

        //Carga las bodegas activas
        public List<inv_bodega> CargaBodegas()
        {
            // A status of 1 marks an active warehouse.
            return entidades.inv_bodega.Where(p => p.bod_estado_boo == 1).OrderBy(x => x.bod_descripcion_dsc).ToList();
        }
        public seg_bodega_tienda CreaBodega()
        {
            return entidades.seg_bodega_tienda.Create();
        }
        public seg_informacion_impositiva_hn CrearInfoImpositiva()
        {
            return entidades.seg_informacion_impositiva_hn.Create();
        }
        public seg_bodega_usuario CreaBodegaUsr()
        {
            return entidades.seg_bodega_usuario.Create();
        }
        //Dice si existe un grupo de bodegas como principales 
        public List<seg_bodega_tienda> VerificaPrincipal(Guid idtienda)
        {
            // An empty list means no warehouse of that store is flagged as principal.
            return entidades.seg_bodega_tienda.Where(p => p.tda_id_idt == idtienda && p.bti_principal_boo == 1).ToList();
        }
        //Trae los tipos de comuncacion
        public List<par_tipo_comunicacion> TraerTiposComunicacion()
        {
            return entidades.par_tipo_comunicacion.Select(tCom => tCom).OrderBy(x => x.tcm_descripcion_dsc).ToList();
        }
        //Para cargar las bodegas de la tienda por usuario
        public List<seg_bodega_usuario> CargaUsrBodegas(Guid id)
        {
            // Sorted in the database by the related warehouse's description.
            return entidades.seg_bodega_usuario.Where(p => p.usr_id_idt == id).OrderBy(x=>x.inv_bodega.bod_descripcion_dsc).ToList();
        }
        //Retorna los permisos por plantilla
        public List<seg_permiso_usuario_tienda> AsignarPermiso(Guid? id)
        {
            // Each template row of the profile yields one permission carrying only its function
            // and permission ids.
            List<seg_plantilla_perfil> plantillaperfil = entidades.seg_plantilla_perfil.Where(p => p.pfl_id_idt == id).ToList();
            List<seg_permiso_usuario_tienda> listaperm = new List<seg_permiso_usuario_tienda>();
            foreach (seg_plantilla_perfil p in plantillaperfil)
            {
                // These permissions are created but not added, so the caller must add them before
                // saving.
                seg_permiso_usuario_tienda temp = entidades.seg_permiso_usuario_tienda.Create();
                temp.fun_id_idt = p.fun_id_idt;
                temp.per_id_idt = p.per_id_idt;
                listaperm.Add(temp);
            }
            return listaperm;
        }
        public seg_permiso_usuario_tienda CrearPermiso()
        {
            seg_permiso_usuario_tienda permiso = entidades.seg_permiso_usuario_tienda.Create();
            entidades.seg_permiso_usuario_tienda.Add(permiso);
            return permiso;
        }

        public void EliminaPermisosUsr(List<seg_permiso_usuario_tienda> listpusr)
        {
            // One RemoveRange: a Remove per permission scanned the whole context each time, and a
            // profile's thousands of permissions held the screen for minutes.
            entidades.seg_permiso_usuario_tienda.RemoveRange(listpusr);
        }

        ///Bodega por usuario
        public void RevisaExisteDB(seg_bodega_usuario sgb)
        {
            // Only the tracked copy found in the database is removed; an unsaved link is ignored.
            // Nothing is saved here.
            seg_bodega_usuario temp = entidades.seg_bodega_usuario.Where(p => p.bus_id_idt == sgb.bus_id_idt).FirstOrDefault();
            if (temp != null)
            {
                entidades.seg_bodega_usuario.Remove(temp);
            }
        }
        public string NombreBodega(Guid IdBodega)
        {
            // An unknown id makes FirstOrDefault return null, so reading the description throws
            // NullReferenceException.
            return entidades.inv_bodega.Where(x=>x.bod_id_idt == IdBodega).FirstOrDefault().bod_descripcion_dsc;
        }
        public void detachSegBodUsuario(seg_bodega_usuario sgb)
        {
            entidades.Entry(sgb).State = System.Data.Entity.EntityState.Detached;
        }
        //Bodega por tioenda
        public void RevisaExisteBodTienda(seg_bodega_tienda sbt)
        {
            // A store warehouse link found in the database is removed through the tracked copy,
            // and the object passed in, when it is another instance, is then detached so it is not saved as well.
            seg_bodega_tienda temp = entidades.seg_bodega_tienda.Where(p => p.bti_id_idt == sbt.bti_id_idt).FirstOrDefault();
            if (temp != null)
            {
                entidades.seg_bodega_tienda.Remove(temp);
            }
            

            if (!ReferenceEquals(temp, sbt))
            {
                entidades.Entry(sbt).State = System.Data.Entity.EntityState.Detached;
            }
        }

        //Desadjunta la tienda del objeto 
        public void DetachTienda(seg_tienda tiendaV)
        {
            if (tiendaV == null)
            {
                return;
            }
            // Only a store missing from the database is detached, which discards an unsaved new
            // store; a saved store stays tracked.
            if (entidades.seg_tienda.Where(p => p.tda_id_idt == tiendaV.tda_id_idt).FirstOrDefault() == null)
            {
                entidades.Entry(tiendaV).State = System.Data.Entity.EntityState.Detached;
            }
        }

        //Valida que no exista una tienda con este nombre
        public bool ValidaNombreTienda(string nombre)
        {
            // Exact match in the database; true means the name is already taken.
            if (entidades.seg_tienda.Where(p => p.tda_nombre_nbr == nombre).FirstOrDefault() == null)
            {
                return false;
            }
            return true;
        }

        public bool RevisaDependenciaBodega(Guid Bodid, Guid Tiendaid)
        {
            // True when any stock movement of that store uses the warehouse as origin or
            // destination.
            if (entidades.inv_movimiento_articulo.Where(p => p.tda_id_idt==Tiendaid && (p.mar_bodega_destino_idt == Bodid || p.mar_bodega_origen_idt==Bodid)).ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        //Valida la cantidad de registros que hay dentro de la zona
        public void ValidaDistrito(Guid idZona, ref int contador)
        {
            //Se realiza la consulta mediante el id de la zona geografica
            zon_zona_geografica zonaGeografica = entidades.zon_zona_geografica.Where(x => x.zge_id_idt == idZona).FirstOrDefault();

            //Verifica si la zona es nula para retornar
            if (zonaGeografica == null)
            {
                // An unknown zone leaves the counter unchanged, so the caller sets its starting
                // value.
                return;
            }
            //Se toma el id de la zona geografica
            Guid idPadre = zonaGeografica.zge_id_idt;

            //Se realiza la consulta con la zona geografica idpadre
            foreach (var a in entidades.zon_zona_geografica.Where(x => x.zge_id_idt == idPadre))
            {
                // The query by the zone's own id returns that one zone, so each level adds one
                // before recursing to its parent. Example: district, canton, province, where the
                // province has no parent, turns a counter of 0 into 3.
                contador = contador + 1;

                //Se revisa si la zona geografica tiene idpadre para seguir recorriendo el arbol
                if (a.zge_id_padre_idt != null)
                {
                    ValidaDistrito((Guid)a.zge_id_padre_idt, ref contador);
                }
            }
        }

        //Cargar la lista de zonas


        public List<zon_zona_geografica> ListaZonas(Guid idPais)
        {
            // Zones of the given country, ordered by their code.
            return entidades.zon_zona_geografica.Where(x => x.pas_id_idt == idPais).OrderBy(x => x.zge_codigo_cte).ToList();
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // After this the controller cannot be used, since every method relies on the context.
            entidades.Dispose();
        }

        #endregion
    }
}
