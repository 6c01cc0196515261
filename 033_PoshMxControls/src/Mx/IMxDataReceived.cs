namespace Posh.Mx.Controls.Mx
{
    /// <summary>
    /// The bytes of one reader read.
    /// </summary>
    public interface IMxDataReceived
    {
        byte[] Data { get; }
    }
}
