/*
 * Holds one string, which OtroContenido writes inside its other element.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class Texto
    {
        public string other { get; set; }
    }
}
