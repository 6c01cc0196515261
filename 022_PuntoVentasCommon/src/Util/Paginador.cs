using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Paging of ordered queries: row count, page count and one page (0-based) of a given size.
    /// </summary>
    public static class Paginador
    {
        public static long GetRowCount<T>(IQueryable<T> consulta) => consulta == null ? 0 : consulta.Count();

        public static int GetPagesCount(float filas, float tamanoPagina) => (int)Math.Ceiling(filas / tamanoPagina);

        public static IQueryable<T> GetDataByPage<T>(this IQueryable<T> consulta, float tamanoPagina, int pagina) => consulta.Skip(pagina * (int)tamanoPagina).Take((int)tamanoPagina);

        public static List<T> Paginate<T>(IQueryable<T> consulta, int pagina, int tamanoPagina) => GetDataByPage(consulta, tamanoPagina, pagina).ToList();
    }
}
