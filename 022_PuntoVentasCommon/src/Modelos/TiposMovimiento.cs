namespace PuntoVentas.Common.Modelos
{
    /// <summary>
    /// Stock movement kinds; numeric values are stored, so keep them stable.
    /// </summary>
    public enum TiposMovimiento
    {
        Entrada = 1,
        Salida = 2,
        Venta = 3,
        Compra = 4,
        ReservaPrefactura = 5,
        ReservaApartado = 6,
        DevolucionVenta = 7,
        DevolucionCompra = 8,
        EnviadoBodega = 9,
        RecibidoBodega = 10,
        VentaApartado = 11,
        AnulacionApartado = 12,
        AnulacionVenta = 13,
        AnulacionPrefactura = 14,
        VentaPrefactura = 15,
        MovInv = 16
    }
}
