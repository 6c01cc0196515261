namespace Posh.Mx.Controls.TransferAgents
{
    /// <summary>
    /// State of a transfer client; a new client is Ready.
    /// </summary>
    public enum TransferClientState
    {
        Ready,
        InProgress,
        Complete
    }
}
