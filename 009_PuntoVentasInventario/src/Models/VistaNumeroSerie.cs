/*
 * Pairs a label with one of three serial-number views from the nested enum: all, sold or unsold.
 * ToString returns the label wherever the object is turned into text.
 */
namespace PuntoVentas.Inventario.Models
{
    public class VistaNumeroSerie
    {
        public enum TipoVistaNumeroSerie
        {
            Todo,
            SerieVendida,
            SinVender
        }

        public VistaNumeroSerie(string p, TipoVistaNumeroSerie tipoVistaNumeroSerie)
        {
            Texto = p; Tipo = tipoVistaNumeroSerie;
        }

        public string Texto { get; set; }
        public TipoVistaNumeroSerie Tipo { get; set; }


        public override string ToString()
        {
            return Texto;
        }
    }
}
