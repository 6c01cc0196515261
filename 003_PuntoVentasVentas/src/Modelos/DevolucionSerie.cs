/*
 * Mutable data holder with two Guid keys, a string value and a boolean selection flag.
 */
using System;

namespace PuntoVentas.Ventas.Modelos
{
    public class DevolucionSerie
    {
        public Guid IdSerie { get; set; }
        public Guid IdArticulo { get; set; }
        public string NumeroSerie { get; set; }
        public bool seleccionada { get; set; }
    }
}
