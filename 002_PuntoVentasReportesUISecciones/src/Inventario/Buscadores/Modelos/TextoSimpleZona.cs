/*
 * Row for BuscadorZona's grid. Id is the zone key, Texto holds the description, and Seleccionado
 * backs the check column.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    internal class TextoSimpleZona
    {
        public Guid Id { get; set; }
        [ColumnaGrid("Zona")]
        public String Texto { get; set; }
        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }
    }
}
