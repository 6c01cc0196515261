using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using System.Data.Entity.Core.Objects;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data;

namespace PuntoVentas.Common.Util
{
    public static class DatosUtil<TEntity> where TEntity : class
    {
        public static List<PuntoVentas.EntidadesAccesoDatos.sp_obtiene_dependencias_registro_Result> ObtenerDependencias(string tabla, string Id)
        {
            
            return DataBaseProvider.GetNewDBInstance().sp_obtiene_dependencias_registro(tabla, Id, false).ToList();
        }
        /// <summary>
        /// Devuelve la lista de dependencias de un registro de una tabla.
        /// </summary>
        /// <param name="tabla">El nombre de la tabla comprobada.</param>
        /// <param name="Id">El identificador unico del registro comprobado.</param>
        /// <param name="todos">Escoge entre traer los registros con valores nulos o no. true los traera</param>
        /// <returns></returns>
        public static List<PuntoVentas.EntidadesAccesoDatos.sp_obtiene_dependencias_registro_Result> ObtenerDependencias(string tabla, string Id, bool todos)
        {
            // Every call through this overload is traced under permission 1 and functionality 1.
            TracingData tracing = new TracingData() { idPermiso = 1, idFuncionabilidad = 1 };
            return DataBaseProvider.GetNewDBInstance(tracing).sp_obtiene_dependencias_registro(tabla, Id, todos).ToList();
        }
        public static List<PuntoVentas.EntidadesAccesoDatos.sp_obtiene_dependencias_registro_Result> ObtenerDependencias(TEntity entidad, object Id)
        {
            // Id is passed as text, so any key type is converted with Convert.ToString; a null Id
            // becomes an empty string.
            return ObtenerDependencias(ObtieneTipoEntidad(entidad).Name, Convert.ToString(Id));            
        }
        public static bool RegistroTieneDependencias(TEntity entidad, object Id)
        {
            // Only a row with cantidad above zero counts as a dependency; an empty result or
            // all-zero counts gives false.
            return (ObtenerDependencias(entidad, Id).Where(a => a.cantidad > 0).FirstOrDefault() != null);            
        }
        private static Type ObtieneTipoEntidad(TEntity entidad)
        {
            Type tipoEntidad = entidad.GetType();
            // Entity Framework lazy-loading proxies live in this namespace and derive from the
            // mapped entity, so the base type's name is the table name the procedure expects.
            if (tipoEntidad.BaseType != null && tipoEntidad.Namespace == "System.Data.Entity.DynamicProxies")
            {
                tipoEntidad = tipoEntidad.BaseType;
            }
            return tipoEntidad;
        }
    }
}
