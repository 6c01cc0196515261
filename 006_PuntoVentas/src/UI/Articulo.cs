/*
 * Holds one article as a row object whose properties carry grid column attributes: a title,
 * tooltip and index for code and name, and a check attribute on the selection flag.
 */
using System;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;

namespace PuntoVentas.UI
{
    class Articulo
    {
        /// <summary>
        /// Unlike the properties below, this identifier carries no column attribute.
        /// </summary>
        public Guid IdArticulo { get; set; }
        [ColumnaGrid( TituloColumna = "Código"
                    , Tootip = "Código del producto"
                    , Index=1)]
        public string Codigo{ get; set; }
        [ColumnaGrid(TituloColumna = "Nombre"
                    , Tootip = "Nombre del artículo"
                    , Index=2)]
        public string Nombre { get; set; }
        [ColumnaCheck()]
        public bool Seleccionar { get; set; }
    }
}
