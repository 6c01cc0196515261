/*
 * Pairs a code type with a code value for an article.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class CodigoArticulo
    {
        public string Tipo { get; set; }
        public string Codigo { get; set; }
    }
}
