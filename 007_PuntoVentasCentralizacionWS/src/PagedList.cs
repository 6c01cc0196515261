/*
 * One page of API results as returned by `GetDataList`: page number, page count and the rows.
 */
using System.Collections.Generic;

namespace PuntoVentas.Centralizacion.WS
{
    public class PagedList<TEntity> where TEntity : class
    {
        public int Pages { get; set; }
        public int Page { get; set; }
        public List<TEntity> DataList { get; set; }
    }
}
