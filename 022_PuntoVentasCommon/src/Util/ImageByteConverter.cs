using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Conversion entre imagenes y los arreglos de bytes que se guardan en la base de datos.
    /// Un valor nulo o vacio da null.
    /// </summary>
    public static class ImageByteConverter
    {
        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                // Se copia a un Bitmap propio para no depender del stream despues de cerrarlo.
                using (var ms = new MemoryStream(bytes))
                using (var img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static byte[] ImageToByteArray(Image imagen)
        {
            if (imagen == null)
                return null;
            using (var ms = new MemoryStream())
            using (var bmp = new Bitmap(imagen))
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
