/*
 * Declares a callback taking a key, description and payload, returning bool.
 */
using System;

namespace PuntoVentas.Facturacion.UI
{
    public delegate bool ElementoSeleccionado(Guid llave, string descripcion, object dato);
}
