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
        UltimoPrecioCompra = 3,
        // Spellings the callers use: the first three name the codes above, the rest are further
        // inv_tipo_calculo_precio codes (tcp_codigo_cte) and the cost rules of con_avanzada_inventario.
        PROMEDIO = PrecioPromedio, ConPrecioPromedio = PrecioPromedio, PrecioPorMayor = PrecioPromedio,
        ULTIMA_COMPRA = UltimoPrecioCompra, ConUltimoPrecio = UltimoPrecioCompra,
        PrecioMasAlta = 4, PorcentajeDeCostoCompra = 5, PorcentajeDeCostoPromedio = 6,
        MARGEN_DE_GANANCIA = 7, MARGEN_DE_GANANCIA_SOBRE_COSTO = 8,
        TiposCalculoPrecio_MayorEntreUtilidadYPrecioActual = 9, TiposCalculoPrecio_MayorEntreCostoYPrecioActual = 10,
        PreciosActuales = 11
    }

    public enum PaisEjecutando
    {
        CostaRica = 1,
        Honduras = 2,
        // Other spellings of the same two countries, then the other countries callers test for.
        PaisPrincipal = CostaRica, COSTARICA = CostaRica, Costarica = CostaRica, CRC = CostaRica,
        HN = Honduras, HND = Honduras, HN_Honduras = Honduras, HONDURAS = Honduras,
        Guatemala = 3, ElSalvador = 4, El_Salvador = ElSalvador, Nicaragua = 5, NI = Nicaragua, NICARAGUA = Nicaragua,
        NicaraguaS1 = 6, Argentina = 7, Paraguay = 8, Venezuela = 9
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
