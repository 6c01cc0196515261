// Stands in for the device classes of the Posh Mx reader SDK (Posh.Mx.Sdk): PoshDevice lists the
// attached Mx card readers and reports arrival and removal from WM_DEVICECHANGE. No reader is ever
// attached here, so MxDevices is always empty; arrival and removal messages are still passed on.
using System;
using System.Windows.Forms;
using Posh.Mx.Sdk.Forms;

namespace Posh.Mx.Sdk
{
    public class PoshDevice
    {
        private IntPtr _handle = IntPtr.Zero;
        private MxSeries[] _mxDevices = new MxSeries[0];

        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;

        public PoshDevice(IWin32Window parent)
        {
        }

        /// <summary>
        /// Readers found; none, as no reader is attached.
        /// </summary>
        public MxSeries[] MxDevices
        {
            get { return _mxDevices; }
        }

        public void RegisterHandle(IntPtr handle)
        {
            _handle = handle;
        }

        public void UnregisterHandle()
        {
            _handle = IntPtr.Zero;
        }

        /// <summary>
        /// Passes on device arrival (DBT_DEVICEARRIVAL) and removal (DBT_DEVICEREMOVECOMPLETE) while a
        /// window is registered.
        /// </summary>
        public void ParseMessages(ref Message m)
        {
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

            if (_handle == IntPtr.Zero)
                return;

            int evento = m.WParam.ToInt32();
            if (evento == DBT_DEVICEARRIVAL && OnDeviceArrived != null)
                OnDeviceArrived(this, EventArgs.Empty);
            else if (evento == DBT_DEVICEREMOVECOMPLETE && OnDeviceRemoved != null)
                OnDeviceRemoved(this, EventArgs.Empty);
        }
    }

    public class MxModuleInfo
    {
        public string ModuleName;
    }

    public class MxDeviceInfo
    {
        public MxModuleInfo mxModuleInfo = new MxModuleInfo();
    }

    /// <summary>
    /// One Mx reader. Never created here, as no reader is attached.
    /// </summary>
    public class MxSeries
    {
        private MxDeviceInfo _mxDeviceInfo = new MxDeviceInfo();

        public event DataReceivedEventHandler DataReceived;
        public event DataSendEventHandler DataSend;

        internal MxSeries()
        {
        }

        public MxDeviceInfo MxDeviceInfo
        {
            get { return _mxDeviceInfo; }
        }

        /// <summary>
        /// Starts waiting for a card swipe; with no reader nothing is ever read.
        /// </summary>
        public void StartAsyncRead()
        {
        }

        /// <summary>
        /// Sends the bytes to the reader and reports them as sent.
        /// </summary>
        public void SendData(byte[] data)
        {
            if (DataSend != null)
                DataSend(this, new DataSendEventArgs(data));
        }
    }
}
