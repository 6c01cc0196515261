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
        MovInv = 16,
        // Nombres con que los formularios de bodega piden los mismos tipos.
        EntradaBodega = Entrada, ENTRADAINV = Entrada, Entrada_de_Bodega = Entrada, EntradaInventario = Entrada, ENTRADA_BODEGA = Entrada,
        SalidaBodega = Salida, SALIDAINV = Salida, Salida_de_Bodega = Salida, SalidaInventario = Salida, SALIDA_BODEGA = Salida,
        Movimiento = EnviadoBodega, MovimientoBodega = EnviadoBodega, MovimientoBodegas = EnviadoBodega, MOVIMIENTOBOD = EnviadoBodega,
        Transferencia = EnviadoBodega, Anexo = EnviadoBodega, DEVOLUCION_ARTICULO = EnviadoBodega,
        TransferenciaRecibida = RecibidoBodega, MovimientoEnTransito = RecibidoBodega,
        /// <summary>Opening stock; no menu opens the warehouse form in this mode and no stored type uses 0.</summary>
        Inicial = 0
    }
}
