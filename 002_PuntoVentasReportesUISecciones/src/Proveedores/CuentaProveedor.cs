/*
 * Holds one supplier bank account row: account name, bank and two account fields.
 */
namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
   public class CuentaProveedor
    {
        public string CtaNombre { get; set; }
        public string CtaBanco { get; set; }
        public string CtaCorriente { get; set; }
        public string CtaCliente { get; set; }
    }
}
