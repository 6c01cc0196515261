/*
 * Models one account row with an Id, two texts marked as ordered grid columns, and a check flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleCuenta : TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = "Nombre de Cuenta", Index = 0)]
        public string Texto { get; set; }

        /// <summary>
        /// The account name comes first at Index 0 and the number second at Index 1.
        /// </summary>
        [ColumnaGrid(TituloColumna = "Número de Cuenta", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
