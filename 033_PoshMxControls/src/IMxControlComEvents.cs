using System.Runtime.InteropServices;
using Posh.Mx.Controls.JScriptObjects.Event;

namespace Posh.Mx.Controls
{
    /// <summary>
    /// Events of MxControl as page scripts receive them; each method matches an event of the control.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMxControlComEvents
    {
        void Error(JSErrorEventArgs args);
        void ControlInitializationStarting(JSControlInitializationStartingEventArgs args);
        void ControlInitializationComplete(JSControlInitializationCompleteEventArgs args);
        void DataReceived(JSControlDataReceivedEventArgs args);
        void DataSend(JSControlDataSendEventArgs args);
        void DeviceArrived(JSControlDeviceArrivedEventArgs args);
        void DeviceRemoved(JSControlDeviceRemovedEventArgs args);
        void TransferComplete(JSTransferCompleteEventArgs args);
        void TransferStarting(JSTransferStartingEventArgs args);
    }
}
