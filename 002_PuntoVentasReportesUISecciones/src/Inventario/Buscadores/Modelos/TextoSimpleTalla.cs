/*
 * Row for BuscadorTalla's grid. The Guid Id is the size key, Texto fills the Talla column, and
 * Seleccionado fills the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleTalla
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Talla")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
