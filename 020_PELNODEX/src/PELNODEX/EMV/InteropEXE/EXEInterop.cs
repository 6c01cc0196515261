using System;
using System.IO;
using InteropEMV.Clases;
using PELNODEX.EMV.InteropEXE.BL;
using PELNODEX.EMV.InteropStream;

namespace PELNODEX.EMV.InteropEXE
{
    /// <summary>
    /// State the InteropEXE program shares between its steps: the local parameters, the merchant
    /// configuration, the answer for the caller, and the log.
    /// </summary>
    public static class EXEInterop
    {
        public static LoadParam param = new LoadParam();
        public static MerchConfig merchconf;
        public static EMVStreamResponse nresponse;
        public static readonly InteropLog doLog = new InteropLog();
    }

    /// <summary>
    /// Appends time-stamped lines to InteropEXE.log in the program's folder; a failed write is
    /// ignored.
    /// </summary>
    public class InteropLog
    {
        public void TraceLog(string message)
        {
            Write("TRACE", message);
        }

        public void ErrorLog(string message)
        {
            Write("ERROR", message);
        }

        private static void Write(string level, string message)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InteropEXE.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
