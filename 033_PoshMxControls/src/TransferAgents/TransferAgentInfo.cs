/*
 * Pairs a transfer's arguments with its response; both start null.
 */
namespace Posh.Mx.Controls.TransferAgents
{
    public class TransferAgentInfo
    {
        public TransferAgentArgs Arguments { get; set; }
        public TransferAgentResponse Response { get; set; }
    }
}
