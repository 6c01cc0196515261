using System;

namespace Posh.Mx.Controls.Mx
{
    /// <summary>
    /// Event arguments that carry a failure in the communication with a reader.
    /// </summary>
    public class MxExceptionEventArgs : EventArgs
    {
        private Exception _exception;

        public MxExceptionEventArgs(Exception exception)
        {
            _exception = exception;
        }

        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
