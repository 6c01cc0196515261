/*
 * Wraps MxDataSendEventArgs for script through COM. Setting MsrSendData converts the wrapped args'
 * data field into a JScript array held in _msrSendData.
 */
using System;

using Microsoft.JScript;
using Posh.Mx.Controls.ActiveXTools;
using Posh.Mx.Controls.Mx;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    [ComVisible(true)]
    [Guid("B710E4E3-18D9-42F0-8BEA-A9A987F766B0")]
    public class JSDataSend : IJSDataSend
    {
        private ArrayObject _msrSendData;
        private MxDataSendEventArgs _dataArgs;

        public JSDataSend(MxDataSendEventArgs args)
        {
            _dataArgs = args;
        }

        public ArrayObject MsrSendData
        {
            set
            {
                _msrSendData = JavascriptTools.ToArrayObject<byte>(_dataArgs.data);
            }
        }
    }
}
