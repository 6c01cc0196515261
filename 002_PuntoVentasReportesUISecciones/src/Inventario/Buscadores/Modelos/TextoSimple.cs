/*
 * Generic one-column selection row. Id holds the record key, Texto fills a column with a blank
 * title, and Seleccionado backs the checkbox.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimple
    {
        public Guid Id { get; set; }
        [ColumnaGrid(" ")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
