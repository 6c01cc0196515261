/*
 * Plain data holder for a tax-information entry, with an id, code and name.
 */
using System;

namespace PuntoVentas.Configuracion.Core
{
    public class InformacionTributaria
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
