/*
 * Selection row for clients. Id holds the key, Texto fills the Cliente column, and Seleccionado
 * backs the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleCliente
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Cliente")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
