using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Posh.Mx.Controls.ActiveXTools
{
    /// <summary>
    /// This class provides useful functioning for resolving errors across COM bounderies.
    /// </summary>
    public static class ErrorTools
    {
        /// <summary>
        /// Returns a formated message string including the method throwing the error.
        /// </summary>
        /// <param name="ex">The exception object.</param>
        /// <returns>Formatted message.</returns>
        public static string BuildErrorMessage(Exception ex)
        {
            // TargetSite is null for exceptions that were never thrown, and then only the newline
            // is appended.
            return ex.ToString() + Environment.NewLine + ex.TargetSite;
        }

        /// <summary>
        /// Searches the stack trace for ComVisibleAttributes and returns the first Entry Point name.
        /// </summary>
        /// <returns>The name of the targeted ComVisible method.</returns>
        public static string FindComEntryPointMethod()
        {
            StackTrace trace = new StackTrace();
            // The walk starts at frame 0, this method, and moves outward toward the caller.
            for(int i = 0; i < trace.FrameCount; i++)
            {
                StackFrame frame = trace.GetFrame(i);
                MethodBase method = frame.GetMethod();
                ComVisibleAttribute ca = Attribute.GetCustomAttribute
                                        (method, typeof(ComVisibleAttribute)) as ComVisibleAttribute;
                // The first method carrying ComVisible(true) wins; an empty string means none was
                // found.
                if (ca != null && ca.Value)
                {
                    return method.Name;
                }
            }
            return string.Empty;
        }
    }
}
