namespace PuntoVentas.Impresion
{
    /// <summary>
    /// Communication type codes (par_tipo_comunicacion.tmc_codigo_cte) the documents print.
    /// </summary>
    public enum TiposComunicacion
    {
        Telefono = 1,
        Celular = 2
    }
}
