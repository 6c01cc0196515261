/*
 * Supplier identity as cédula and name, filled by Proveedor's grouped query.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class ProveedorModelo
    {
        public string Cedula { get; set; }
        public string Nombre { get; set; }
    }
}
