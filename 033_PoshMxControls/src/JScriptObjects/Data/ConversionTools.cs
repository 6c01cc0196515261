using System;
using System.Collections.Generic;
using Posh.Mx.Controls.TransferAgents;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Provides tools for converting from C# compatible objects.
    /// </summary>
    public static class ConversionTools
    {
        /// <summary>
        /// Converts an array of given generic T type Enum into a dictionary until a class of JScript enum can be defined.
        /// </summary>
        /// <typeparam name="T1">An Object</typeparam>
        /// <param name="genericEnum">The array of T1</param>
        /// <returns>Mapped array of values</returns>
        /// <remarks>JScript Does have the ability to iterate through an Enum, it is based on JavaScript and does not
        /// support .NET generic T- types Enums. This functions maps the Enum into the pre JScript 1.2 equivalent
        /// Dictionary mapping.</remarks>
        internal static Dictionary<string, T1> ConvertToDictionary<T1>(T1[] genericEnum)
        {
            // Keys come from ToString, so two values with the same text make Add throw
            // ArgumentException.
            Dictionary<string, T1> values = new Dictionary<string, T1>();
            foreach (T1 t in genericEnum)
            {
                // A null element makes ToString throw NullReferenceException.
                values.Add(t.ToString(), t);
            }
            return values;
        }

        /// <summary>
        /// Converst a System.Exception object to a IExceptionArgs object.
        /// </summary>
        /// <param name="exception">The System.Exception object.</param>
        /// <returns>A converted IExceptionArgs object.</returns>
        public static IJSExceptionInfo ConvertToIExceptionArgs(Exception exception)
        {
            return new JSExceptionInfo(exception);
        }

        /// <summary>
        /// Converts a TransferAgentInfo object to an IJSTransferInfo object.
        /// </summary>
        /// <param name="info">A TransferAgentInfo object of the transfer response.</param>
        /// <returns>A conversion from TransferAgentInfo of IJSTransferInfo.</returns>
        public static IJSTransferInfo ConvertToITransferInfo(TransferAgentInfo info)
        {
            return new JSTransferInfo(info);
        }

        /// <summary>
        /// Converts an IList of TransferAgentInfo objects to an equal collection of a IList of IJSTransferInfo
        /// </summary>
        /// <param name="infos">A IList of a TransferAgentInfo items</param>
        /// <returns>Converted IList of IJSTransferInfo items</returns>
        public static IList<IJSTransferInfo> ConvertToITransferInfo(IList<TransferAgentInfo> infos)
        {
            // Order matches the input list; a null list makes the foreach throw.
            IList<IJSTransferInfo> jsInfos = new List<IJSTransferInfo>();
            foreach (TransferAgentInfo info in infos)
            {
                jsInfos.Add(ConvertToITransferInfo(info));
            }
            return jsInfos;
        }

        /// <summary>
        /// Linear match on ToString text, case-sensitive; the first match wins.
        /// </summary>
        internal static T1 GetEnumValue<T1>(T1[] list, string val)
        {
            foreach (T1 t in list)
            {
                if (t.ToString().Equals(val))
                {
                    return t;
                }
            }
            // No match throws rather than returning a default value.
            throw new ArgumentException("Input " + val + " does not exist in supported values collection");
        }

        /// <summary>
        /// Builds a single-entry map, "NotSupported" to the given default, for settings that have
        /// no real choices.
        /// </summary>
        internal static Dictionary<string, T1> MakeNotSupportedDictionary<T1>(T1 Default)
        {
            Dictionary<string, T1> m = new Dictionary<string, T1>();
            m.Add("NotSupported", Default);
            return m;
        }
    }
}
