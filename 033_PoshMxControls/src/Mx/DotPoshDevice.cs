using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Posh.Mx.Sdk.Forms;
using Posh.Mx.Sdk;


namespace Posh.Mx.Controls.Mx
{
    /// <summary>
    /// Acts as a mediator between the Machine Readers, the TwainControl and the HTMLControl.
    /// </summary>
    public class DotPoshDevice : IMxAgent
    {

        //Handle for the native device arrived/removed events
        private PoshDevice _poshDevice;

        /// <summary>
        /// Simple constructor which sets up the window for receiving message notifications
        /// </summary>
        public DotPoshDevice(IWin32Window parent)
        {
            // The handle is registered with the device layer so arrival and removal notifications
            // reach this window.
            _poshDevice = new PoshDevice(parent);
            _poshDevice.RegisterHandle(parent.Handle);

            // Only the readers present at construction are hooked here; readers that appear later
            // are hooked in the arrival and removal handlers.
            foreach (MxSeries device in _poshDevice.MxDevices)
            {
                device.DataReceived += new DataReceivedEventHandler(_poshDevice_OnDataReceived);
                device.DataSend += new DataSendEventHandler(_poshDevice_OnDataSend);
            }

            _poshDevice.OnDeviceArrived += new EventHandler(_poshDevice_OnDeviceArrived);
            _poshDevice.OnDeviceRemoved += new EventHandler(_poshDevice_OnDeviceRemoved);

            // Unregistering on process exit releases the device notifications even when no other
            // cleanup runs.
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
        }

        //Handles errors raised when attempting to subscribe or release
        //to the PosD2xx sdk events
        private void DotPoshDevice_Exception(Exception e)
        {
            MxExceptionEventArgs m = new MxExceptionEventArgs(e);
            // Raises Exception only when a handler is attached.
            EventHandler<MxExceptionEventArgs> handler = Exception;
            if (handler != null) handler(this, m);
        }

        //Unregisters the window handle from the device notifications.
        private void Dispose()
        {
            if (_poshDevice != null)
            {
                _poshDevice.UnregisterHandle();
            }
        }

        //Ensures the release of our device messages in the event that the destructor is not called.
        private void CurrentDomain_ProcessExit(object sender, EventArgs e)
        {
            Dispose();
        }

        private void _poshDevice_OnDeviceRemoved(object sender, EventArgs e)
        {
            try
            {
                foreach (MxSeries device in _poshDevice.MxDevices)
                {
                    // Removing before adding keeps exactly one subscription per device, so events
                    // do not fire twice for readers that were already hooked.
                    device.DataReceived -= new DataReceivedEventHandler(_poshDevice_OnDataReceived);
                    device.DataSend -= new DataSendEventHandler(_poshDevice_OnDataSend);
                    device.DataReceived += new DataReceivedEventHandler(_poshDevice_OnDataReceived);
                    device.DataSend += new DataSendEventHandler(_poshDevice_OnDataSend);
                }
                MxDeviceRemovedEventArgs m = new MxDeviceRemovedEventArgs();
                // DeviceRemoved is raised only when a handler is attached.
                EventHandler<MxDeviceRemovedEventArgs> handler = DeviceRemoved;
                if (handler != null) handler(sender, m);
            }
            catch (Exception ex)
            {
                //If something failed when trying to add our OnDataReceived event for existing devices, alert the controls.
                DotPoshDevice_Exception(ex);
            }

        }

        private void _poshDevice_OnDeviceArrived(object sender, EventArgs e)
        {
            try
            {
                // The device list may now hold new readers, so every device is unhooked and hooked
                // again to give each one a single handler.
                foreach (MxSeries device in _poshDevice.MxDevices)
                {
                    device.DataReceived -= new DataReceivedEventHandler(_poshDevice_OnDataReceived);
                    device.DataSend -= new DataSendEventHandler(_poshDevice_OnDataSend);
                    device.DataReceived += new DataReceivedEventHandler(_poshDevice_OnDataReceived);
                    device.DataSend += new DataSendEventHandler(_poshDevice_OnDataSend);
                }
                MxDeviceArrivedEventArgs m = new MxDeviceArrivedEventArgs();
                EventHandler<MxDeviceArrivedEventArgs> handler = DeviceArrived;
                if (handler != null) handler(sender, m);
            }
            catch (Exception ex)
            {
                //If something failed when trying to add our OnDataReceived event for existing devices, alert the controls.
                DotPoshDevice_Exception(ex);
            }
        }

