/*
 * Form mode codes 0 to 2; MovimientosBodegas is the enum's default value.
 */
namespace PuntoVentas.Common.Util
{
    public enum FormularioMovimiento
    {
        MovimientosBodegas = 0,
        MovimientosTiendas = 1,
        Inventario = 2

    }
}
