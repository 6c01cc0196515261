using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of how a transfer ended.
    /// </summary>
    [ComVisible(true)]
    public interface IJSTransferResponse
    {
        bool Canceled { get; }
        IJSExceptionInfo Exception { get; }
        bool Successful { get; }
    }
}
