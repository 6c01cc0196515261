// Stands in for HttpPost of the Posh Mx reader SDK (Posh.Mx.Sdk): posts form data with files as
// multipart/form-data to a URI, sending the session cookies, and returns the answer text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Posh.Mx.Sdk
{
    /// <summary>
    /// Builds the multipart body by hand, with a fresh random boundary on each call. Every item is
    /// sent as a file part, and SessionCookies goes as the Cookie header when it is not empty. Part
    /// headers are written as UTF-8, each part ends with CRLF before the closing boundary, and the
    /// whole answer comes back as text.
    /// </summary>
    public class HttpPost
    {
        private FormDataCollection _formData = new FormDataCollection();
        private string _sessionCookies = String.Empty;

        public FormDataCollection FormData
        {
            get { return _formData; }
        }

        public string SessionCookies
        {
            get { return _sessionCookies; }
            set { _sessionCookies = value; }
        }

        public string PostData(string uri)
        {
            string boundary = "----" + Guid.NewGuid().ToString("N");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            if (!String.IsNullOrEmpty(_sessionCookies))
                request.Headers[HttpRequestHeader.Cookie] = _sessionCookies;

            using (Stream body = request.GetRequestStream())
            {
                foreach (FormDataItem item in _formData)
                {
                    string header = "--" + boundary + "\r\n"
                        + "Content-Disposition: form-data; name=\"" + item.FieldName + "\"; filename=\"" + item.FileName + "\"\r\n"
                        + "Content-Type: " + item.ContentType + "\r\n\r\n";
                    Write(body, header);
                    body.Write(item.Data, 0, item.Data.Length);
                    Write(body, "\r\n");
                }
                Write(body, "--" + boundary + "--\r\n");
            }

            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public class FormDataItem
    {
        public string FieldName;
        public string FileName;
        public string ContentType;
        public byte[] Data;
    }

    public class FormDataCollection : List<FormDataItem>
    {
        /// <summary>
        /// Adds a file part; the stream is read now from its current position.
        /// </summary>
        public void Add(string fieldName, Stream stream, string fileName, string contentType)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            Add(new FormDataItem { FieldName = fieldName, FileName = fileName, ContentType = contentType, Data = copy.ToArray() });
        }
    }
}
