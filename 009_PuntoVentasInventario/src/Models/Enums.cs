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

    /// <summary>
    /// Scale type kept in con_avanzadas_balanzas.avb_tipo_balanza_cte: 0 means no scale (see 017's
    /// BuscadorArticulos); the configuration's "uses scale" check stores 1.
    /// </summary>
    public enum TipoBalanza : byte
    {
        OhausValor = 1
    }
}
