/*
 * Extension methods on an Entity Framework DbContext that reload tracked entities or stop tracking
 * them. The refresh methods reach the underlying ObjectContext, collect entities from its state
 * manager (optionally only one exact runtime type), and pass them to Refresh. RefreshAllEntites
 * and the generic overload only fix the type filter before delegating, and the refresh methods
 * return the same context so calls can be chained.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace PuntoVentas.Common.Util
{
    public static class RefrescaObjeto
    {
        public static DbContext RefreshEntites(this DbContext dbContext, RefreshMode refreshMode, Type entityType)
        {
            var objectContext = ((IObjectContextAdapter)dbContext).ObjectContext;

            // Added entries are left out, so new unsaved entities are not refreshed; entries
            // without an EntityKey are skipped, and the GetType equality test means derived types
            // of entityType do not match.
            var objs =
                objectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted | EntityState.Modified | EntityState.Unchanged)
                    .Where(x => (entityType == null || x.Entity.GetType() == entityType))
                    .Where(entry => entry.EntityKey != null)
                    .Select(e => e.Entity)
                    .ToArray();

            objectContext.Refresh(refreshMode, objs);

            return dbContext;
        }

        public static void DetachAll(this DbContext dbContext)
        {
            foreach (var dbEntityEntry in dbContext.ChangeTracker.Entries())
            {
                if (dbEntityEntry.Entity != null)
                {
                    // Marking each entry Detached removes it from the change tracker.
                    dbEntityEntry.State = EntityState.Detached;
                }
            }
        }

        public static DbContext RefreshEntitesMemory(this DbContext dbContext, Type entityType)
        {
            var objectContext = ((IObjectContextAdapter)dbContext).ObjectContext;

            var objs =
                objectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified | EntityState.Unchanged)
                    .Where(x => (entityType == null || x.Entity.GetType() == entityType))
                    .Where(entry => entry.EntityKey != null)
                    .Select(e => e.Entity)
                    .ToArray();

            // Unlike RefreshEntites, this includes Added entries and always uses ClientWins, so
            // pending in-memory values are kept.
            objectContext.Refresh(RefreshMode.ClientWins, objs);

            return dbContext;
        }

        public static DbContext RefreshAllEntites(this DbContext dbContext, RefreshMode refreshMode)
        {
            return RefreshEntites(dbContext, refreshMode, null);
        }

        public static DbContext RefreshEntites<TEntity>(this DbContext dbContext, RefreshMode refreshMode)
        {
            return RefreshEntites(dbContext, refreshMode, typeof(TEntity));
        }
    }
}
