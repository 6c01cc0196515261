/*
 * Connection-age bands that Validador derives from the days since the last server contact.
 */
namespace PuntoVentas.Licencia
{
    public enum EstadoConexionLicencia
    {
        LimiteSuperado,
        PeriodoPermitido,
        PeriodoGraciaAvisos
    }
}
