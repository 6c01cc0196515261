namespace PuntoVentas.FE.Common.Enums
{
    /// <summary>
    /// Hacienda's answer as the FE API reports it (001 LFEstado.ConsultarEstadoTiempoPromedio);
    /// fae_estado_hacienda keeps a document's answers by these names.
    /// </summary>
    public enum EstadosHacienda
    {
        Aceptado,
        Rechazado,
        Error
    }
}
