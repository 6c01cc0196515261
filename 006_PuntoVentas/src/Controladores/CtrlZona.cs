using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Controladores
{
    /// <summary>
    /// Clase controladar para administrar el mateenimiento de zonas
    /// </summary>
    public class CtrlZona : IDisposable
    {
        /// <summary>
        /// Objeto que contendrá las operaciones con la base de datos
        /// </summary>
        private CYLERIXEntities entidades;

        /// <summary>
        /// Clase que servira para consultar y actualiar en la db
        /// </summary>
        public CtrlZona()
        {
            this.entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
        }

        /// <summary>
        /// Metodo para obtenre los datos de la base de datos
        /// </summary>
        /// <param name="criterio">Si se quiere realizar un filtrado</param>
        /// <returns>Retorna una lista con las zonas disponibles</returns>
        public List<zon_zona> obtenerDatos(string criterio = "")
        {
            // All zones are loaded first and filtered in memory, so the filter is case-insensitive
            // no matter the collation.
            List<zon_zona> zonas = this.entidades.zon_zona.Select(p => p).ToList();
            // A blank criterion returns every zone; a null criterion throws.
            if (criterio.Trim().Length > 0)
            {
                zonas = zonas.Where(p => p.zon_descripcion_dsc.ToUpper().Contains(criterio.ToUpper())).ToList();
            }
            return zonas;
        }

        /// <summary>
        /// Metodo que me devuelve los paises activos de la zona
        /// </summary>
        /// <returns>Lista de paises de la zona activos</returns>
        public List<zon_pais> obtenerPais()
        {
            // Only countries with state 1 are returned, sorted by name for display.
            return this.entidades.zon_pais.Where(p => p.pas_estado_boo == 1).OrderBy(p => p.pas_nombre_nbr).ToList();
        }

        /// <summary>
        /// Metodo que se encarga de liberar los recurosos
        /// </summary>
        public void Dispose()
        {
            this.entidades.Dispose();
        }
    }
}
