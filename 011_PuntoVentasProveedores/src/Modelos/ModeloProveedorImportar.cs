/*
 * Describes one imported supplier row as four properties: code, name, ID number and entry date.
 * Each property carries a ColumnaGrid attribute that gives its Index, from 0 to 3, and the title
 * shown for its column.
 */
using PuntoVentas.Common.UI;
using System;

namespace PuntoVentas.Proveedores.Modelos
{
    /// <summary>
    /// Clase para convertir el excel cargado.
    /// </summary>
    public class ModeloProveedorImportar
    {
        [ColumnaGrid(Index=0,TituloColumna="Código")]
        public string Codigo { get; set; }

        [ColumnaGrid(Index=1,TituloColumna="Nombre")]
        public string Nombre { get; set; }

        [ColumnaGrid(Index=2,TituloColumna="Cédula")]
        public string Cedula { get; set; }

        [ColumnaGrid(Index=3,TituloColumna="Fecha de Ingreso")]
        public DateTime FechaIngreso { get; set; }
    }
}
