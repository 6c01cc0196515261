/*
 * Models one row of a two-text list with an Id, two texts tagged as ordered grid columns, and a
 * check flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleBanco : TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = "Abreviatura", Index = 0)]
        public string Texto { get; set; }

        /// <summary>
        /// Index 1 places Banco after Abreviatura, which has Index 0.
        /// </summary>
        [ColumnaGrid(TituloColumna = "Banco", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
