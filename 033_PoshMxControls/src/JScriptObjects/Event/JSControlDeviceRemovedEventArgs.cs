using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Event
{
    /// <summary>
    /// Tells scripts that a reader was removed; it has no data of its own.
    /// </summary>
    [ComVisible(true)]
    public class JSControlDeviceRemovedEventArgs
    {
    }
}
