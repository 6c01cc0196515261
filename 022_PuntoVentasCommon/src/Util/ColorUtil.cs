/*
 * Converts colors to and from six-digit hex text written without the leading '#'.
 */
using System.Drawing;
using System.Text.RegularExpressions;

namespace PuntoVentas.Common.Util
{
    public static class ColorUtil
    {
        public static Color StringAColorHex(this string texto) 
        {
            // Null text, or text with no six hex digits, gives white.
            if (texto != null && Regex.IsMatch(texto.ToUpper(), "([A-F0-9]{6})"))
            {
                return ColorTranslator.FromHtml("#" + texto);
            }
            return Color.White; // Default
        }

        public static string ColorAStringHex(this Color color) 
        {
            // For example, R 255, G 128, B 0 gives "FF8000".
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
