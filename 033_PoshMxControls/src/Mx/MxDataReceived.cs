/*
 * Adapts the SDK's DataReceivedEventArgs to IMxDataReceived, passing its data bytes through on
 * each read.
 */
using Posh.Mx.Sdk.Forms;

namespace Posh.Mx.Controls.Mx
{
    public class MxDataReceived : IMxDataReceived
    {
        DataReceivedEventArgs _dataArgs;

        public MxDataReceived(DataReceivedEventArgs dataArgs)
        {
            _dataArgs = dataArgs;
        }

        public byte[] Data
        {
            get
            {
                return _dataArgs.data;
            }
        }
    }
}
