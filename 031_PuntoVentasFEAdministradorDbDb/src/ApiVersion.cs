namespace PuntoVentas.FE.AdministradorDb.Db
{
    /// <summary>
    /// Version of the FE API the service sends documents to (FEnvioDatosV2 or FEnvioDatosV3).
    /// </summary>
    public enum ApiVersion
    {
        V2,
        V3
    }
}
