/*
 * Lists the possible cash count differences as short values from 0 to 3.
 */
namespace PuntoVentas.CajaDiaria.Modelos
{
    /// <summary>
    /// Values of RevisionTotales.TipoDiferencia.
    /// </summary>
    public enum TipoSobranteFaltante : short
    {
        SinDefinir = 0,
        Sobrante = 1,
        Faltante = 2,
        SinDiferencias = 3
    }
}
