namespace PuntoVentas.Licencia
{
    /// <summary>
    /// The numbers are ordered access levels that NivelAccesoVersion compares, not just
    /// identifiers.
    /// </summary>
    public enum Versiones
    {
        Demo            = 99,
        Enterprise      = 30,
        Lite            = 3,
        Valtalia       = 5,
        Business        = 10,
        Professional    = 20,
        Unsupported     = 0
    }
}
