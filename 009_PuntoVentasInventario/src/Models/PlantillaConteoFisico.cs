/*
 * Holds one row of a physical count with the article code and the counted quantity.
 */
using PuntoVentas.Common.UI;
using System;

namespace PuntoVentas.Inventario.Models
{
    public class PlantillaConteoFisico
    {
        [ColumnaGrid(Index = 1, TituloColumna = "Código Artículo")]
        public string CodArticulo
        {
            get { return _codarticulo; }
            // A null code becomes an empty string before going through TextFormateado with 100 and
            // false.
            set { _codarticulo = PuntoVentas.Common.Util.MascarasUtil.TextFormateado(100, value ?? string.Empty, false); }
        }

        private string _codarticulo { get; set; }

        [ColumnaGrid(Index = 3, TituloColumna = "Conteo")]
        public decimal? Conteo
        {
            get { return _Conteo; }
            set
            {
                // A null or unparsable count is stored as 0, never as null.
                decimal number = 0;
                decimal.TryParse(value.ToString(), out number);
                _Conteo = number;
            }
        }

        private decimal? _Conteo { get; set; }
    }
}
