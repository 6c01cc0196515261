using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.Core
{
    /// <summary>
    /// Esta clase permite tener un controlador agenerico, incluye métodos CRUD.
    /// <param name="TEntity">Tipo de entidad</param>
    /// </summary>
    public class ControladorGenerico<TEntity> : IDisposable where TEntity : class
    {
        /// <summary>
        /// The controller's context; Dispose disposes it only when the controller created it
        /// (newInstance), not the shared DataBaseProvider instance nor a caller's context.
        /// </summary>
        private CYLERIXEntities db;

        private bool contextoPropio;

        public CYLERIXEntities ConexionDB
        {
            get
            {
                return db;
            } 
        }

        /// <summary>
        /// Only set by the first constructor; the context-taking constructor leaves it false, so
        /// ListarEntradasComplejas then never takes the eager-loading branch.
        /// </summary>
        private bool useEagerLoading;

        /// <summary>
        /// Inicializa las variables del controlador genérico y hace las conexiones necesarias
        /// a la base de datos.
        /// <param name="eagerLoaded">Parámetro opcional , si se se asigna TRUE realiza la carga 
        /// Eager loading modo sin lazy loading.</param>
        /// <param name="newInstance">Crear una nueva instancia .</param>
        /// </summary>
        public ControladorGenerico(bool eagerLoaded = false , bool newInstance = true)
        {
            //Nos autenticamos como el subsitema Common
            TracingData data = new TracingData()
            {
                idUsuario = new Guid("75825621-2925-4b98-ae7b-1d604453e071"),
                idPermiso = 1,
                idFuncionabilidad = 1
            };

            // creamos la nueva conexión a la base de datos 
            contextoPropio = newInstance;
            if (newInstance)
                db = DataBaseProvider.GetNewDBInstance(data, eagerLoaded);

            else
                db = DataBaseProvider.GetDB(data , eagerLoaded);

            // Kept so ListarEntradasComplejas can require include paths when proxies and lazy
            // loading are off.
            this.useEagerLoading = eagerLoaded;
        }

        /// <summary>
        /// Constructor alternativo para la creación de una instancia del Controlador Generico.
        /// </summary>
        /// <param name="conexionDb">Instancia de la conexión de entidades</param>
        public ControladorGenerico(CYLERIXEntities conexionDb)
        {
            // The caller keeps the context's lifetime rules; useEagerLoading stays false whatever
            // the context's configuration is.
            db = conexionDb;
        }

        /// <summary>
        /// Obtiene el nombre de la primary key de la tabla relacionada a la entidad del controlador
        /// </summary>
        public string NombrePrimaryKey()
            {
            // The lookup matches the CLR type name against TABLE_NAME, so it only works when the
            // entity is named exactly like its table.
            var nombreTabla = typeof(TEntity).Name;

            // Returns the first key column only; for a composite key the other columns are
            // ignored, and with no match the result is null.
            var primaryKey = db.Database.SqlQuery<string>("SELECT COLUMN_NAME" +
                                                "                    FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE" +
                                                "                    WHERE OBJECTPROPERTY(OBJECT_ID(CONSTRAINT_SCHEMA + '.' + QUOTENAME(CONSTRAINT_NAME))," +
                                                "                    'IsPrimaryKey') = 1" +
                                                "                    AND TABLE_NAME = @p0", nombreTabla).FirstOrDefault();

                    

            return primaryKey;


        }

        /// <summary>
        /// Descarta los cambios efectuados de la entidades que están en el Context Actual.
        /// </summary>
        public void Rollback()
        {
            // Added entries are left untouched, so new entities stay in the context after a
            // rollback and would be inserted by the next save.
            foreach (var entry in db.ChangeTracker.Entries())
            {
                if (entry.State == System.Data.Entity.EntityState.Modified || entry.State == System.Data.Entity.EntityState.Deleted)
                {
                    try
                    {
                        // Reload overwrites current values with the database row and resets the
                        // state; it throws when the row no longer exists, which is swallowed here.
                        entry.Reload();
                    }
                    catch (Exception)
                    {
                        ///No realiza acción debido a que no existe en base
                    }
                }

            }
        }

        /// <summary>
        /// Ejecuta el método Save changes del objeto de conexión a base de datos y retorna un mensaje de confirmación
        /// o error , también realiza el Rollback en caso de error automáticamente.
        /// </summary>
        /// <param name="mensajeEstatus">Mensaje que contiene si el Commit fue exitoso o si hubo un error.</param>
        public bool AceptarCambios(out string mensajeEstatus)
        {
            mensajeEstatus = "Cambios guardados correctamente.";

            try
            {
                // SaveChanges returns the number of affected rows, which is zero or more, or -1
                // when the context kept the failure instead of throwing it.
                var guardados = db.SaveChanges();
                if (guardados == -1)
                    mensajeEstatus = "Se ha producido un error al guardar los cambios";
                return guardados != -1;
            }
            catch (Exception ex)
            {

                // The result is discarded; the call only runs validation again and does not change
                // the returned message.
                db.GetValidationErrors();
                System.Console.WriteLine(ex.Message);
                // Rollback reverts modified and deleted entries so the context can be reused after
                // a failed save.
                Rollback();
                mensajeEstatus = "Se ha producido un error al guardar los cambios";
                return false;
            }
        }

        /// <summary>
        /// Ejecuta el método Save changes del objeto de conexión a base de datos y retorna un mensaje de confirmación
        /// o error , también realiza el Rollback en caso de error automáticamente.
        /// </summary>
        /// <param name="mensajeEstatus">Mensaje que contiene si el Commit fue exitoso o si hubo un error.</param>
        public int AceptarCambiosConResultado(out string mensajeEstatus)
        {
            mensajeEstatus = "Cambios guardados correctamente.";
            // Stays 0 when the save throws, which is indistinguishable from a successful save that
            // affected no rows; callers must check mensajeEstatus.
            int resultado = 0;
            try
            {
                resultado = db.SaveChanges();
                if (resultado == -1)
                    mensajeEstatus = "Se ha producido un error al guardar los cambios";

            }
            catch (Exception ex)
            {

                db.GetValidationErrors();
                System.Console.WriteLine(ex.Message);
                Rollback();
                mensajeEstatus = "Se ha producido un error al guardar los cambios";

            }

            return resultado;
        }

        /// <summary>
        /// Ejecuta el SaveChangesAsync y retorna un mensaje de Confirmación o error , también realiza el
        /// Rollback en caso de error automáticamente.
        /// </summary>
        /// <returns>Task Bool.</returns>
        public async Task<bool> AceptarCambiosAsync()
        {
            try
            {
                // Exceptions thrown after the await are caught here too, so a failed async save
                // also triggers Rollback.
                await db.SaveChangesAsync();
                return true;
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex.Message);
                Rollback();
                return false;
            }

        }



        /// <summary>
        /// Método crear entrada que genera un entidad del tipo seleccionado con valores nulos.
        /// <param name="mensajeStatus">Gestiona en que fase éste , para información del usuario.</param>
        /// </summary>
        public TEntity CrearEntrada(out string mensajeStatus)
        {
            mensajeStatus = "Creado correctamente";
            try
            {
                // Create returns a proxy when proxy creation is enabled, so lazy loading and
                // change tracking work on the new entity.
                TEntity nuevaEntidad = db.Set<TEntity>().Create();
                // The entity is added immediately in Added state; it is inserted on the next save
                // unless removed.
                db.Set<TEntity>().Add(nuevaEntidad);
                return nuevaEntidad;
            }
            catch (Exception)
            {

                mensajeStatus = "Se ha producido un error al tratar de crear la nueva entrada";
                return null;
            }
        }

        #region Métodos para la consulta CRUD de datos

        /// <summary>
        /// Método que retorna un Objeto DbSet Para utilizar en Source de lookUpEdit , RepositoryItemLookUpEdit
        /// para referenciar por llave una tabla y agregar registros sin tener definido la propiedad de navegación.
        /// </summary>
        public System.Data.Entity.DbSet<TEntity> GetFuenteDatos()
        {
            try
            {
                // Returns the live set, so queries on it run against the database and stay tied to
                // this context's lifetime.
                return db.Set<TEntity>();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Método para mostrar todos las entradas , permite implementar un criterio de búsqueda (Lambda expression) en caso 
        /// de que quiera filtrar por algún campo específico.
        /// <param name="criterioBusqueda">Filtro de busqueda LambdaExpression</param>
        /// </summary>
        [Obsolete("Este metodo es ineficiente , se recomienda utilizar GetFuenteDatos()", false)]
        public List<TEntity> ListarEntradas(Func<TEntity, bool> criterioBusqueda = null)
        {
            try
            {
                // Func rather than Expression forces the whole table into memory before filtering.
                return criterioBusqueda != null ? db.Set<TEntity>().Where(criterioBusqueda).ToList() : db.Set<TEntity>().ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
           
        }

        /// <summary>
        /// Filtering, counting and ordering all use Func delegates, so every branch loads the full
        /// table and works in memory.
        /// </summary>
        [Obsolete("Este metodo es ineficiente , se recomienda utilizar GetFuenteDatos()", false)]
        public List<TEntity> ListarEntradasComplejas(out int itemsCount, Func<TEntity, bool> criterioBusqueda = null, Func<TEntity, Object> orderBy = null,
            String[] includingPaths = null, int pageSize = 0, int currenPage = 0)
        {
            itemsCount = 0;
            try
            {
                if (criterioBusqueda != null)
                {
                    if (this.useEagerLoading)
                    {
                        if (includingPaths == null)
                            throw new Exception("No se puede crear la consulta con eager loading , los paths no han sido definidos.");

                        var tabla = db.Set<TEntity>();

                        // Counts before paging so itemsCount holds the total number of matches,
                        // not the page size.
                        itemsCount = tabla.Where(criterioBusqueda).Count();

                        if (includingPaths.Length != 0)
                        {
                            // Include calls are chained so every path in the array is loaded; an
                            // empty array falls through to the plain query.
                            var tablaIncluyente = tabla.Include(includingPaths[0]);
                            for (int i = 1; i < includingPaths.Length; i++)
                                tablaIncluyente = tablaIncluyente.Include(includingPaths[i]);

                            // Pages are 1-based: page 3 with size 20 skips 40 rows and takes 20.
                            // Paging needs orderBy; a null orderBy throws and the method returns
                            // null.
                            return ((currenPage > 0) && (pageSize > 0))
                                ? tablaIncluyente.Where(criterioBusqueda).OrderBy(orderBy).Skip((currenPage - 1) * pageSize).Take(pageSize).ToList()
                                : tablaIncluyente.Where(criterioBusqueda).ToList();
                        }
                        else
                        {
                            return ((currenPage > 0) && (pageSize > 0))
                                ? tabla.Where(criterioBusqueda).OrderBy(orderBy).Skip((currenPage - 1) * pageSize).Take(pageSize).ToList()
                                : tabla.Where(criterioBusqueda).ToList();
                        }
                    }

                    itemsCount = db.Set<TEntity>().Where(criterioBusqueda).Count();

                    return ((currenPage > 0) && (pageSize > 0))
                        ? db.Set<TEntity>().Where(criterioBusqueda).OrderBy(orderBy).Skip((currenPage - 1) * pageSize).Take(pageSize).ToList()
                        : db.Set<TEntity>().Where(criterioBusqueda).ToList();
                }
                else
                {
                    itemsCount = db.Set<TEntity>().Count();

                    return ((currenPage > 0) && (pageSize > 0))
                        ? db.Set<TEntity>().OrderBy(orderBy).Skip((currenPage - 1) * pageSize).Take(pageSize).ToList()
                        : db.Set<TEntity>().ToList();

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }

        }

        /// <summary>
        /// Obtiene el total de registros de la tabla de la entidad.
        /// </summary>
        public int TraerCantidadTotalRegistros()
        {
            return db.Set<TEntity>().Count();
        }

        /// <summary>
        /// Método para eliminar una entidad de la base de datos , siempre es necesario efectuar el 
        /// AceptarCambios() para que los registros sean eliminados físicamente.
        /// Si existen registros asociados por debe borrar los registros detalle antes y luego eliminar el
        /// maestro  
        /// <param name="entidad">Parámetro de la entidad a borrar</param>
        /// <param name="mensajeEstatus">Parámetro de mensaje de reporte</param>
        /// </summary>
        public bool EliminarEntrada(TEntity entidad, out string mensajeEstatus , bool borradoPermanente = true)
        {
            mensajeEstatus = "Eliminado correctamente";
            try
            {
                // An entity that was never saved is removed from the context instead of being
                // marked Deleted, so no DELETE is issued for it.
                if (db.Entry(entidad).State == System.Data.Entity.EntityState.Added)
                    db.Set<TEntity>().Remove(entidad);

                else
                    db.Entry(entidad).State = System.Data.Entity.EntityState.Deleted;


                // When false, the delete is only marked and takes effect on the next
                // AceptarCambios.
                if(borradoPermanente)
                {
                    var eliminados = db.SaveChanges();
                    // SaveChanges never returns a negative value, so this always returns true once
                    // it gets here without an exception.
                    return eliminados >= 0;
                }

                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                mensajeEstatus = "Se produjo un error al tratar de eliminar la entrada \nes posible que tenga datos ligados.";
                return false;
            }
        }

        /// <summary>
        /// Método para eliminar los registros de una tabla detalle , se debe llamar dentro de un ciclo
        /// que itere todos los registros que se desean eliminar de la lista detalle.
        /// </summary>
        /// <param name="entidad">Entidad a eliminar</param>
        public bool EliminarEntradaListaDetalle(Object entidad)
        {
            // Uses ObjectContext.DeleteObject, which can also cascade to dependents loaded in the
            // context.
            ObjectContext objectContext = ((IObjectContextAdapter)db).ObjectContext;

            try
            {
                if (entidad != null)
                {
                    // A detached entity has nothing to delete in the context, yet the method still
                    // reports true.
                    var estaAdjunta = db.Entry(entidad).State != System.Data.Entity.EntityState.Detached;

                    if (estaAdjunta)
                    {
                        objectContext.DeleteObject(entidad);

                        return true;

                    }

                    try
                    {
                        return true;

                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            catch
            {
                Rollback();
                return false;
            }

            return false;
        }

        /// <summary>
        /// Comprueba que las entidades dependientes tengan Registros Asociados , útil cuando se quiere verificar que una
        /// clave primaria no se encuentra en uso.
        /// </summary>
        public bool TieneDependientes(TEntity entidad)
        {

            // Only properties declared exactly as ICollection<T> are counted; other collection
            // types are skipped.
            var navigationProperties =
                entidad.GetType().GetProperties().Where(
                    m => m.PropertyType.IsGenericType && m.PropertyType.GetGenericTypeDefinition() == typeof(ICollection<>))
                    .ToArray();

            for (int i = 0; i < navigationProperties.Count(); i++)
            {
                // Dynamic is used so Count can be read without knowing the element type. With lazy
                // loading on, reading the property may query the database.
                dynamic propertyValue = entidad.GetType().GetProperty(navigationProperties[i].Name).GetValue(entidad);

                if (propertyValue == null) continue;
                // Only related records already in memory or loaded lazily are seen; unloaded
                // collections with eager loading look empty.
                if (propertyValue.Count == 0) continue;

                return true;
            }
            return false;
        }

        #endregion

        #region Métodos para Obtener , y Adjuntar memoria de la Entidad

        public List<TEntity> obtieneListaMemoria()
        {
            // EF's proxies (CrearEntrada's new rows, rows loaded with lazy loading on) count too.
            return db.ChangeTracker.Entries()
                          .Where(e => e.Entity is TEntity)
                          .Select(e => e.Entity)
                          .Cast<TEntity>()
                          .ToList();

        }

        public List<TEntity> obtieneListaMemoriaModificados()
        {
            return db.ChangeTracker.Entries()
                          .Where(e => (e.State == System.Data.Entity.EntityState.Added || e.State == System.Data.Entity.EntityState.Modified) && e.Entity is TEntity)
                          .Select(e => e.Entity)
                          .Cast<TEntity>()
                          .ToList();

        }
        
        public void DesAdjuntarEntidad(Object entidad)
        {
            try
            {
                // Marking Unchanged keeps the entity tracked but cancels pending changes without
                // reverting the values in memory.
                db.Entry(entidad).State = System.Data.Entity.EntityState.Unchanged;
            }
            catch (Exception ex)
            {
                
                var error = ex.Message;
            } 
            
        }

        public void RefrescarEntidad(Object entidad)
        {
            try
            {
                var entrada = db.Entry(entidad);

                // Added and detached entities have no database row to reload from.
                if (entrada.State != System.Data.Entity.EntityState.Added && entrada.State != System.Data.Entity.EntityState.Detached)
                    entrada.Reload();
            }
            catch { }
        }


        public void EliminaEntidadesAgregadas()
        {
            ObjectContext objectContext = ((IObjectContextAdapter)db).ObjectContext;

            // Materialized with ToList would be required: DeleteObject on an Added entity detaches
            // it and changes the collection being enumerated.
            var entidadesAgregadas = db.ChangeTracker.Entries().Where(e => e.State == System.Data.Entity.EntityState.Added);

            foreach (var entidadAgregada in entidadesAgregadas)
            {
                objectContext.DeleteObject(entidadAgregada.Entity);


            }
        }

        #endregion
        #region Métodos para Expresiones LAMBDA

        /// <summary>
        /// The expression argument is unused; the property is found by the element type name, so
        /// the navigation property must share that type's name.
        /// </summary>
        public void CargarDetalle<TElement>(TEntity entidad, System.Linq.Expressions.Expression<Func<TEntity, ICollection<TElement>>> navigationProperty
        , bool forzarCargado = false) where TElement : class
            {
            try
            {

                ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;
              // GetObjectStateEntry throws for an entity not in the context; the exception is
              // swallowed and nothing is loaded.
              var estado =  objectContext.ObjectStateManager.GetObjectStateEntry(entidad).State;
             if( estado != System.Data.Entity.EntityState.Added && estado != System.Data.Entity.EntityState.Detached)
                objectContext.LoadProperty(entidad, typeof(TElement).Name);
            }
            catch { }

        }

        public void CargarPropiedad<TCollection,TProperty>(ICollection<TCollection> collectionProperty ,
            System.Linq.Expressions.Expression<Func<TCollection, TProperty>> navigationPropert) where TCollection : class  where TProperty : class
        {

            ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;

            foreach (var entidad in collectionProperty)
            {
                // The navigation property must be named exactly like the TProperty type; each
                // entity issues its own query.
                objectContext.LoadProperty(entidad, typeof(TProperty).Name);
            }
        }

        public void CargarPropiedad<TProperty>(TEntity entidad,
            System.Linq.Expressions.Expression<Func<TEntity, TProperty>> navigationPropert) where  TProperty : class
        {

            ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;


            objectContext.LoadProperty(entidad, typeof(TProperty).Name);

        }

        public void Dispose()
        {
            if (!contextoPropio)
                return;

            db.Dispose();
            // The same context is disposed twice; EF tolerates repeated Dispose on DbContext.
            ConexionDB.Dispose();
        }

        public void CargarPropiedad<TProperty, TCollection>(ICollection<TProperty> collectionProperty ,
           System.Linq.Expressions.Expression<Func<TProperty, ICollection<TCollection>>> navigationProperty) where TProperty : class where TCollection : class
        {
            ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;
            foreach (TProperty entidad in collectionProperty)
            {
                // Throws, without catching, if any item in the collection is not tracked by this
                // context.
                var estado = objectContext.ObjectStateManager.GetObjectStateEntry(entidad).State;
                
                if (estado != System.Data.Entity.EntityState.Added && estado != System.Data.Entity.EntityState.Detached)
                    objectContext.LoadProperty(entidad, typeof(TCollection).Name);
            }

        }

        public void CargarPropiedad<TProperty,TCollection>(TProperty Property,
          System.Linq.Expressions.Expression<Func<TProperty, ICollection<TCollection>>> navigationProperty) where TProperty : class where TCollection : class
        {
            ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;

            var estado = objectContext.ObjectStateManager.GetObjectStateEntry(Property).State;
             if (estado != System.Data.Entity.EntityState.Added && estado != System.Data.Entity.EntityState.Detached)
                objectContext.LoadProperty(Property, typeof(TCollection).Name);


        }

        public bool EntidadAgregada(object entidad)
        {

            ObjectContext objectContext = ((IObjectContextAdapter)ConexionDB).ObjectContext;

            // Throws when the entity is not tracked, instead of returning false.
            var estado = objectContext.ObjectStateManager.GetObjectStateEntry(entidad).State;
            return estado == System.Data.Entity.EntityState.Added;

        }
        #endregion

    }
}
