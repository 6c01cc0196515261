using System;
using System.Windows.Forms;

namespace Posh.Mx.Controls.Mx
{
    /// <summary>
    /// Builds the agent that talks to the Mx readers for the given window.
    /// </summary>
    public delegate IMxAgent IMxAgentFactory(IWin32Window parent);

    /// <summary>
    /// Agent used by MxControl to communicate with the Mx readers.
    /// </summary>
    public interface IMxAgent
    {
        event EventHandler<MxExceptionEventArgs> Exception;
        event EventHandler<MxDataReceivedEventArgs> DataReceived;
        event EventHandler<MxDataSendEventArgs> DataSend;
        event EventHandler<MxDeviceArrivedEventArgs> DeviceArrived;
        event EventHandler<MxDeviceRemovedEventArgs> DeviceRemoved;

        string[] AvailableDevices { get; }
        bool IsMxAvailable { get; }

        void ReadData(string deviceName);
        void SendData(string deviceName, byte[] data);
    }
}
