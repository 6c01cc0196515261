// Stand-in for GeneralPro.CMLog (text-file log of the GeneralPro library, not available):
// Wlog appends a stamped entry to a text file, creating its folder, and never throws.
using System;
using System.IO;

namespace GeneralPro
{
    public static class CMLog
    {
        public static void Wlog(string path, string text)
        {
            try
            {
                var dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
            catch (Exception)
            {
                // Un registro que no se puede escribir no detiene al programa.
            }
        }
    }
}
