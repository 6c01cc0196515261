namespace PuntoVentas.Compras.Models
{
    /// <summary>
    /// All amounts are nullable, and C# arithmetic with a null decimal? gives null, so callers must
    /// handle unset values. Per the comments, Suma 100 with PorDescuento 0.10 gives ImpDescuento 10
    /// and Subtotal 90.
    /// </summary>
    public class TotalesProcesados
    {
        /// <summary>
        /// Suma de todos los artículos (Cantidad * Costo).
        /// </summary>
        public decimal? Suma { get; set; }
        /// <summary>
        /// Porcentaje de descuento por Forma de Pago (0.00 - 1.00)
        /// </summary>
        public decimal? PorDescuento { get; set; }
        /// <summary>
        /// Impote total de los descuentos que son aplicados al Subtotal
        /// </summary>
        public decimal? ImpDescuento { get; set; }
        /// <summary>
        /// Suma de los artículos menos el descuento de Forma de Pago.
        /// </summary>
        public decimal? Subtotal { get; set; }
        /// <summary>
        /// Impote total de los Impuestos que son aplicados al Subtotal
        /// </summary>
        public decimal? ImpImpuesto { get; set; }
        /// <summary>
        /// Porcentaje del impesto (0.00 - 1.00)
        /// </summary>
        public decimal? PorImpuesto { get; set; }
        /// <summary>
        /// Total a pagar
        /// </summary>
        public decimal? Total { get; set; }

        /// <summary>
        /// Nullable like the other amounts, so it may be unset when read.
        /// </summary>
        public decimal? ImpExcento { get; set; }
        public decimal? ImpGravado { get; set; }

    }
}
