using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of one finished transfer: its arguments and its response.
    /// </summary>
    [ComVisible(true)]
    public interface IJSTransferInfo
    {
        IJSTransferArgs Arguments { get; set; }
        IJSTransferResponse Response { get; set; }
    }
}
