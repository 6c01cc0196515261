/*
 * Writes each error as an Error entry with event id 1002 to the Windows event log under the source
 * named below, in its own log. The source and log are created on first use. Every failure is
 * swallowed, so logging never interrupts the caller.
 */
using PuntoVentas.Common.Util;
using System;
using System.Diagnostics;

namespace PuntoVentas.Bitacora
{
    internal class LogVW
    {
        private static string source = "PV7DS";
        private static string sourceLog = "PV7DS_LOG";

        //Registra el error en el Logvw
        public static void LogVWRegistro(string err_descripcion, Guid err_id_usuari)
       {
           try
             {
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, sourceLog);
                }

                EventLog logPV = new EventLog();
                logPV.Source = source;
                logPV.WriteEntry(StringFormsUtil._genDescripcionError + err_descripcion + " " +StringFormsUtil._logLblUsuario +  err_id_usuari, EventLogEntryType.Error, 1002);
            }
           catch
             {}
        }
    }
}
