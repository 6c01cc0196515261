namespace PuntoVentas.Impresion
{
    /// <summary>
    /// Print style of a configured header or footer line (con_encabezado cen_tipo_formato_*);
    /// any other value prints plain.
    /// </summary>
    public enum TipoFormatoLetra
    {
        Negrita = 1
    }
}
