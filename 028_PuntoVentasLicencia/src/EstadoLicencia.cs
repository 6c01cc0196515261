/*
 * Expiry bands that Validador derives from the days left until FechaVencimiento.
 */
namespace PuntoVentas.Licencia
{
    public enum EstadoLicencia
    {
        LicenciaVencida,
        LicenciaVigente,
        LicenciaPorVencer
    }
}
