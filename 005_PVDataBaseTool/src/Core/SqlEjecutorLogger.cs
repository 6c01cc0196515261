/*
 * Writes each message to the console, prefixed by the local time as day-month-year hours:minutes.
 */
using PVDataBaseTool.Interfaces;
using System;

namespace PVDataBaseTool.Core
{
    internal class SqlEjecutorLogger:ISqlEjecutorLogger
    {
        public void Log(string message)
        {
            var fecha = DateTime.Now.ToString("dd-MM-yyyy HH:mm");
            Console.WriteLine(string.Format("{0} - {1}",fecha,message));
        }
    }
}
