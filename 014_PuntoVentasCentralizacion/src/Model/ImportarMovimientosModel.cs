/*
 * Describes one row of a stock movement import, with each field tagged by ColumnaGrid indexes 0 to
 * 3 in declaration order.
 */
namespace PuntoVentas.Centralizacion.Model
{
    using PuntoVentas.Common.UI;
    using System;

    public class ImportarMovimientosModel
    {
        [ColumnaGrid(Index = 0, TituloColumna = "Código de artículo")]
        public string CodigoArticulo { get; set; }

        /// <summary>
        /// A decimal rather than an integer, so fractional quantities can be represented.
        /// </summary>
        [ColumnaGrid(Index = 1, TituloColumna = "Cantidad a enviar")]
        public decimal Cantidad { get; set; }

        [ColumnaGrid(Index = 2, TituloColumna = "Código de tienda")]
        public string CodigoTienda { get; set; }

        [ColumnaGrid(Index = 3, TituloColumna = "Código de bodega")]
        public string CodigoBodega { get; set; }
    }
}
