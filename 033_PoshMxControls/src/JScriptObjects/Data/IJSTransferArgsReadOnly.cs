using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of a transfer's arguments, read only.
    /// </summary>
    [ComVisible(true)]
    public interface IJSTransferArgsReadOnly
    {
        string Cookies { get; }
        string Directory { get; }
        string Field { get; }
        string Filename { get; }
        string TransferType { get; }
        string Uri { get; }
    }
}
