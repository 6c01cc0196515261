/*
 * Plain settable properties describing one party: name, identification or foreign identification,
 * trade name, address, phone, fax and email. It holds no logic.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class EmisorReceptor
    {
        public string Nombre { get; set; }
        public Identificacion Identificacion { get; set; }
        public string IdentificacionExtranjero { get; set; }
        public string NombreComercial { get; set; }
        public Ubicacion Ubicacion { get; set; }
        public Telefono Telefono { get; set; }
        public Telefono Fax { get; set; }
        public string CorreoElectronico { get; set; }
    }
}
