/*
 * Holds one supplier contact: a name, its detail and the kind of communication.
 */
namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
   public class ContactoProveedor
    {
        public string ContactoNombre { get; set; }
        public string ContactoDetalle { get; set; }
        public string TipoComunicacion { get; set; }
    }
}
