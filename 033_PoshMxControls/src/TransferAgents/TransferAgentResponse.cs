using System;

namespace Posh.Mx.Controls.TransferAgents
{
    /// <summary>
    /// How a transfer ended: cancelled, failed with Error, or neither when it succeeded.
    /// </summary>
    public class TransferAgentResponse
    {
        public bool Canceled { get; set; }
        public Exception Error { get; set; }
    }
}
