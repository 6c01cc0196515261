/*
 * Models one supplier row with an Id, two texts tagged as ordered grid columns, and a check flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleProveedor : TextoDoble
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Código is held as text and shown first at Index 0.
        /// </summary>
        [ColumnaGrid(TituloColumna = " Código ", Index = 0)]
        public string Texto { get; set; }

        [ColumnaGrid(TituloColumna = " Nombre Proveedor", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
