/*
 * Pairs an optional Hacienda status code with its description text.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class EstadoHacienda
    {
        public int? CodigoHacienda { get; set; }
        public string DescripcionHacienda { get; set; }
    }
}
