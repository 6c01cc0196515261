using System.Runtime.InteropServices;
using Microsoft.JScript;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of the bytes sent to a reader.
    /// </summary>
    [ComVisible(true)]
    public interface IJSDataSend
    {
        ArrayObject MsrSendData { set; }
    }
}
