using System;

namespace Posh.Mx.Controls.Mx
{
    /// <summary>
    /// Event arguments that carry the bytes sent to a reader.
    /// </summary>
    public class MxDataSendEventArgs : EventArgs
    {
        private byte[] _data;

        public MxDataSendEventArgs(byte[] data)
        {
            _data = data;
        }

        public byte[] data
        {
            get { return _data; }
        }
    }
}
