/*
 * Holds the licence data one validation reads. Validador.Validar stores its argument in the shared
 * static field, and Instancia() creates an empty object on first use when nothing has been stored
 * yet.
 */
using System;

namespace PuntoVentas.Licencia
{
    public class CondicionLicencia
    {
        internal static CondicionLicencia instancia;

        public string EstadoLicencia { get; set; }
        public DateTime UltimaFecha { get; set; }
        public DateTime FechaIndice { get; set; }
        public string TipoLicencia { get; set; }
        public string Serial { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public DateTime UltimaConexion { get; set; }

        internal static CondicionLicencia Instancia()
        {
            if (instancia == null)
            {
                instancia = new CondicionLicencia();
            }

            return instancia;
        }
    }
}
