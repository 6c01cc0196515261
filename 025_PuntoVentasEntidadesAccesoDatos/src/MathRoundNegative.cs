using System;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public static class MathRoundNegative
    {
        /// <summary>
        /// Rounds to decimal to a certain digit before or after the decimal place.
        /// </summary>
        /// <param name="number">The number to round from.</param>
        public static decimal RoundTo(this decimal number, int roundTo)
        {
            // Math.Round accepts 0 to 28 digits for decimal, and 10^28 still fits in a decimal.
            // Beyond that limit either call would throw or overflow.
            if (Math.Abs(roundTo) > 28)
                throw new ArgumentOutOfRangeException("roundTo", "Maximum rounding allowed before or after the decimal is 28 places.");

            // Zero or positive counts round after the point. Negative counts round to tens,
            // hundreds and so on.
            if (roundTo >= 0)
                return Math.Round(number, roundTo);
            // Example: 1234.5 with -2 gives a factor of 100, then 12.345 rounds to 12, giving
            // 1200.
            decimal functTo = (decimal)Math.Pow(10.0, -roundTo);
            // The default midpoint mode is to-even, so 1250 with -2 gives 12.5, then 12, giving
            // 1200.
            return Math.Round(number / functTo, 0) * functTo;
        }

        /// <summary>
        /// Rounds to decimal to a certain digit before or after the decimal place.
        /// </summary>
        /// <param name="number">The number to round from.</param>
        public static decimal RoundTo(this decimal number, int roundTo, MidpointRounding tipoRedondeo)
        {
            // Same 28-digit limit as the overload above.
            if (Math.Abs(roundTo) > 28)
                throw new ArgumentOutOfRangeException("roundTo", "Maximum rounding allowed before or after the decimal is 28 places.");

            if (roundTo >= 0)
                return Math.Round(number, roundTo, tipoRedondeo);
            decimal functTo = (decimal)Math.Pow(10.0, -roundTo);
            // Example with AwayFromZero: 1250 with -2 gives 12.5, then 13, giving 1300.
            return Math.Round(number / functTo, 0, tipoRedondeo) * functTo;
        }
    }
}
