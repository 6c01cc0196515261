/*
 * Pairs a state name string with an integer code, without validation.
 */
namespace PuntoVentas.Ventas.Modelos
{
    public class EstadoPrefactura
    {
        public string NombreEstado { get; set; }
        public int CodigoEstado { get; set; }
    }
}
