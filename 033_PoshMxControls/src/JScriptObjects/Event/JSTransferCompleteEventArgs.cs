using System;
using System.Runtime.InteropServices;
using Posh.Mx.Controls.JScriptObjects.Data;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    /// <summary>
    /// This object provides the native mapping tools for the
    /// TransferComplete event.
    /// </summary>
    [Guid("A906EFC6-7619-43E1-8075-DC4F9E784C97")]
    [ComVisible(true)]
    public class JSTransferCompleteEventArgs
    {
        private IJSTransferArgsReadOnly _transferArgs;
        private IJSTransferResponse _transferResponse;

        /// <summary>
        /// Takes the arguments and the response of a completed transfer.
        /// </summary>
        /// <param name="info">IJSTransferInfo object</param>
        public JSTransferCompleteEventArgs(IJSTransferInfo info)
        {
            // info must not be null; its arguments and response are read once and stored as
            // read-only views.
            _transferArgs = info.Arguments;
            _transferResponse = info.Response;
        }

        /// <summary>
        /// Returns the arguments of the completed transfer.
        /// </summary>
        [ComVisible(true)]
        public IJSTransferArgsReadOnly TransferArgs
        {
            get { return _transferArgs; }
        }

        /// <summary>
        /// Returns the response of the completed transfer.
        /// </summary>
        [ComVisible(true)]
        public IJSTransferResponse TransferResponse
        {
            get { return _transferResponse; }
        }
    }
}
