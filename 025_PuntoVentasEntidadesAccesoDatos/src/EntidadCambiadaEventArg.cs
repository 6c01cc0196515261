/*
 * Carries the entity that CambiosEnObservados found with a modified watched property to the
 * OnCambiosEnObservados handlers.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class EntidadCambiadaEventArg : EventArgs
    {
        public object EntidadCambiada { get; set; }
    }
}
