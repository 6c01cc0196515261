namespace PuntoVentas.Compras.UI
{
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting one shifts later
    /// values.
    /// </summary>
    public enum TiposCompras
    {
        NuevaCompra,
        Consignacion,
        Pedido,
        Devolicion
    }

    /// <summary>
    /// Values of the estado output of sp_ProcesaCompra.
    /// </summary>
    public enum EnumProcesarCompra
    {
        COMPRA_PROCESADA = 1,
        ERROR_COMPRA_DUPLICADA = 2
    }
}
