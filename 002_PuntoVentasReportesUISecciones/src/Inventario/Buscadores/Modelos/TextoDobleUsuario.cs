/*
 * Models one user row with an Id, two texts tagged as ordered grid columns, and a check flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleUsuario: TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = " Nombre ", Index = 0)]
        public string Texto { get; set; }

        /// <summary>
        /// This column's title is a single space, so it carries no heading text.
        /// </summary>
        [ColumnaGrid(TituloColumna = " ", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
