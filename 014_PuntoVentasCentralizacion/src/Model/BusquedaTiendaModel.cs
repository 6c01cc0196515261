/*
 * Holds one store search result: Codigo (column index 1) and Nombre (index 2) carry ColumnaGrid
 * metadata, while storeId has no grid attribute.
 */
namespace PuntoVentas.Centralizacion.Model
{
    using PuntoVentas.Common.UI;
    using System;

    public class BusquedaTiendaModel
    {
        [ColumnaGrid(Index = 2, TituloColumna = "Tienda", Tootip = "Nombre de la tienda")]
        public string Nombre { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Código", Tootip = "Código de la tienda")]
        public string Codigo { get; set; }

        public Guid storeId { get; set; }
    }
}
