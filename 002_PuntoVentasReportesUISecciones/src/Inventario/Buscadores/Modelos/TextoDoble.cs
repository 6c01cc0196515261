/*
 * Row models for two-column selection grids. Texto and Texto_2 are the two grid columns, placed by
 * Index, and Seleccionado backs the check column. Id carries the record key and, having no
 * ColumnaGrid attribute, is not marked as a column. Each subclass redeclares all four properties,
 * which hides the base ones, in order to give the columns its own titles.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoDoble
    {
        public Guid Id { get; set; }
        [ColumnaGrid(TituloColumna = " ", Index = 0)]
        public String Texto { get; set; }
        [ColumnaGrid(TituloColumna = " ", Index = 1)]
        public String Texto_2 { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }

    /// <summary>
    /// Titles here are Código and Nombre Artículo, while the base class uses a single space for
    /// both titles.
    /// </summary>
    internal class TextoDobleArticulo : TextoDoble
    {
        public Guid Id { get; set; }
        [ColumnaGrid(TituloColumna = " Código ", Index = 0)]
        public String Texto { get; set; }
        [ColumnaGrid(TituloColumna = " Nombre Artículo", Index = 1)]
        public String Texto_2 { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }

    internal class TextoDobleBodega : TextoDoble
    {
        public Guid Id { get; set; }
        [ColumnaGrid(TituloColumna = " Código ", Index = 0)]
        public String Texto { get; set; }
        [ColumnaGrid(TituloColumna = " Descripción", Index = 1)]
        public String Texto_2 { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }

    internal class TextoDobleProducto : TextoDoble
    {
        public Guid Id { get; set; }
        [ColumnaGrid(TituloColumna = " Código ", Index = 0)]
        public String Texto { get; set; }
        [ColumnaGrid(TituloColumna = " Nombre Producto", Index = 1)]
        public String Texto_2 { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
