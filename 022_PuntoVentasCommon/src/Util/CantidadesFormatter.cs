using System;

namespace PuntoVentas.Common.Util
{
    public class CantidadesFormatter : IFormatProvider, ICustomFormatter
    {
        public static CantidadesFormatter instancia = new CantidadesFormatter();

        /// <summary>
        /// Metodo de la intefaz IFormatProvider para retornar el formateador
        /// </summary>
        /// <param name="formatType"></param>
        /// <returns></returns>
        public object GetFormat(Type formatType)
        {
            return instancia;
        }

        /// <summary>
        /// Metodo de la interfaz ICustomFormatter que formatea la cantidad con la presicion deseada sin redondear
        /// </summary>
        /// <param name="format">Numeros de decimales</param>
        /// <param name="arg">Cantidad</param>
        /// <param name="formatProvider"></param>
        /// <returns>Formateo de la canitdad</returns>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            // A null value is shown as zero.
            if (arg == null)
                arg = 0;
            // format is the number of decimals and must parse as an integer.
            int decimales = Convert.ToInt32(format);
            double reultado = Convert.ToDouble(arg);
            // The value is truncated toward zero, not rounded. With format "2", 2.678 becomes
            // 267.8, then 267, then 2.67. Double precision can drop a digit, for example 1.005
            // becomes 1.00.
            return ((Math.Truncate(Math.Pow(10, decimales) * reultado) / Math.Pow(10, decimales)).ToString("N" + format));
        }

    }
}