        private void _poshDevice_OnDataSend(object sender, DataSendEventArgs args)
        {
            try
            {
                MxDataSendEventArgs mx = new MxDataSendEventArgs(args.data);
                EventHandler<MxDataSendEventArgs> handler = DataSend;
                if (handler != null) handler(sender, mx);
            }
            catch (Exception ex)
            {
                DotPoshDevice_Exception(ex);
            }
        }

        private void _poshDevice_OnDataReceived(object sender, DataReceivedEventArgs args)
        {
            try
            {
                IMxDataReceived iX = new MxDataReceived(args);
                MxDataReceivedEventArgs mx = new MxDataReceivedEventArgs(iX);
                EventHandler<MxDataReceivedEventArgs> handler = DataReceived;
                if (handler != null) handler(sender, mx);
            }
            catch (Exception ex)
            {
                DotPoshDevice_Exception(ex);
            }
        }

        private List<string> GetDevicesList()
        {
            List<string> s = new List<string>();
            foreach (MxSeries dev in _poshDevice.MxDevices)
            {
                // Names are 1-based positions plus the module name, for example "[1] " followed by
                // the first device's module name.
                s.Add("[" + (Array.IndexOf(_poshDevice.MxDevices, dev) + 1).ToString() + "] " + dev.MxDeviceInfo.mxModuleInfo.ModuleName);
            }
            return s;
        }
        /// <summary>
        /// Read a MSR command of data.
        /// </summary>
        public void ReadData(string deviceName)
        {
            // Names are resolved through the same list format; an unknown name gives index -1 and
            // the array access throws IndexOutOfRangeException.
            _poshDevice.MxDevices[Array.IndexOf(GetDevicesList().ToArray(), deviceName)].StartAsyncRead();
        }

        /// <summary>
        /// Send a command to a MSR device.
        /// </summary>
        /// <param name="deviceName">The device to recieve the command.</param>
        /// <param name="data">The data to be sent.</param>
        public void SendData(string deviceName, byte[] data)
        {
            _poshDevice.MxDevices[Array.IndexOf(GetDevicesList().ToArray(), deviceName)].SendData(data);
        }

        /// <summary>
        /// Returns a list of all available devices
        /// </summary>
        public string[] AvailableDevices
        {
            get
            {
                return GetDevicesList().ToArray();
            }
        }


        /// <summary>
        /// Returns true when a compatible MSR device becomes available
        /// </summary>
        public bool IsMxAvailable
        {
            get
            {
                // True while at least one reader is listed.
                return (GetDevicesList().Count > 0);
            }
        }

        /// <summary>
        /// Returns the underlying PoshDevice object.
        /// </summary>
        public PoshDevice PoshDevice
        {
            get { return _poshDevice; }
        }

        #region IMxAgent
        /// <summary>
        /// Raised when communication with the msr device had failed.
        /// </summary>
        public event EventHandler<MxExceptionEventArgs> Exception;

        /// <summary>
        /// Raised when msr data has been received.
        /// </summary>
        public event EventHandler<MxDataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Raised when msr data has been sent.
        /// </summary>
        public event EventHandler<MxDataSendEventArgs> DataSend;

        /// <summary>
        /// Raised when a msr device has been plugged in.
        /// </summary>
        public event EventHandler<MxDeviceArrivedEventArgs> DeviceArrived;

        /// <summary>
        /// Raised when a msr device has been disconnected.
        /// </summary>
        public event EventHandler<MxDeviceRemovedEventArgs> DeviceRemoved;
        #endregion
    }
}
