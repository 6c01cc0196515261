/*
 * Static string helpers used across the point-of-sale code. They build quoted comma lists for
 * stored-procedure text, change case, and strip whitespace or accents. They also zero-pad
 * consecutive numbers with a country-dependent prefix, cut text into fixed-size pieces and append
 * entries to a text log in the executable's folder. FormatearConsecutivo reads the country and
 * per-document settings held in PaisSistema.
 */
using System;
using System.Text;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using GeneralPro;
using static GeneralPro.CMLog;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using static System.Windows.Forms.Application;
using System.Globalization;

namespace PuntoVentas.Common.Util
{
    public static class StringUtil
    {
        /// <summary>
        /// Produces e.g. "'id1','id2'" for two ids: each Guid in its default hyphenated form,
        /// quoted, with a comma before every item but the first. An empty array gives an empty
        /// string.
        /// </summary>
        public static string FormatearIdsParaSP(Guid[] ids)
        {
            string cadena = "";
            for (int i = 0; i < ids.Length; i++)
            {
                string separador = "";
                if (i > 0)
                    separador = ",";

                separador += "'" + ids[i].ToString() + "'";
                cadena += separador;
            }

            return cadena;
        }

        /// <summary>
        /// Same layout for strings, but a null item becomes '' and each single quote is doubled, so
        /// a'b is written as 'a''b'.
        /// </summary>
        public static string FormatearIdsParaSP(string[] valores)
        {
            string cadena = "";
            for (int i = 0; i < valores.Length; i++)
            {
                string separador = "";
                if (i > 0)
                    separador = ",";

                separador += "'" + (valores[i] ?? string.Empty).Replace("'", "''") + "'";
                cadena += separador;
            }

            return cadena;
        }

        /// <summary>
        /// Title-cases with the current culture's rules; TextInfo.ToTitleCase leaves words that are
        /// entirely uppercase as they are.
        /// </summary>
        public static string Capitalize(this string texto)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(texto);
        }

        /// <summary>
        /// Left-pads the number with zeros up to cantidadDigitos digits. For example, 42 with cantidadDigitos = 8 gives
        /// "00000042". A number already longer than cantidadDigitos is returned as is, without padding or
        /// cutting.
        /// </summary>
        public static string FormatearConsecutivo(this Int64 csc_consecutivo_ctg, Int32 cantidadDigitos, Consecutivos tipo)
        {
            String strConsecutivo = csc_consecutivo_ctg.ToString();
            String ceros = "";
            Int32 largoConsecutivo = strConsecutivo.Length;
            Int32 largoAumento = 0;
            largoAumento = cantidadDigitos - largoConsecutivo;

            if (largoAumento < 0)
                largoAumento = 0;

            for (int i = 0; i < largoAumento; i++)
                ceros += "0";

            // Under HND the result gets a prefix of spaces: PadLeft on an empty string gives as
            // many spaces as the document type's Repeticion setting. For example, 42 with 8 digits
            // and a Repeticion of 3 gives "   00000042". Other countries and other document types
            // get no prefix.
            string cai = string.Empty;

            if(PaisSistema.Pais == PaisEjecutando.HND)
            { 
            switch (tipo)
            {
                case Consecutivos.Factura:
                    cai = cai.PadLeft(PaisSistema.CAIFacturas.Repeticion);
                    break;
                case Consecutivos.NotaCredito:
                    cai = cai.PadLeft(PaisSistema.CAINotaCredito.Repeticion);
                    break;
                case Consecutivos.NotaDebitoCliente:
                    cai = cai.PadLeft(PaisSistema.CAINotaDebito.Repeticion);
                    break;
                case Consecutivos.Recibos:
                    cai = cai.PadLeft(PaisSistema.CAIRecibo.Repeticion);
                    break;
                case Consecutivos.Remision:
                    cai = cai.PadLeft(PaisSistema.CAIRemision.Repeticion);
                    break;
                default:
                    cai = cai.PadLeft(0);
                    break;
            }
            }

            return cai + ceros + strConsecutivo;
        }

        public static string RemoveWhitespace(this string input)
        {
            // Null or empty input is returned as is, so null stays null rather than throwing.
            if (string.IsNullOrEmpty(input)) return input;
            return new string(input.ToCharArray()
                .Where(c => !char.IsWhiteSpace(c))
                .ToArray());
        }

        /// <summary>
        /// Decomposes to FormD so accents become separate non-spacing marks, drops those marks and
        /// recomposes. For example, "canción" becomes "cancion" and "ñ" becomes "n".
        /// </summary>
        public static string RemoveDiacritics(this string text)
        {
            return string.Concat(
                text.Normalize(NormalizationForm.FormD)
                    .Where(ch => char.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
              ).Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Cuts the text into pieces of len characters from the left, with the last piece holding
        /// what is left: "ABCDEFG" with 3 gives "ABC", "DEF", "G". Null or empty text gives an
        /// empty list. If a Substring call throws, the loop stops and the pieces collected so far
        /// are returned.
        /// </summary>
        public static List<String> splitByLength(this string str, int len)
        {            
            List<String> splitList = new List<String>();           
            while (!string.IsNullOrEmpty(str))
            {
                try
                {
                    string sNom = string.Empty;
                    if (str.Length < len)
                    {
                         sNom = str.Substring(0, str.Length);
                        splitList.Add(sNom);
                        str = str.Remove(0, str.Length);
                    }
                    else
                    {
                        sNom = str.Substring(0, len);
                        splitList.Add(sNom);
                        str = str.Remove(0, len);
                    }                    
                }
                catch
                {
                    break;
                }
            }
            return splitList;
        }

        public static void LogTxtRegistroGenerico(string NombreArchivo,   string DatoEscribir )
        {
            // The log file sits in the application's startup folder and is named after
            // NombreArchivo with a .txt extension.
            string PathExe = Application.StartupPath + "\\" + NombreArchivo + ".txt";
            // Each entry is handed to CMLog.Wlog preceded by a line break and a row of equals
            // signs.
            CMLog.Wlog(PathExe, string.Format("\r\n=================================================================================\r\n{0}", DatoEscribir));
            var logfile = PathExe;
            if (!string.IsNullOrEmpty(logfile))
            {
                if (!File.Exists(PathExe))
                {
                    Directory.CreateDirectory(PathExe);
                }
                if (File.Exists(PathExe))
                {                   
                    var arlLog = File.ReadAllLines(logfile);
                    StringBuilder strLog = new StringBuilder();
                    foreach (var item in arlLog)
                    {
                        strLog.Append(item);
                        strLog.AppendLine();
                    }
                }
            }
            
        }
    }
}
