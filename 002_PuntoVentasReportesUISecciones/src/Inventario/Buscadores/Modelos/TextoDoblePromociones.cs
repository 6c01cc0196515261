/*
 * Models one promotion row with an Id, two texts tagged as ordered grid columns, and a check flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDoblePromociones : TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = " Descripción ", Index = 0)]
        public string Texto { get; set; }

        /// <summary>
        /// Días is held as a string, not as a number.
        /// </summary>
        [ColumnaGrid(TituloColumna = " Días", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
