/*
 * Event args for a finished transfer. They bundle the given arguments and response into one
 * TransferAgentInfo, built once and exposed read-only.
 */
using System;


namespace Posh.Mx.Controls.TransferAgents
{
    public class TransferCompletedEventArgs : EventArgs
    {
        private TransferAgentInfo _info;

        public TransferCompletedEventArgs(TransferAgentArgs args, TransferAgentResponse response)
        {
            _info = new TransferAgentInfo() { Arguments = args, Response = response };
        }

        public TransferAgentInfo Info
        {
            get { return _info;}
        }
    }
}
