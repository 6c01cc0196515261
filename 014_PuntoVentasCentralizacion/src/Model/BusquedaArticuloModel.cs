/*
 * Holds one article search result: Nombre and Codigo carry ColumnaGrid column metadata with a
 * title and tooltip, while idArticulo carries no such attribute.
 */
namespace PuntoVentas.Centralizacion.Model
{
    using PuntoVentas.Common.UI;
    using System;

    public class BusquedaArticuloModel
    {
        [ColumnaGrid(Index = 2, TituloColumna = "Artículo", Tootip = "Nombre del artículo")]
        public string Nombre { get; set; }

        [ColumnaGrid(Index = 2, TituloColumna = "Código", Tootip = "Código del artículo")]
        public string Codigo { get; set; }

        public Guid idArticulo { get; set; }
    }
}
