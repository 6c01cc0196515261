/*
 * Selection row for colors. Id holds the key, Texto fills the Color column, and Seleccionado backs
 * the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleColor
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Color")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
