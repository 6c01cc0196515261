/*
 * Pairs a receipt view type with its text, both set once through the constructor.
 */
namespace PuntoVentas.Common.Modelos
{
    public class VistaRecibo
    {
        public TipoVistaRecibo Tipo { get; set; }
        public string Texto { get; set; }

        public VistaRecibo(TipoVistaRecibo tipo, string texto)
        {
            this.Tipo = tipo;
            this.Texto = texto;
        }
    }
}
