/*
 * Selection row for providers. Its Id is a String and, unlike in the Guid-keyed rows, it is marked
 * as a grid column, Cédula, beside the Proveedor column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleProveedorFe
    {
        [ColumnaGrid("Cédula")]
        public String Id { get; set; }
        [ColumnaGrid("Proveedor")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
