using System;

namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Terms of a credit sale, with instalment count, interest and next payment.
    /// </summary>
    public class CondicionCredito
    {
        public string condiciones { get; set; }
        public int CantidadCuotas { get; set; }
        public float PorcentajeInteresCorriente { get; set; }
        public decimal InteresCorriente { get; set; }
        public string FrecuenciaPago { get; set; }
        public DateTime ProximoPago { get; set; }
        public decimal MontoCuota { get; set; }

        /// <summary>
        /// The terms as the document senders (035 FEnvioDatosV2/V3) give them: instalments, their
        /// frequency code, the instalment amount and the conditions.
        /// </summary>
        public int PlazoCredito { get; set; }
        public string Codigo { get; set; }
        public decimal Monto { get; set; }
        public string Detalle { get; set; }
    }
}
