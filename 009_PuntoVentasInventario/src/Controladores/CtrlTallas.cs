/*
 * Manages size families and their sizes through one Entity Framework context per instance, built
 * from the logged user's connection string and tagged with that user's Id. The create methods only
 * prepare entities in that context; nothing reaches the database until RegistrarTalla calls
 * SaveChanges. The queries load whole tables and then filter in memory. The delete methods save at
 * once, and on failure they reload tracked entries so the context stays usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Controladores
{
    public class CtrlTallas : IDisposable
    {
        public CYLERIXEntities entidades;
        public CtrlTallas()
        {
            entidades = new CYLERIXEntities(new Seguridad.Core.GestorCadenaConexion().CrearCadenaConexion());
            // Reads the logged user's Id here, so a user must already be logged in before this
            // object is built.
            entidades.Id_usuario = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;//Opcion del menu de inventario
        }
        public PuntoVentas.EntidadesAccesoDatos.inv_familia_talla CrearFamiliaTalla()
        {
            PuntoVentas.EntidadesAccesoDatos.inv_familia_talla nuevaFamTalla = entidades.inv_familia_talla.Create();
            // Add marks the family as Added, so the next RegistrarTalla inserts it.
            entidades.inv_familia_talla.Add(nuevaFamTalla);
            return nuevaFamTalla;
        }
        public PuntoVentas.EntidadesAccesoDatos.inv_talla CrearTalla()
        {
            // Unlike CrearFamiliaTalla, this does not add the size to the set. It is inserted only
            // if the caller adds it or links it to a tracked entity.
            return entidades.inv_talla.Create();
        }
        public List<inv_familia_talla> CargaPertenece()
        {
            // carga en el datalist que se usa para agregar familia a una talla
            return entidades.inv_familia_talla.Select(p => p).OrderBy(x => x.fmt_descripcion_dsc).ToList();
        }
        public List<inv_talla> CargaTallas(string criterio="")
        {
            //Carga en la pegatina para buscar la talla
            List<inv_talla> listaTallas = entidades.inv_talla.Select(p => p).ToList();

            if (criterio.Trim().Length > 0){
                // Filters case-insensitively on either the size name or its family description.
                // For example, "xl" matches a size named "XL". Only the filtered result is sorted;
                // an empty criterio returns the list in load order.
                listaTallas = listaTallas.Where(p => p.tll_nombre_nbr.ToUpper().Contains(criterio.ToUpper())
                    || p.inv_familia_talla.fmt_descripcion_dsc.ToUpper().Contains(criterio.ToUpper())).OrderBy(x => x.tll_nombre_nbr).ToList();
            }
            return listaTallas;
        }
        public List<inv_talla> CargaTallas(PuntoVentas.EntidadesAccesoDatos.inv_familia_talla famtalla)
        {
            //carga en el data list que se usa para mostrar una talla
            return entidades.inv_talla.Where(p => p.inv_familia_talla.fmt_id_idt == famtalla.fmt_id_idt).OrderBy(x => x.tll_nombre_nbr).ToList();
        }
        public List<inv_familia_talla> ValidarFamTallas(string criterio="")
        {
            List<inv_familia_talla> listaFamTallas = entidades.inv_familia_talla.Select(p => p).ToList();
            if (criterio.Trim().Length > 0)
            {
                // Exact match, ignoring case. With an empty criterio the whole table is returned,
                // so this only tests for a specific description when criterio has text.
                listaFamTallas = listaFamTallas.Where(p => p.fmt_descripcion_dsc.ToUpper() == criterio.ToUpper()).ToList();
            }
            return listaFamTallas;
        }
        public List<inv_familia_talla> RevisarFamTallas(string criterio="")
        {
            List<inv_familia_talla> listaFamTallas = entidades.inv_familia_talla.Select(p => p).ToList();
            if (criterio.Trim().Length > 0)
            {
                // Substring match, and unlike ValidarFamTallas the result is always sorted.
                listaFamTallas = listaFamTallas.Where(p => p.fmt_descripcion_dsc.ToUpper().Contains(criterio.ToUpper())).ToList();
            }
            return listaFamTallas.OrderBy(x => x.fmt_descripcion_dsc).ToList();
        }

        public bool RegistrarTalla()
        {
            try
            {
                // Saves every pending change in the shared context, not only sizes.
                entidades.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                // Pending changes stay tracked after a failure, so a later call retries them.
                new Bitacora.Errores().PVerror(e.Message, Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id);
                return false;
            }
        }
        public bool EliminarTalla(PuntoVentas.EntidadesAccesoDatos.inv_talla talla)
        {
            try
            {
                entidades.inv_talla.Remove(talla);
                entidades.SaveChanges();
                return true;
            }
            catch
            {
                // Reload refetches the database values and returns the entry to Unchanged, which
                // undoes the Remove.
                entidades.Entry(talla).Reload();
                return false;
            }
        }
        public bool EliminarFamilia(PuntoVentas.EntidadesAccesoDatos.inv_familia_talla famTalla)
        {
            try
            {
                // Setting the state attaches the family if it is not tracked yet.
                entidades.Entry(famTalla).State = System.Data.Entity.EntityState.Deleted;
                entidades.SaveChanges();
                return true;
            }
            catch
            {
                // Reloads every Deleted or Modified entry, which also discards unrelated pending
                // edits; Added entries are left as they are.
                foreach (var entry in entidades.ChangeTracker.Entries())
                {
                    if (entry.State == System.Data.Entity.EntityState.Deleted || entry.State == System.Data.Entity.EntityState.Modified)
                    {
                        entry.Reload();
                    }
                }
                return false;
            }
        }
        public void detach(PuntoVentas.EntidadesAccesoDatos.inv_talla talla)
        {
            // Once detached, later SaveChanges calls ignore this entity, including any insert or
            // edit pending on it.
            entidades.Entry(talla).State = System.Data.Entity.EntityState.Detached;
        }
        public void detach(PuntoVentas.EntidadesAccesoDatos.inv_familia_talla Famtalla)
        {
            entidades.Entry(Famtalla).State = System.Data.Entity.EntityState.Detached;
        }
        public void Dispose()
        {
            // After this call the instance cannot run queries or saves.
            entidades.Dispose();
        }
    }
}
