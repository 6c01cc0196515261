/*
 * Writes error messages to the LogFE Windows event log under the PuntoVentas.FE source, creating
 * the source if the check finds it missing.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class LFLog
    {
        /// <summary>
        /// Método para escribir en el log de Windows desde el exe
        /// </summary>
        /// <param name="Message"></param>
        public static void EscribirErrorLog(string Message)
        {
            try
            {
                string sSource;
                string sLog;
                sSource = "PuntoVentas.FE";
                sLog = "LogFE";

                EventLog eventLog = new EventLog(sLog, ".", sSource);

                if (!EventLog.SourceExists(sLog))
                {
                    EventLog.CreateEventSource(sSource, sLog);
                }

                eventLog.WriteEntry(Message, EventLogEntryType.Error);
            }
            catch (Exception)
            {
                // If event logging fails, for example because creating a source needs rights the
                // process lacks, the message is appended with a local timestamp to LogFile.txt in
                // the application base folder.
                StreamWriter file = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"\LogFile.txt", true);
                file.WriteLine(DateTime.Now.ToString() + ": " + Message);
                file.Flush();
                file.Close();
            }
        }
    }
}
