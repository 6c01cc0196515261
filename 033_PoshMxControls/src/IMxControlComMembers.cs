/*
 * Exposes the control to page scripts through IDispatch late binding. JScript arrays carry the
 * device list in one direction and the outgoing data in the other.
 */
using System.Runtime.InteropServices;
using Microsoft.JScript;

namespace Posh.Mx.Controls
{
    /// <summary>
    /// Methods of MxControl that page scripts call.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMxControlComMembers
    {
        void Initialize();
        ArrayObject GetAvailableDevices();
        void ReadData(string deviceName);
        void SendData(string deviceName, ArrayObject data);
        bool IsMxAvailable();
    }
}
