/*
 * Presents a TransferAgentResponse to script as two flags and an exception wrapper, each read live
 * from the wrapped response.
 */
using System;

using Posh.Mx.Controls.TransferAgents;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    [ComVisible(true)]
    public class JSTransferResponse : IJSTransferResponse
    {
        TransferAgentResponse _agentResponse;

        public JSTransferResponse(TransferAgentResponse info)
        {
            _agentResponse = info;
        }

        [ComVisible(true)]
        public bool Canceled
        {
            get { return _agentResponse.Canceled; }
        }

        [ComVisible(true)]
        public IJSExceptionInfo Exception
        {
            get 
            {
                // A new JSExceptionInfo is made on every read. Null means no error was recorded.
                if (_agentResponse.Error != null)
                {
                    return new JSExceptionInfo(_agentResponse.Error);
                }
                else
                {
                    return null;
                }
            }
        }

        [ComVisible(true)]
        public bool Successful
        {
            // True only with no error and no cancel. A canceled transfer with no error reports
            // Canceled true and Successful false.
            get { return _agentResponse.Error == null && !(Canceled);}
        }
    }
}
