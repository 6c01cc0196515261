/*
 * Models one unit-of-measure row with an Id, two texts tagged as ordered grid columns, and a check
 * flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleUMedida : TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = " Abreviatura ", Index = 0)]
        public string Texto { get; set; }

        [ColumnaGrid(TituloColumna = " Descripción", Index = 1)]
        public string Texto_2 { get; set; }

        /// <summary>
        /// Seleccionado is marked with ColumnaCheck rather than ColumnaGrid.
        /// </summary>
        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
