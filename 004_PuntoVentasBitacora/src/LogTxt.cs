/*
 * Appends each error description and user id to a fixed-name text file in the folder given by the
 * LogPath app setting, or the default folder when the setting is absent. The entry is written
 * first, and then the folder is created if it is missing.
 */
using PuntoVentas.Common.Util;
using GeneralPro;
using System;
using System.Configuration;
using System.IO;
using System.Text;

namespace PuntoVentas.Bitacora
{
    internal class LogTxt
    {
        //QUE MUESTRE EL ERROR DE LA FUNCIONALIDAD EN LA LOGVW Y LO PONE EN UN TXT
        public static void LogTxtRegistro(string err_descripcion, Guid err_id_usuari)
        {
                // The trimmed path is joined to the file name with no separator. With LogPath
                // "D:\Logs", the file lands in D:\ with "Logs" prefixed to its name, so a
                // configured value needs a trailing backslash.
                var pathLog = ConfigurationManager.AppSettings["LogPath"] != null ? ConfigurationManager.AppSettings["LogPath"].Trim() : "C:\\PuntoVentas\\";
                string path = string.Format("{0}{1}", pathLog, "CYLERIX_logfile.txt");
                // Each entry starts on a new line with a separator row, followed by one line for
                // the description and one for the user id.
                CMLog.Wlog(path, string.Format("\r\n=================================================================================\r\n{0}\r\n{1}",
                "Descripción del error: " + err_descripcion,
                "ID Usuario: " + err_id_usuari));
                if (!string.IsNullOrEmpty(path))
                {
                    if (!Directory.Exists(ConfigurationManager.AppSettings["LogPath"] != null ? ConfigurationManager.AppSettings["LogPath"].Trim() : "C:\\PuntoVentas\\"))
                        Directory.CreateDirectory(ConfigurationManager.AppSettings["LogPath"] != null ? ConfigurationManager.AppSettings["LogPath"].Trim() : "C:\\PuntoVentas\\");

                    if (Directory.Exists(ConfigurationManager.AppSettings["LogPath"] != null ? ConfigurationManager.AppSettings["LogPath"].Trim() : "C:\\PuntoVentas\\"))
                    {
                        string[] alllines = File.ReadAllLines(path);
                        var sb = new StringBuilder();
               
                        foreach (var line in alllines)
                        {
                            sb.Append(line);
                            sb.AppendLine();
                        }                      
                    }
                }            
        }

    }
}
