namespace PuntoVentas.Common
{
    /// <summary>
    /// Byte value stored in the *_boo columns.
    /// </summary>
    public enum TipoBooleano
    {
        No = 0,
        Si = 1
    }
}
