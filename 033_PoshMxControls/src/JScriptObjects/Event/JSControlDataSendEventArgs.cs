using System;
using System.Runtime.InteropServices;
using Posh.Mx.Controls.JScriptObjects.Data;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    /// <summary>
    /// This object provides the native mapping tools for the
    /// DataSend event.
    /// </summary>
    [Guid("A8486333-4995-45D9-9FAE-ED0D2302C0B8")]
    [ComVisible(true)]
    public class JSControlDataSendEventArgs
    {
        private IJSDataSend _dataSend;

        /// <summary>
        /// Takes the IJSDataSend object describing the sent data.
        /// </summary>
        /// <param name="args">IJSDataSend object</param>
        public JSControlDataSendEventArgs(IJSDataSend args)
        {
            // The event has a setter but no getter, so scripts can replace the object but cannot
            // read it through this property.
            _dataSend = args;
        }

        /// <summary>
        /// Sets the IJSDataSend object of this event.
        /// </summary>
        [ComVisible(true)]
        public IJSDataSend MsrDataSend
        {
            set { _dataSend = value; }
        }
    }
}
