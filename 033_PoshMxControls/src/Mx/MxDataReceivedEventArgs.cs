/*
 * Standard EventArgs carrying one IMxDataReceived, set in the constructor and exposed read-only.
 */
using System;

namespace Posh.Mx.Controls.Mx
{
    public class MxDataReceivedEventArgs : EventArgs
    {
        private IMxDataReceived _dataReceived;

        public MxDataReceivedEventArgs(IMxDataReceived data)
        {
            _dataReceived = data;
        }

        public IMxDataReceived MxData
        {
            get {
                return _dataReceived;
            }
        }
    }
}
