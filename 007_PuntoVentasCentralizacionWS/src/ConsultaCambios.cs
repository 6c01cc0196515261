/*
 * Queries SQL Server change tracking for the table named like `TEntity`'s type, keyed by its
 * single Entity Framework key property. The constructor takes the database context from a
 * controller built by `Utils` and resolves the key column once. Each method formats the table and
 * key names into SQL and passes the version number as `@p0`. `CHANGETABLE(CHANGES t, v)` yields
 * rows changed after version `v`.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;


namespace PuntoVentas.Centralizacion.WS
{
    public class ConsultaCambios<TEntity> where TEntity : class
    {
        private CYLERIXEntities _CYLERIXEntities;
        private string _keyName;

        public ConsultaCambios()
        {
            var controller = Utils.GetGenricController<TEntity>();
            _CYLERIXEntities = controller.ConexionDB;
            _keyName = GetKeyNames(_CYLERIXEntities, typeof(TEntity));

        }
        /// <summary>
        /// Inner-joins current table rows to changed keys, so rows deleted since `numeroVersion`
        /// are not returned.
        /// </summary>
        public List<TEntity> ConsultaGenericaCambios(long numeroVersion)
        {
            return _CYLERIXEntities.Database.SqlQuery<TEntity>(
                string.Format
                (
                    @"select ia.* from {0} ia join (select f.{1} as id from changetable(changes {0}, @p0) as f ) f on f.id = ia.{1}", typeof(TEntity).Name,_keyName
                ), numeroVersion).ToList();
        }

        /// <summary>
        /// Returns rows of `XEntity`'s table whose `PropiedadJoin` column equals a key changed in
        /// `TEntity`'s table since `numeroVersion`.
        /// </summary>
        public List<XEntity> ConsultaGenericaCambios<XEntity>(long numeroVersion, string PropiedadJoin) where XEntity : class
        {
            return _CYLERIXEntities.Database.SqlQuery<XEntity>(
                string.Format
                (
                    "select xe.* from {2} xe join (select f.{1} as id from changetable(changes {0}, @p0) as f ) f on f.id = xe.{3} ", typeof(TEntity).Name, _keyName, typeof(XEntity).Name, PropiedadJoin
                ), numeroVersion).ToList();
        }

        /// <summary>
        /// Reads changes since version 1 and keeps those after `numeroversion`. Example: with 100,
        /// only changes numbered 101 or higher remain.
        /// </summary>
        public List<ChangeVersionModel> ConsultaHistoricoEntidad(long numeroversion)
        {
            return _CYLERIXEntities.Database.SqlQuery<ChangeVersionModel>(
               string.Format
               (
                   @"SELECT ChangeVersion = SYS_CHANGE_VERSION,ChangeCreationVersion = SYS_CHANGE_CREATION_VERSION, ChangeOperation = SYS_CHANGE_OPERATION,id= {1} FROM CHANGETABLE(CHANGES {0}, 1) AS ChTbl  where SYS_CHANGE_VERSION > @p0", typeof(TEntity).Name,_keyName
               ), numeroversion).ToList();
        }

        /// <summary>
        /// Both `Single` calls throw unless exactly one entity type maps to `entityType` and it has
        /// exactly one key property.
        /// </summary>
        public static string GetKeyNames(DbContext context, Type entityType)
        {
             MetadataWorkspace workspace = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;

            ObjectItemCollection objectItemCollection = ((ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace));

            return (workspace.GetItems<EntityType>(DataSpace.OSpace)
                    .Single(e => objectItemCollection.GetClrType(e) == entityType)
                    .KeyProperties.Select(p => p.Name))
                    .Single();
        }

        internal long GetMinVersion(Guid[] ids, long version)
        {
            // The ids become a quoted, comma-separated list; for example, two GUIDs a and b give
            // `'a', 'b'` inside `IN (...)`.
            var sql = String.Format
                    (
                        @"SELECT MIN(SYS_CHANGE_VERSION) FROM CHANGETABLE(CHANGES {0}, @p0) AS C WHERE C.{1} in ({2})",
                    typeof(TEntity).Name,
                    _keyName,
                    "'" + String.Join("', '", ids) + "'");

            // `MIN` yields NULL when no change matches, which `GetValueOrDefault` turns into 0.
            return _CYLERIXEntities.Database.SqlQuery<long?>(sql, version).FirstOrDefault().GetValueOrDefault();
        }
    }
}
