namespace Posh.Mx.Controls.TransferAgents
{
    /// <summary>
    /// Builds a transfer agent for MxControl.
    /// </summary>
    public delegate ITransferAgent NetworkITransferAgentFactory();

    /// <summary>
    /// A transfer agent kept by MxControl for each transfer.
    /// </summary>
    public interface ITransferAgent
    {
    }
}
