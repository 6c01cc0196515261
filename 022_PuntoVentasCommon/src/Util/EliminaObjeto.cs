using System;
using System.Data.SqlClient;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Borra un registro por su llave. Devuelve false si no se pudo (p. ej. otros registros lo usan).
    /// </summary>
    public static class EliminaObjeto
    {
        public static bool EliminarObjeto(string tabla, string id, string llave)
        {
            try
            {
                using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
                    return db.Database.ExecuteSqlCommand(
                        "DELETE FROM [" + tabla + "] WHERE [" + llave + "] = @id", new SqlParameter("@id", new Guid(id))) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
