/*
 * Printer type codes 1 to 3, so a default value of 0 matches no member.
 */
namespace PuntoVentas.Common
{
    public enum TipoImpresora
    {
        EPSON = 1,
        STAR = 2,
        BIXOLON = 3
    }
}
