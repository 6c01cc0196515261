/*
 * Plain data holder pairing a short code with a description.
 */
namespace PuntoVentas.Ventas.UI
{
    
    public class TipoMovimientosFiltro
    {
        public string descripcion { get; set; }
        public short codigo { get; set; }
    }
}
