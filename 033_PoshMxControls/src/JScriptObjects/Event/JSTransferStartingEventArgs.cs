using System;
using System.Runtime.InteropServices;
using Posh.Mx.Controls.JScriptObjects.Data;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    /// <summary>
    /// There are required data files for the TransferAgentStarting
    /// event to evaluate if an image can be transfered. This class
    /// provides object level access to these data files.
    /// </summary>
    public class JSTransferStartingEventArgs
    {
        //Field to hold the property TransferArgs
        private IJSTransferArgs _transferArgs;

        /// <summary>
        /// Instatiate a JSTransferStartingEventArgs
        /// with a IJSTransferArgs object.
        /// </summary>
        /// <param name="transferArgs">Contains required information for formatting the http post
        /// the transfer request</param>
        public JSTransferStartingEventArgs(IJSTransferArgs transferArgs)
        {
            // Page scripts read the arguments through TransferArgs, so a null is rejected here
            // rather than surfacing later as a script error.
            if (transferArgs == null)
            {
                throw new ArgumentNullException("transferArgs");
            }
            // The same instance is kept, not a copy, so changes a handler makes to it are seen by
            // whoever created this object.
            _transferArgs = transferArgs;
        }

        /// <summary>
        /// Returns A IJSTransferArgs object that contains the
        /// required data files for formatting the http post
        /// the transfer request.
        /// </summary>
        [ComVisible(true)]
        public IJSTransferArgs TransferArgs
        {
            get { return _transferArgs; }
        }

    }
}
