/*
 * Row for BuscadorVendedor's grid. Id is the seller key, Texto holds only the name, and
 * Seleccionado backs the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleVendedor
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Vendedor")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
