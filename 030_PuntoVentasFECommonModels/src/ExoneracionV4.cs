namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// V4 exemption holding the exempted percentage and amount.
    /// </summary>
    public class ExoneracionV4 : ExoneracionGlobal
    {
        /// <summary>
        /// Porcentaje que el cliente paga por impuestos exonerados
        /// </summary>
        public int PorcentajeExoneracion { get; set; }

        /// <summary>
        /// Monto total que el cliente paga por impuestos exonerados
        /// </summary>
        public decimal MontoExoneracion { get; set; }
    }
}
