/*
 * Exposes received device data to script through COM, converting the wrapped event's data into a
 * JScript array each time MsrData is read.
 */
using System;
using Posh.Mx.Controls.Mx;
using Microsoft.JScript;
using Posh.Mx.Controls.ActiveXTools;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    [ComVisible(true)]
    [Guid("27581137-9C63-4BF1-BF91-F6C4068E742D")]
    public class JSDataReceived : IJSDataReceived
    {
        MxDataReceivedEventArgs _dataArgs;

        public JSDataReceived(MxDataReceivedEventArgs mxArgs)
        {
            _dataArgs = mxArgs;
        }

        public ArrayObject MsrData
        {
            get { 
                // A new ArrayObject is built on every read rather than cached.
                return JavascriptTools.ToArrayObject<byte>(_dataArgs.MxData.Data);
            }
        }
    }
}
