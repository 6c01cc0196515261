/*
 * Exposes a .NET exception's text fields to script through COM. Each value is read from the
 * wrapped exception at call time.
 */
using System;

using Posh.Mx.Controls.JScriptObjects;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    [ComVisible(true)]
    public class JSExceptionInfo : IJSExceptionInfo
    {
        Exception _exception;

        /// <summary>
        /// The exception is not checked for null. With null, every member below throws
        /// NullReferenceException.
        /// </summary>
        public JSExceptionInfo(Exception exception)
        {
            _exception = exception;
        }

        [ComVisible(true)]
        public override string ToString()
        {
            return _exception.ToString();
        }

        [ComVisible(true)]
        public string Message
        {
            get { return _exception.Message;}
        }

        [ComVisible(true)]
        public string Source
        {
            get { return _exception.Source; }
        }

        [ComVisible(true)]
        public string StackTrace
        {
            get { return _exception.StackTrace; }
        }

        [ComVisible(true)]
        public string Type
        {
            // Gives the runtime type's full name, for example "System.InvalidOperationException",
            // not just the short name.
            get { return _exception.GetType().ToString(); }
        }
    }
}
