/*
 * Turns amounts into text for printed output: rounding to two decimals, uppercase Spanish words
 * for a number, and reshaping a long timestamp string. The word path runs from the string overload
 * of MontoALetras to the decimal overload, which splits off the fractional digits as a fraction
 * and hands the whole part to the recursive toText. Nothing is shared between calls.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.Util
{
    public static class DecimalString
    {
        /// <summary>
        /// Math.Round without a mode rounds midpoints to the even digit, so 2.345 gives "2.34" and
        /// 2.355 gives "2.36"; ToString uses the current culture.
        /// </summary>
        public static string ToStringTicket(this decimal monto)
        {
            return Math.Round(monto, 2).ToString();
        }

        /// <summary>
        /// Any conversion failure, such as empty text or letters, is caught and yields an empty
        /// string instead of an exception.
        /// </summary>
        public static string MontoALetras(string monto)
        {
            try
            {
                return MontoALetras(Convert.ToDecimal(monto));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Strings under 25 characters come back unchanged. Longer ones have every "T" replaced by
        /// a space and "-06:00" removed, so date, T, time and that offset become date, space and
        /// time.
        /// </summary>
        public static string FechaHoraHacienda(this string fecha)
        {
            if (fecha.Length < 25)
                return fecha;

            fecha = fecha.Replace("T", " ");
            fecha = fecha.Replace("-06:00", string.Empty);

            return fecha;
        }

        public static string MontoALetras(decimal num)
        {
            // Negative amounts recurse on the absolute value behind MENOS: -3 gives "MENOS TRES".
            if (num < 0)
                return "MENOS " + MontoALetras(-num);
            string parte_decimal = "";

            //Quitamos los decimales y los asignamos a la variable parte_decimal  
            decimal original = num;
            // Truncation, not rounding: 12.99 keeps 12 for the words and leaves 0.99 as the
            // fraction.
            long parte_entera = Convert.ToInt64(Math.Truncate(original));
            // Decimal subtraction keeps the input's scale, so 12.50 gives "0.50" and 12 gives "0".
            // The digit count of this text picks the denominator.
            string decimales = (original - parte_entera).ToString();
            
            //Si queremos mostrar el resultado con dos decimales, asumiendo que los hay...
            if (decimales.Length > 1)
            {
                // Drops the leading "0" and separator: "0.50" becomes "50". An input of 12.00
                // leaves "00", which the zero test below discards.
                decimales = decimales.Substring(2, decimales.Length - 2);

                if (Convert.ToDouble(decimales) > 0)
                {
                    // The denominator follows the digit count: "5" gives " CON 5/10" and "50"
                    // gives " CON 50/100". Five or more digits fall to default and add no fraction
                    // text.
                    switch (decimales.Length)
                    {
                        case 1:
                            parte_decimal = " CON " + decimales.ToString() + "/10";
                            break;
                        case 2:
                            parte_decimal = " CON " + decimales.ToString() + "/100";             
                            break;
                        case 3:
                            parte_decimal = " CON " + decimales.ToString() + "/1000";
                            break;
                        case 4:
                            parte_decimal = " CON " + decimales.ToString() + "/10000";
                            break;
                        default:
                            break;
                    }                    
                }
            }
            //Devolvemos el resultado junto con su parte decimal, si la hubiera

            return (toText(System.Convert.ToDouble(parte_entera)) + parte_decimal);
        }

        /// <summary>
        /// Works recursively. It uses fixed words for 0-15 and for round tens and hundreds, and
        /// prefixes for 16-29 and 101-199. Otherwise it writes the word for the leading group, a
        /// scale word and the remainder. For example, 2535 gives toText(2) + " MIL" + " " +
        /// toText(535) = "DOS MIL QUINIENTOS TREINTA Y CINCO".
        /// </summary>
        private static String toText(double value)
        {
            String Resultado = "";
            value = Math.Truncate(value);

            // Order matters: each range test is reached only after the exact values above it. So
            // value < 20 sees just 16-19, e.g. "DIECI" + toText(6) = "DIECISEIS".
            if (value == 0)
                Resultado = "CERO";
            else if (value == 1)
                Resultado = "UNO";
            else if (value == 2)
                Resultado = "DOS";
            else if (value == 3)
                Resultado = "TRES";
            else if (value == 4)
                Resultado = "CUATRO";
            else if (value == 5)
                Resultado = "CINCO";
            else if (value == 6)
                Resultado = "SEIS";
            else if (value == 7)
                Resultado = "SIETE";
            else if (value == 8)
                Resultado = "OCHO";
            else if (value == 9)
                Resultado = "NUEVE";
            else if (value == 10)
                Resultado = "DIEZ";
            else if (value == 11)
                Resultado = "ONCE";
            else if (value == 12)
                Resultado = "DOCE";
            else if (value == 13)
                Resultado = "TRECE";
            else if (value == 14)
                Resultado = "CATORCE";
            else if (value == 15)
                Resultado = "QUINCE";
            else if (value < 20)
                Resultado = "DIECI" + toText(value - 10);
            else if (value == 20)
                Resultado = "VEINTE";
            else if (value < 30)
                Resultado = "VEINTI" + toText(value - 20);
            else if (value == 30)
                Resultado = "TREINTA";
            else if (value == 40)
                Resultado = "CUARENTA";
            else if (value == 50)
                Resultado = "CINCUENTA";
            else if (value == 60)
                Resultado = "SESENTA";

            else if (value == 70)
                Resultado = "SETENTA";
            else if (value == 80)
                Resultado = "OCHENTA";
            else if (value == 90)
                Resultado = "NOVENTA";
            else if (value < 100)
                Resultado = toText(Math.Truncate(value / 10) * 10) + " Y " + toText(value % 10);
            else if (value == 100)
                Resultado = "CIEN";
            else if (value < 200)
                Resultado = "CIENTO " + toText(value - 100);
            else if ((value == 200) || (value == 300) || (value == 400) || (value == 600) || (value == 800))
                Resultado = toText(Math.Truncate(value / 100)) + "CIENTOS";
            else if (value == 500)
                Resultado = "QUINIENTOS";
            else if (value == 700)
                Resultado = "SETECIENTOS";
            else if (value == 900)
                Resultado = "NOVECIENTOS";
            else if (value < 1000)
                Resultado = toText(Math.Truncate(value / 100) * 100) + " " + toText(value % 100);
            else if (value == 1000)
                Resultado = "MIL";
            else if (value < 2000)
                Resultado = "MIL " + toText(value % 1000);
            else if (value < 1000000)
            {
                // From 2000 up: 2000 gives "DOS MIL" with no remainder, and 2500 appends "
                // QUINIENTOS".
                Resultado = toText(Math.Truncate(value / 1000)) + " MIL";
                if ((value % 1000) > 0)
                    Resultado = Resultado + " " + toText(value % 1000);
            }
            else if (value == 1000000)
                Resultado = "UN MILLON";
            else if (value < 2000000)
                Resultado = "UN MILLON " + toText(value % 1000000);
            else if (value < 1000000000000)
            {
                // The remainder is value minus the truncated quotient times a million: 3,000,500
                // gives "TRES MILLONES " plus " QUINIENTOS".
                Resultado = toText(Math.Truncate(value / 1000000)) + " MILLONES ";
                if ((value - (Math.Truncate(value / 1000000) * 1000000)) > 0)
                    Resultado = Resultado + " " + toText(value - (Math.Truncate(value / 1000000) * 1000000));
            }
            else if (value == 1000000000000)
                Resultado = "UN BILLON";
            else if (value < 2000000000000)
                Resultado = "UN BILLON " + toText(value - (Math.Truncate(value / 1000000000000) * 1000000000000));
            else
            {
                // Covers 2,000,000,000,000 and up; the leading group can itself recurse into
                // millions or thousands.
                Resultado = toText(Math.Truncate(value / 1000000000000)) + " BILLONES";
                if ((value - (Math.Truncate(value / 1000000000000) * 1000000000000)) > 0)
                    Resultado = Resultado + " " + toText(value - (Math.Truncate(value / 1000000000000) * 1000000000000));
            }

            return Resultado;
        }
    }
}
