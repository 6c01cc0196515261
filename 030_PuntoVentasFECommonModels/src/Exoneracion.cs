namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Exemption holding the exempted tax amount and the exempted share of the purchase.
    /// </summary>
    public class Exoneracion : ExoneracionGlobal
    {
        /// <summary>
        /// Monto total que el cliente paga por impuestos exonerados
        /// </summary>
        public decimal MontoImpuesto { get; set; }

        /// <summary>
        /// Está exonerado este porcentaje de compra
        /// </summary>
        public int PorcentajeCompra { get; set; }
    }
}
