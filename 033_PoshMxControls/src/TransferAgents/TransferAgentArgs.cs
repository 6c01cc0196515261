/*
 * Holds the settings for one transfer: a target Uri plus field, file name, content type, cookie
 * and directory strings. The string settings start as empty strings and Uri starts null. The
 * protected constructor lets subclasses start from another instance's values.
 */
using System;

namespace Posh.Mx.Controls.TransferAgents
{
    public class TransferAgentArgs
    {
        private Uri _uri;
        /// <summary>
        /// Empty-string defaults mean unset values read as "" rather than null. The setters still
        /// accept null.
        /// </summary>
        private string _field = String.Empty;
        private string _filename = String.Empty;
        private string _contentType = String.Empty;
        private string _cookies = String.Empty;
        private string _directory = String.Empty;

        public TransferAgentArgs()
        { }


        /// <summary>
        /// Copies the values one by one from info. A null info throws NullReferenceException.
        /// </summary>
        protected TransferAgentArgs(TransferAgentArgs info)
        {
            _field = info.Field;
            _filename = info.Filename;
            _uri = info.Uri;
            _cookies = info.Cookies;
            _directory = info.Directory;

        }

        public string ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }


        public string Cookies
        {
            get { return _cookies; }
            set { _cookies = value; }
        }

        public string Directory
        {
            get { return _directory; }
            set { _directory = value; }
        }

        public string Field
        {
            get { return _field; }
            set { _field = value; }
        }

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public Uri Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }
    }
}
