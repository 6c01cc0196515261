/*
 * Pairs script-facing wrappers for a transfer's arguments and response, both built once in the
 * constructor from a TransferAgentInfo.
 */
using Posh.Mx.Controls.JScriptObjects;
using Posh.Mx.Controls.TransferAgents;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    [ComVisible(true)]
    public class JSTransferInfo : IJSTransferInfo
    {
        private IJSTransferArgs _arguments;
        private IJSTransferResponse _response;


        public JSTransferInfo(TransferAgentInfo args)
        {
            // The wrappers take the current Arguments and Response objects. If either property on
            // the TransferAgentInfo is replaced later, this object does not see it.
            Arguments = new JSTransferArgs(args.Arguments);
            Response = new JSTransferResponse(args.Response);
        }

        public IJSTransferArgs Arguments
        {
            get { return _arguments; }
            set { _arguments = value; }
        }

        public IJSTransferResponse Response
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
