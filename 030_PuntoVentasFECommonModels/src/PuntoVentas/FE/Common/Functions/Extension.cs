/*
 * Converts a DateTime to Costa Rica local time and formats it with a fixed -06:00 offset, and
 * strips accents from text. The model date getters call Convert.ToDateTime, then FechaLocal, then
 * Utc, so the zone conversion happens before formatting.
 */
using System;
using System.Globalization;
using System.Text;

namespace PuntoVentas.FE.Common.Functions
{
    public static class Extension
    {
        public static DateTime FechaLocal(this DateTime fecha)
        {
            TimeZoneInfo info;
            try
            {
                // The Windows zone id is tried first; when it is missing, the call throws
                // TimeZoneNotFoundException, which is caught below.
                info = TimeZoneInfo.FindSystemTimeZoneById("Central America Standard Time");
            }
            catch (TimeZoneNotFoundException)
            {
                // Hosts without Windows zone ids (Mono on Linux) know the same UTC-6 zone by its
                // IANA name.
                info = TimeZoneInfo.FindSystemTimeZoneById("America/Costa_Rica");
            }

            // ConvertTime reads fecha.Kind, and it treats an Unspecified value, as
            // Convert.ToDateTime usually returns, as the machine's local time.
            return TimeZoneInfo.ConvertTime(fecha, info);
        }

        public static string Utc(this DateTime fecha)
        {
            // The offset is fixed text and is not taken from fecha. HH is the 24-hour clock, so
            // 2:05:09 pm is written as T14:05:09-06:00.
            return string.Format("{0}{1}", fecha.ToString("yyyy-MM-dd'T'HH:mm:ss"), "-06:00");
        }

        public static string RemoveDiacritics(this string text)
        {
            // FormD splits an accented letter into its base letter and a combining mark. For
            // example, é becomes e followed by U+0301. A null text throws here.
            var normalizedString = text.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                // Dropping the NonSpacingMark characters removes those marks, so ñ becomes n.
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            // FormC then recomposes the characters that remain.
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
