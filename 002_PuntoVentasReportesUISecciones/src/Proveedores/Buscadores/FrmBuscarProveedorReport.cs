/*
 * Callback signature carrying a string list of Cedulas and a string array of names.
 */
using System.Collections.Generic;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores
{
    public delegate void ResultadoBusqueda(List<string> Cedulas, string[] nombres);
}
