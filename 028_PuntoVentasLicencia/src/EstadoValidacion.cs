namespace PuntoVentas.Licencia
{
    public enum EstadoValidacion
    {
        Valido, 
        ConexionLicServerFallida, 
        licenciaDistintaAPV7, 
        VencimientoAlcanzado, 
        BloqueoAlcanzado,
        /// <summary>
        /// The explicit values break the running sequence, so 5 is not used.
        /// </summary>
        BloqueoEnDias = 6, 
        VenceEnDias = 7, 
        BloqueoYVence = 7,
        // The names the start-up licence flow tests, for the states above that show the same message.
        ConectadoServerMal = ConexionLicServerFallida,
        LicenciaStigma2010 = licenciaDistintaAPV7,
        LicenciaVencida = VencimientoAlcanzado,
        LicenciaBloqueada = BloqueoAlcanzado,
        LicenciaValida = BloqueoEnDias,
        LicenciaPorVencerse = VenceEnDias
    }
}
