/*
 * Holds one row of the price list report. The row's price lists arrive as two strings, one holding
 * SinIV entries and one holding ConIV entries. Lista1, Lista2 and Lista3 each split both strings
 * on '¶' and pick the first entry that contains their class's static name. They then remove that
 * name and parse what remains as a decimal. Each property returns null unless Listas is set, a
 * matching entry is found in both strings and both values parse. Each getter recomputes its result
 * from the current strings on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteListasPrecios_Result
    {
        public ListaPrecioMapeada1 Lista1
        {
            get
            {
                // Only Listas is checked here. The prices themselves are read from PreciosSinIV
                // and PreciosConIV.
                if (Listas == null) return null;

                // Each '¶'-separated piece is expected to hold a price name followed by its value.
                List<string> preciosSinIVList = PreciosSinIV.Split('¶').ToList();
                List<string> preciosConIVList = PreciosConIV.Split('¶').ToList();

                // Matching is by substring, so the first entry that contains the name is taken
                // even if it belongs to a longer name. When NombrePrecio1 is null, nothing
                // matches.
                var preciosSinIV = preciosSinIVList.Where(x => ListaPrecioMapeada1.NombrePrecio1 != null ? x.Contains(ListaPrecioMapeada1.NombrePrecio1) : false).FirstOrDefault();
                var preciosConIV = preciosConIVList.Where(x => ListaPrecioMapeada1.NombrePrecio1 != null ? x.Contains(ListaPrecioMapeada1.NombrePrecio1) : false).FirstOrDefault();

                if (preciosSinIV == null || preciosConIV == null) return null;
                // For example, with NombrePrecio1 "P1" the entry "P1 1500.50" becomes "1500.50".
                // Replace removes every occurrence of the name, not just the leading one.
                string decimalSinIVCadena = preciosSinIV.Replace(ListaPrecioMapeada1.NombrePrecio1, "").Trim();
                string decimalConIVCadena = preciosConIV.Replace(ListaPrecioMapeada1.NombrePrecio1, "").Trim();
                ListaPrecioMapeada1 listaResultado = new ListaPrecioMapeada1();

                decimal precio1sinIV = 0M;
                decimal precio1conIV = 0M;
                // decimal.TryParse uses the current culture, so the decimal separator must match
                // it. Both values must parse, or no partial result is returned.
                if (decimal.TryParse(decimalSinIVCadena, out precio1sinIV) && decimal.TryParse(decimalConIVCadena, out precio1conIV))
                {
                    listaResultado.ValorPrecioSinIV = precio1sinIV;
                    listaResultado.ValorPrecioConIV = precio1conIV;
                    return listaResultado;
                }
                else return null;
            }
        }
        /// <summary>
        /// Follows the same steps as Lista1, but uses ListaPrecioMapeada2.NombrePrecio2.
        /// </summary>
        public ListaPrecioMapeada2 Lista2
        {
            get
            {
                if (Listas == null) return null;

                List<string> preciosSinIVList = PreciosSinIV.Split('¶').ToList();
                List<string> preciosConIVList = PreciosConIV.Split('¶').ToList();

                var preciosSinIV = preciosSinIVList.Where(x => ListaPrecioMapeada2.NombrePrecio2 != null ? x.Contains(ListaPrecioMapeada2.NombrePrecio2) : false).FirstOrDefault();
                var preciosConIV = preciosConIVList.Where(x => ListaPrecioMapeada2.NombrePrecio2 != null ? x.Contains(ListaPrecioMapeada2.NombrePrecio2) : false).FirstOrDefault();

                if (preciosSinIV == null || preciosConIV == null) return null;
                string decimalSinIVCadena = preciosSinIV.Replace(ListaPrecioMapeada2.NombrePrecio2, "").Trim();
                string decimalConIVCadena = preciosConIV.Replace(ListaPrecioMapeada2.NombrePrecio2, "").Trim();
                ListaPrecioMapeada2 listaResultado = new ListaPrecioMapeada2();

                decimal precio1sinIV = 0M;
                decimal precio1conIV = 0M;
                if (decimal.TryParse(decimalSinIVCadena, out precio1sinIV) && decimal.TryParse(decimalConIVCadena, out precio1conIV))
                {
                    listaResultado.ValorPrecioSinIV = precio1sinIV;
                    listaResultado.ValorPrecioConIV = precio1conIV;
                    return listaResultado;
                }
                else return null;
            }
        }
        /// <summary>
        /// Follows the same steps as Lista1, but uses ListaPrecioMapeada3.NombrePrecio3.
        /// </summary>
        public ListaPrecioMapeada3 Lista3
        {
            get
            {
                if (Listas == null) return null;

                List<string> preciosSinIVList = PreciosSinIV.Split('¶').ToList();
                List<string> preciosConIVList = PreciosConIV.Split('¶').ToList();

                var preciosSinIV = preciosSinIVList.Where(x => ListaPrecioMapeada3.NombrePrecio3 != null ? x.Contains(ListaPrecioMapeada3.NombrePrecio3) : false).FirstOrDefault();
                var preciosConIV = preciosConIVList.Where(x => ListaPrecioMapeada3.NombrePrecio3 != null ? x.Contains(ListaPrecioMapeada3.NombrePrecio3) : false).FirstOrDefault();

                if (preciosSinIV == null || preciosConIV == null) return null;
                string decimalSinIVCadena = preciosSinIV.Replace(ListaPrecioMapeada3.NombrePrecio3, "").Trim();
                string decimalConIVCadena = preciosConIV.Replace(ListaPrecioMapeada3.NombrePrecio3, "").Trim();
                ListaPrecioMapeada3 listaResultado = new ListaPrecioMapeada3();

                decimal precio1sinIV = 0M;
                decimal precio1conIV = 0M;
                if (decimal.TryParse(decimalSinIVCadena, out precio1sinIV) && decimal.TryParse(decimalConIVCadena, out precio1conIV))
                {
                    listaResultado.ValorPrecioSinIV = precio1sinIV;
                    listaResultado.ValorPrecioConIV = precio1conIV;
                    return listaResultado;
                }
                else return null;
            }
        }
        public string CodigoDepartamento { get; set; }
        public string NombreDepartamento { get; set; }

        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }

        public string Listas { get; set; }
        public string PreciosSinIV { get; set; }
        public string PreciosConIV { get; set; }
        public int? NumeroLinea { get; set; }
    }
}
