/*
 * Builds CYLERIXEntities contexts from GestorCadenaConexion's connection string, stamped with the
 * user, permission and functionality ids in TracingData. GetDB caches its first context in a
 * static field and returns that one afterwards, ignoring later data and eagerLoaded;
 * GetNewDBInstance builds a fresh context each call.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.Core
{
    public class DataBaseProvider
    {          
        private static CYLERIXEntities db;

        /// <summary>
        /// Reads the shared static context, null until GetDB first runs.
        /// </summary>
        public CYLERIXEntities DB
        {
            get
            {
                return db;
            }
        }

        public static CYLERIXEntities GetDB(TracingData data, bool eagerLoaded = false)
        {
            if (db == null)
                db = GetNewDBInstance(data, eagerLoaded);

            return db;
        }

        /// <summary>Contexto nuevo con la trazabilidad del usuario que inició sesión.</summary>
        public static CYLERIXEntities GetNewDBInstance()
        {
            var usuario = GestorUsuarios.UsuarioLogeado;
            // With no logged-in user the user id is Guid.Empty.
            return GetNewDBInstance(new TracingData { idUsuario = usuario != null ? usuario.Id : System.Guid.Empty });
        }

        public static CYLERIXEntities GetNewDBInstance(TracingData data, bool eagerLoaded = false)
        {
            var gestorCadena = new GestorCadenaConexion();

            var conexion = new CYLERIXEntities(gestorCadena.CrearCadenaConexion())
            {
                Id_usuario = data.idUsuario,
                Cod_permiso = data.idPermiso,
                Cod_funcionalidad = data.idFuncionabilidad
            };

            // One flag sets both: eager mode disables lazy loading and proxies.
            conexion.Configuration.LazyLoadingEnabled = !eagerLoaded;
            conexion.Configuration.ProxyCreationEnabled = !eagerLoaded;

            return conexion;
        }
    }
}
