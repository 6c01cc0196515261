/*
 * Exception for transfer client failures. Its two constructors pass a message, and optionally an
 * inner exception, straight to Exception.
 */
using System;

namespace Posh.Mx.Controls.TransferAgents
{
    public class TransferClientException : Exception
    {
        public TransferClientException(string message) : base(message)
        {

        }

        public TransferClientException(string message, Exception innerException) : base(message, innerException)
        {

        }

    }
}
