/*
 * Rounds invoice amounts to a given number of decimals, or to half steps of that unit when
 * unidadMinima is 5.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class RedondeoFactura
    {
        public static decimal Redondear(decimal monto, int decimales, int unidadMinima)
        {
            monto = Math.Round(monto, 4);

            if (unidadMinima == 5)
            {
                // With decimales 1, m is 20, so 12.34 gives round(246.8) = 247 and 247 / 20 =
                // 12.35.
                decimal m = Convert.ToDecimal(Math.Pow(10, decimales)) * 2;
                return Math.Round(monto * m) / m;
            }
            else
            {
                return Math.Round(monto * Convert.ToDecimal(Math.Pow(10, decimales))) / Convert.ToDecimal(Math.Pow(10, decimales));
            }
        }
    }
}
