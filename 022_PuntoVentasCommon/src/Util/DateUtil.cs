/*
 * Extension methods that move a date to 00:00:00 or 23:59:59 of the same day. A null nullable date
 * becomes the default DateTime first. The result is built anew, so milliseconds are dropped and
 * Kind is Unspecified.
 */
using System;

namespace PuntoVentas.Common.Util
{
   public static  class DateUtil
    {
       public static DateTime HoraMinima(this DateTime? fecha)
       {
           return HoraMinima(fecha != null ? Convert.ToDateTime(fecha) : new DateTime());
       }
       public static DateTime HoraMinima(this DateTime f)
        {
            return CambiaHoraFecha(f, 0);
        }

        public static DateTime HoraMaxima(this DateTime? fecha)
        {
            return HoraMaxima(fecha != null ? Convert.ToDateTime(fecha) : new DateTime());
        }
        public static DateTime HoraMaxima(this DateTime f)
        {
            // 23:59:59 leaves out any fraction of the last second, so values between it and
            // midnight fall after it.
            return CambiaHoraFecha(f, 23).AddMinutes(59).AddSeconds(59);
        }

        private static DateTime CambiaHoraFecha(DateTime f, int hora)
        {
            return new DateTime(f.Year, f.Month, f.Day, hora, 0, 0);
        }
    }
}
