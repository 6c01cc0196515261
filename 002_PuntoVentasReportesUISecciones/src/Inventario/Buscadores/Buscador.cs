/*
 * Abstract base for pickers: Buscar runs a search, LimpiarSeleccion clears it, and
 * EventoResultadoBusqueda receives the results.
 */
namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
     public abstract class Buscador
     {
          public ResultadoBusqueda EventoResultadoBusqueda { get; set; }

          public abstract void Buscar();

          public abstract void LimpiarSeleccion();
    }

}
