/*
 * Result object that Validador fills in: demo, perpetual and active flags, day counts and the
 * combined validation state. The constants set the connection and expiry thresholds in days.
 */
namespace PuntoVentas.Licencia
{
    public class Licencia
    {
        internal const int MAX_DIAS_NO_CONEX = 30;
        internal const int DIAS_AVISO_INACTIVACION = 15;
        internal const int EFECTIVIDAD_VENCIMIENTO = 0;

        public bool EsDemo { get; set; }
        public int DiasRestanDemo { get; set; }
        public string UltimaHuellaObtenida { get; set; }
        public EstadoValidacion Estado { get; set; }
        public bool LicenciaPerpetua { get; set; }
        public bool LicenciaActiva { get; set; }
        public int DiasDisponibles { get; set; }
        public EstadoConexionLicencia EstadoConexion { get; set; }
        public int DiasGraciaDesc { get; set; }
        public EstadoLicencia EstadoLicencia { get; set; }
        /// <summary>
        /// Days left before the 30-day no-connection limit. For example, 20 days since the last
        /// contact gives 10, and the value turns negative past 30.
        /// </summary>
        public int DiasParaBloqueo { get { return MAX_DIAS_NO_CONEX - DiasGraciaDesc; } }
        public string NumeroCliente { get; set; }
        public int MaxUsuarios { get; set; }
    }
}
