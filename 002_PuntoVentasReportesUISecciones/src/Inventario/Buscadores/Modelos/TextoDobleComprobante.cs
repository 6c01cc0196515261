/*
 * Models one comprobante row with an Id, two texts marked as ordered grid columns, and a check
 * flag.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos
{
    class TextoDobleComprobante: TextoDoble
    {
        public Guid Id { get; set; }

        [ColumnaGrid(TituloColumna = " Nro. Comprobante ", Index = 0)]
        public string Texto { get; set; }

        /// <summary>
        /// Both column titles keep their spaces exactly as written.
        /// </summary>
        [ColumnaGrid(TituloColumna = " Comentario", Index = 1)]
        public string Texto_2 { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    
    }
}
