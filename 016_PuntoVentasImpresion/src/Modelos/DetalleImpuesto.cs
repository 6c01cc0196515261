/*
 * Holds one tax summary entry: name, rate, abbreviation, taxed base and tax amount, all set by the
 * caller.
 */
using System.Windows.Forms;

namespace PuntoVentas.Impresion.Modelos
{
    public class DetalleImpuesto
    {
        public string NombreImpuesto { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Monto { get; set; }
        public string Abreviatura { get; set; }
        public decimal ImporteGravado { get; set; }
    } 
}
