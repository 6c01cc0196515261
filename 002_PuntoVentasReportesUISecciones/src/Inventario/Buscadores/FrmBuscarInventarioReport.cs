/*
 * Callback signature carrying a Guid array and a string array of descriptions.
 */
using System;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
    public delegate void ResultadoBusqueda(Guid[] identificadores, string[] descripciones);
}
