/*
 * Wraps one Entity Framework context for maintaining color families and their colors: it creates,
 * lists, searches, deletes and saves them. The constructor opens the context with the logged-in
 * user's id and fixed permission and functionality codes. Every method works on that same tracked
 * context, so additions and removals stay pending until Registrar or EliminarFamilia calls
 * SaveChanges. Dispose releases the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Inventario.Controladores
{
    public class CtrlColores : IDisposable
    {
        /// <summary>
        /// Public so callers can reach the same tracked context the methods use; changes made
        /// through it are saved by Registrar.
        /// </summary>
        public CYLERIXEntities entidades;

        public CtrlColores()
        {
            // The current user is read from GestorUsuarios.UsuarioLogeado, so a user must be
            // logged in before this controller is built.
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;
        }

        public inv_familia_color CrearFamilia()
        {
            // Create builds the entity and Add marks it as added, so the family is inserted on the
            // next Registrar.
            inv_familia_color familia = entidades.inv_familia_color.Create();
            entidades.inv_familia_color.Add(familia);
            return familia;
        }

        public inv_color CrearColor()
        {
            // Unlike CrearFamilia, the color is not added to the set here, so creating it
            // schedules no insert by itself.
            return entidades.inv_color.Create();
        }
        //Lecturas
        public List<inv_familia_color> CargaFamilia()
        {
            return entidades.inv_familia_color.Select(f => f).OrderBy(x => x.fmc_descripcion_dsc).ToList();
        }

        public List<inv_color> CargaColor(inv_familia_color familia)
        {
            // A null family gives null rather than an empty list.
            if (familia == null) return null;
            return entidades.inv_color.Where(c => c.fmc_id_familia_color_idt == familia.fmc_id_idt).OrderBy(x => x.clr_nombre_nbr).ToList();
        }

        public List<inv_familia_color> ValidarFamilia(string Criteio = "")
        {
            List<inv_familia_color> familias = entidades.inv_familia_color.Select(f => f).ToList();
            // All families are loaded and filtered in memory with an exact, case-insensitive
            // match. The criterion is trimmed only to test for emptiness; the comparison uses it
            // untrimmed, so " Rojo" does not match "ROJO".
            if (Criteio.Trim().Length > 0)
            {
                familias = familias.Where(f => f.fmc_descripcion_dsc.ToUpper() == Criteio.ToUpper()).ToList();
            }
            return familias;
        }

        public List<inv_familia_color> RevisarFamilia(string Criterio = "")
        {
            List<inv_familia_color> familias = entidades.inv_familia_color.Select(f => f).OrderBy(x => x.fmc_descripcion_dsc).ToList();
            if (Criterio.Trim().Length > 0)
            {
                // Case-insensitive substring match, done in memory on the already loaded list; an
                // empty or blank criterion returns every family.
                familias = familias.Where(f => f.fmc_descripcion_dsc.ToUpper().Contains(Criterio.ToUpper())).OrderBy(x => x.fmc_descripcion_dsc).ToList();
            }
            return familias;
        }

        public bool Registrar()
        {
            try
            {

                entidades.SaveChanges();
                return true;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException e)
            {
                // Each failed property's name and message goes to the trace and false is returned;
                // other exceptions from SaveChanges are not caught here.
                foreach (var eve in e.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                           ve.PropertyName, ve.ErrorMessage);
                    }
                }
                return false;
            }
        }

        public bool EliminarColor(inv_color color)
        {
            try
            {
                // This only marks the color as deleted; the row is removed on the next
                // SaveChanges, for example through Registrar.
                entidades.inv_color.Remove(color);
                return true;
            }
            catch { return false; }
        }

        public bool EliminarFamilia(inv_familia_color familia)
        {
            try
            {
                entidades.inv_familia_color.Remove(familia);
                entidades.SaveChanges();
                return true;
            }
            catch {
                // On failure, entries left Deleted or Modified are reloaded from the database so
                // the context drops the rejected removal; Added entries are left as they are.
                foreach (var item in entidades.ChangeTracker.Entries())
                {
                    if (item.State == System.Data.Entity.EntityState.Deleted || item.State == System.Data.Entity.EntityState.Modified)
                    {
                        item.Reload();
                    }
                }
                return false; 
            }
        }

        public void detach(inv_color color)
        {
            // Detaching stops tracking, so pending changes to this color are not sent by a later
            // SaveChanges.
            entidades.Entry(color).State = System.Data.Entity.EntityState.Detached;
        }

        public bool ExisteDB(inv_familia_color fam)
        {
            // Queries the database by id, so a family only added in this context and not yet saved
            // yields false.
            return entidades.inv_familia_color.Where(p => p.fmc_id_idt == fam.fmc_id_idt).FirstOrDefault() == null ? false : true;
        }

        public void Dispose()
        {
            entidades.Dispose();
        }
    }
}
