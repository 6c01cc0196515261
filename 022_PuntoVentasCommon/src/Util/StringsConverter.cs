/*
 * Caps text lengths: each ATipo extension passes its text to Convierte with one of the MAX_
 * limits, and AString turns a byte array back into text.
 */
namespace PuntoVentas.Common.Util
{
    public static class StringsConverter
    {
        /// <summary>
        /// Upper limits in characters, one per kind of field, passed to Convierte by the matching
        /// ATipo method.
        /// </summary>
        public const int MAX_NOMBRE = 40;
        public const int MAX_DESC_LARGA = 300;
        public const int MAX_DESC_CORTA = 150;
        public const int MAX_CODIGO = 100;
        public const int MAX_CRE = 15;
        public const int MAX_ABREVIATURA = 4;
        public const int MAX_COMPROBANTE = 12;
        public const int MAX_NOMBRE_ARTICULO = 200;

        public static string ATipoNombreArticulo(this string texto)
        {
            return Convierte(texto, MAX_NOMBRE_ARTICULO);
        }

        public static string ATipoComprobante(this string texto)
        {
            return Convierte(texto, MAX_COMPROBANTE);
        }

        public static string ATipoNombre(this string texto)
        {
            return Convierte(texto, MAX_NOMBRE);
        }

        public static string ATipoDescripcionCorta(this string texto)
        {
            return Convierte(texto, MAX_DESC_CORTA);
        }

        public static string ATipoDescripcionLarga(this string texto)
        {
            return Convierte(texto, MAX_DESC_LARGA);
        }

        public static string ATipoCodigo(this string texto)
        {
            return Convierte(texto, MAX_CODIGO);
        }

        public static string ATipoAbreviatura(this string texto)
        {
            return Convierte(texto, MAX_ABREVIATURA);
        }

        public static string ATipoCredenciales(this string texto)
        {
            return Convierte(texto, MAX_CRE);
        }

        /// <summary>
        /// Null gives an empty string; other arrays are decoded with Encoding.Default, so the
        /// result depends on the platform's default encoding.
        /// </summary>
        public static string AString(this byte[] texto)
        {
            if (texto == null)
                return string.Empty;

            return System.Text.Encoding.Default.GetString(texto);
        }

        /// <summary>
        /// Null gives an empty string, and text of up to maxChar characters is returned whole.
        /// Longer text is cut to maxChar - 1 characters: with MAX_ABREVIATURA of 4, "ABCD" stays
        /// and "ABCDE" becomes "ABC".
        /// </summary>
        private static string Convierte(string texto, int maxChar)
        {
            if (texto != null)
            {
                if (texto.Length > maxChar)
                    return texto.Substring(0, maxChar - 1);
                else
                    return texto;
            }
            else
                return string.Empty;
        }
    }
}
