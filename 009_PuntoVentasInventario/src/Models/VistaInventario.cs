/*
 * Pairs a label with a TipoVistaInventario, and ToString returns the label; the class is declared
 * without an access modifier, so it is internal.
 */
namespace PuntoVentas.Inventario.Models
{
    class VistaInventario
    {
        public TipoVistaInventario Tipo { get; set; }
        public string Texto { get; set; }
        public VistaInventario(string texto, TipoVistaInventario tipo)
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
