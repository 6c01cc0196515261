/*
 * Defines one imported purchase-detail row: an article code with quantity, sale price, purchase
 * price and discount, each tagged with a ColumnaGrid attribute that sets a column Index from 0 to
 * 4 and a title.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Compras.Models
{
    public class ImportarDetalleCompra
    {
        /// <summary>
        /// Only this property is a reference type, so it stays null until set, while the decimals
        /// start at 0.
        /// </summary>
        [ColumnaGrid(Index = 0, TituloColumna = "Código Art.")]
        public string CodigoArt { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Cantidad")]
        public decimal Cantidad { get; set; }

        [ColumnaGrid(Index = 2, TituloColumna = "Precio Venta")]
        public decimal PrecioVenta { get; set; }

        [ColumnaGrid(Index = 3, TituloColumna = "Precio Compra")]
        public decimal PrecioCompra { get; set; }

        [ColumnaGrid(Index = 4, TituloColumna = "Descuento")]
        public decimal Descuento { get; set; }
    }
}
