using Posh.Mx.Controls.TransferAgents;
using System.Runtime.InteropServices;

namespace Posh.Mx.Controls.JScriptObjects.Data
{
    /// <summary>
    /// The data class containing required data fields
    /// for performing the transfer of the image.
    /// </summary>
    [ComVisible(true)]
    public class JSTransferArgs : IJSTransferArgs, IJSTransferArgsReadOnly
    {
        /// <summary>
        /// Every field starts as an empty string so page scripts reading an unset value get ""
        /// rather than null.
        /// </summary>
        string _uri = string.Empty;
        string _field = string.Empty;
        string _fileName = string.Empty;
        string _cookies = string.Empty;
        string _directory = string.Empty;
        string _transferType = string.Empty;

        /// <summary>
        /// Instantiate an empty JSTransferArgs.
        /// </summary>
        public JSTransferArgs(){}

        /// <summary>
        /// Instantiate a JSTransferArgs with in
        /// info with a TransferAgentArgs object.
        /// </summary>
        /// <param name="info">The actual file and transfer agent information.</param>
        public JSTransferArgs(TransferAgentArgs info)
        {
            // A null Uri leaves _uri as an empty string; AbsoluteUri is read only when a Uri
            // exists.
            if (info.Uri != null)
            {
                _uri = info.Uri.AbsoluteUri;
            }
            // These four are copied as given and may be null, unlike the empty-string defaults of
            // the parameterless constructor.
            _field = info.Field;
            _fileName = info.Filename;
            _cookies = info.Cookies;
            // TransferType is not filled from info and stays an empty string until it is set.
            _directory = info.Directory;
        }

        /// <summary>
        /// The cookie data for the http post.
        /// </summary>
        [ComVisible(true)]
        public string Cookies
        {
            get { return _cookies; }
            set { _cookies = value; }
        }

        /// <summary>
        /// The directory of this file on the desktop.
        /// </summary>
        [ComVisible(true)]
        public string Directory
        {
            get { return _directory; }
            set { _directory = value; }
        }

        /// <summary>
        /// The form field of the destination site's image binary file.
        /// </summary>
        [ComVisible(true)]
        public string Field
        {
            get { return _field; }
            set { _field = value; }
        }

        /// <summary>
        /// The name of this file. When using client transfer this is the full path and filename.
        /// </summary>
        [ComVisible(true)]
        public string Filename
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// A string value identifying the TransferAgentType.
        /// </summary>
        [ComVisible(true)]
        public string TransferType
        {
            get { return _transferType; }
            set { _transferType = value; }
        }

        /// <summary>
        /// The destination uri for this transfer.
        /// </summary>
        [ComVisible(true)]
        public string Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }
    }
}
