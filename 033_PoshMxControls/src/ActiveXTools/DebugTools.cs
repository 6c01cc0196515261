using System;
using System.Diagnostics;
using System.Reflection;

namespace Posh.Mx.Controls.ActiveXTools
{
    /// <summary>
    /// Diagnostics for the control: errors to the Windows event log, object dumps to the debug output.
    /// </summary>
    public static class DebugTools
    {
        private const string EventSource = "Posh.Mx.Controls";

        /// <summary>
        /// Writes the message as an error entry of the Application log; if the log cannot be written,
        /// the message goes to the trace output instead.
        /// </summary>
        public static void WriteErrorToEventViewer(string message)
        {
            try
            {
                EventLog.WriteEntry(EventSource, message, EventLogEntryType.Error);
            }
            catch (Exception)
            {
                Trace.WriteLine(message, EventSource);
            }
        }

        /// <summary>
        /// Writes the object's type and each readable public property to the debug output.
        /// </summary>
        public static void ShowObjectContents(object obj)
        {
            if (obj == null)
                return;

            Debug.WriteLine(obj.GetType().FullName);
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    Debug.WriteLine("  " + property.Name + ": " + property.GetValue(obj, null));
            }
        }
    }
}
