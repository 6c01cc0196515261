namespace Posh.Mx.Controls.TransferAgents
{
    /// <summary>
    /// Default transfer agent of MxControl.
    /// </summary>
    public class AsyncNetworkTransferAgent : ITransferAgent
    {
    }
}
