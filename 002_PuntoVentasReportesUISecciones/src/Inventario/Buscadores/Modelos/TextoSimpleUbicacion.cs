/*
 * Selection row for locations. Id holds the key, Texto fills the Ubicación column, and
 * Seleccionado backs the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleUbicacion
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Ubicación")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
