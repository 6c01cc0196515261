/*
 * Wraps an MxDeviceArrivedEventArgs in a COM-visible object so script code can read device-arrival
 * data; the wrapped value is set once by the constructor and then only read.
 */
using System;
using System.Runtime.InteropServices;
using Posh.Mx.Controls.Mx;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// Class item for providing readonly access to DeviceArrivedEventArgs
    /// </summary>
    [Guid("192E9329-9BE9-46E0-83E9-D8EE894E6926")]
    [ComVisible(true)]
    public class JSDeviceArrived
    {
        private MxDeviceArrivedEventArgs _deviceArrivedArgs;

        public JSDeviceArrived(MxDeviceArrivedEventArgs args)
        {
            // A null args is stored as given and later returned by DeviceArrivedArgs.
            _deviceArrivedArgs = args;
        }

        public MxDeviceArrivedEventArgs DeviceArrivedArgs
        {
            get
            {
                return _deviceArrivedArgs;
            }
        }
    }
}
