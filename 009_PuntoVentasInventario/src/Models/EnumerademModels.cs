namespace PuntoVentas.Inventario.Models
{
    public enum TipoVistaLoteVencimiento
    {
        Todo,
        Vencidos,
        NoVencidos
    }

    enum TipoVistaInventario
    {
        /// <summary>
        /// Values start at 1 and are kept explicit.
        /// </summary>
        ProductosArticulos = 1, // 1
        Productos, // 2
        Articulos // 3
    }
}
