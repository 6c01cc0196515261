// Stands in for the event types of the Posh Mx reader SDK (Posh.Mx.Sdk.Forms): the bytes a reader
// read or was sent.
using System;

namespace Posh.Mx.Sdk.Forms
{
    public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs args);

    public delegate void DataSendEventHandler(object sender, DataSendEventArgs args);

    public class DataReceivedEventArgs : EventArgs
    {
        public byte[] data;

        public DataReceivedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class DataSendEventArgs : EventArgs
    {
        public byte[] data;

        public DataSendEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
