using System;
using System.Globalization;
using System.Text;

namespace PELNODEX.Authorizer.Framework.Utility
{
    /// <summary>
    /// Alignment of a text inside a fixed-width field; both spellings are used by the drivers.
    /// </summary>
    public enum TextAlignement
    {
        left,
        right,
        Left = left,
        Right = right
    }

    /// <summary>
    /// Conversions the pin-pad drivers use to build and read their serial frames (iso-8859-1, one
    /// char per byte, amounts and codes in BCD).
    /// </summary>
    public static class stringFunctions
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// One BCD byte as its two digits, e.g. 0x12 gives "12".
        /// </summary>
        public static string byteToChar(byte data)
        {
            return data.ToString("X2");
        }

        /// <summary>
        /// Two digits as one BCD byte, e.g. "12" gives (char)0x12.
        /// </summary>
        public static char charToByte(string data)
        {
            return (char)Convert.ToByte(data, 16);
        }

        /// <summary>
        /// Eight '0'/'1' characters as one byte, the first being the most significant bit.
        /// </summary>
        public static char char8ToByte(string data)
        {
            return (char)Convert.ToByte(data, 2);
        }

        public static string bytesToHex(byte[] data)
        {
            return bytesToHex(data, data.Length);
        }

        /// <summary>
        /// The first len bytes as upper-case hex, two characters a byte.
        /// </summary>
        public static string bytesToHex(byte[] data, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public static byte[] hexStringToByte(string data)
        {
            byte[] result = new byte[data.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            return result;
        }

        public static string bytesToString(byte[] data)
        {
            return Latin1.GetString(data);
        }

        public static string bytesToString(byte[] data, int pos, int len)
        {
            return Latin1.GetString(data, pos, len);
        }

        public static byte[] getSubArray(byte[] data, int pos, int len)
        {
            byte[] result = new byte[len];
            Array.Copy(data, pos, result, 0, len);
            return result;
        }

        /// <summary>
        /// Pads with padChar up to len (left alignment pads on the right) and cuts a longer text
        /// to its first len characters.
        /// </summary>
        public static string formatString(string data, int len, char padChar, TextAlignement alignement)
        {
            data = data ?? string.Empty;
            if (data.Length > len)
            {
                return data.Substring(0, len);
            }
            return alignement == TextAlignement.left ? data.PadRight(len, padChar) : data.PadLeft(len, padChar);
        }

        /// <summary>
        /// Amount with two decimals and a point, e.g. 12.3 gives "12.30".
        /// </summary>
        public static string doubleToString(double data)
        {
            return data.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Amount text as the 12-digit ISO 8583 amount in cents, e.g. "12.30" gives "000000001230".
        /// </summary>
        public static string doubleToIso(string data)
        {
            return data.Replace(".", string.Empty).PadLeft(12, '0');
        }

        public static bool stringToDouble(string data, out double result)
        {
            return double.TryParse(data, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }
    }
}
