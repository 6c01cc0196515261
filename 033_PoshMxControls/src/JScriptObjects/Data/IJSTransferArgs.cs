using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of a transfer's arguments, which scripts may change before the transfer starts.
    /// </summary>
    [ComVisible(true)]
    public interface IJSTransferArgs : IJSTransferArgsReadOnly
    {
        new string Cookies { get; set; }
        new string Directory { get; set; }
        new string Field { get; set; }
        new string Filename { get; set; }
        new string TransferType { get; set; }
        new string Uri { get; set; }
    }
}
