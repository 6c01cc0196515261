namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Numeric values are fixed explicitly, so stored or compared settings keep their meaning if
    /// members are reordered.
    /// </summary>
    public enum TiposCalculoPrecio
    {
        PrecioPromedio = 1,
        Manual = 2,
        UltimoPrecioCompra = 3
    }

    public enum PaisEjecutando
    {
        CostaRica = 1,
        Honduras = 2
    }

    /// <summary>
    /// Zero means no authorization was requested, so a default-initialized value reads as that case
    /// rather than as a refusal.
    /// </summary>
    public enum RespuestaAutorizacion
    {
        NoSolicitoAutorizacion = 0,
        SolicitoYAutorizo = 1,
        SolicitoYNoAutorizo = 2
    }
}
