/*
 * Selection row for departments. Id holds the Guid key, Texto fills the Departamento column, and
 * Seleccionado backs the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleDepartamento
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Departamento")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
