/*
 * Pairs a label with a TipoVistaLoteVencimiento, and ToString returns that label wherever the
 * object is turned into text.
 */
namespace PuntoVentas.Inventario.Models
{
    public class VistaLotesVencimiento
    {
        public TipoVistaLoteVencimiento Tipo { get; set; }
        public string Texto { get; set; }
        public VistaLotesVencimiento(string texto, TipoVistaLoteVencimiento tipo)
        {
            Texto = texto;
            Tipo = tipo;
        }
        public override string ToString()
        {
            return Texto;
        }
    }
}
