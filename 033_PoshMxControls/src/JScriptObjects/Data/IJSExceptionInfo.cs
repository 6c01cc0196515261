using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Script view of a .NET exception.
    /// </summary>
    [ComVisible(true)]
    public interface IJSExceptionInfo
    {
        string Message { get; }
        string Source { get; }
        string StackTrace { get; }
        string Type { get; }
    }
}
