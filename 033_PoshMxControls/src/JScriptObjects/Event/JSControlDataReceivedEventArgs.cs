/*
 * Event payload that hands script the IJSDataReceived wrapper given at construction, exposed
 * read-only through COM.
 */
using System;

using Posh.Mx.Controls.JScriptObjects.Data;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    [ComVisible(true)]
    [Guid("94B51CBD-72DC-482D-986F-1C9A859CA187")]
    public class JSControlDataReceivedEventArgs
    {
        private IJSDataReceived _dataReceived;

        public JSControlDataReceivedEventArgs(IJSDataReceived args)
        {
            _dataReceived = args;
        }

        [ComVisible(true)]
        public IJSDataReceived DataReceived
        {
            get
            {
                return _dataReceived;
            }
        }
    }
}
