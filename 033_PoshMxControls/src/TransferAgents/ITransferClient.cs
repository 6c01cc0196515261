using System;
using System.IO;

namespace Posh.Mx.Controls.TransferAgents
{
    /// <summary>
    /// Sends one data stream to its destination and reports when done.
    /// </summary>
    public interface ITransferClient
    {
        event EventHandler<TransferCompletedEventArgs> TransferCompleted;
        void SendAsync(TransferAgentArgs info, MemoryStream bitmapStream);
        TransferAgentArgs Info { get; }
        TransferClientState State { get; }
    }
}
