using System.Runtime.InteropServices;
using Microsoft.JScript;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of the bytes read from a reader.
    /// </summary>
    [ComVisible(true)]
    public interface IJSDataReceived
    {
        ArrayObject MsrData { get; }
    }
}
