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
}
