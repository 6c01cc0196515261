using System;
using System.Threading;
using System.IO;
using Posh.Mx.Sdk;

namespace Posh.Mx.Controls.TransferAgents
{
	/// <summary>
	/// HttpPost Client transfers agent for use with TransferAgentManager. 
	/// </summary>
	public class HttpPostTransferClient : ITransferClient
	{
		private class ClientData
		{
			private byte[] _data;

			public ClientData(byte[] data)
			{
				Data = data;
			}

			public byte[] Data
			{
				get { return _data; }
				set { _data = value; }
			}
		}

		/// <summary>
		/// Triggered when transfer client has completed.
		/// </summary>
		public event EventHandler<TransferCompletedEventArgs> TransferCompleted;

		private TransferAgentArgs _transferAgentArgs;
		internal delegate void ClientAddFormDataDelegate(string field, MemoryStream ms, string filename, string contentType);
		internal ClientAddFormDataDelegate AddFormData;
		private TransferClientState _state;
		private HttpPost _httpPost;

		internal delegate string ClientPostDataDelegate(string uri);

		internal ClientPostDataDelegate PostData;

		internal delegate void ClientSetCookiesDelegate(string cookies);
		internal ClientSetCookiesDelegate SetCookies;

		/// <summary>
		/// Standard constructor
		/// </summary>
		public HttpPostTransferClient()
		{
			_httpPost = new HttpPost();
			AddFormData = new ClientAddFormDataDelegate(AddformData);
			SetCookies = new ClientSetCookiesDelegate(Setcookies);
			PostData = new ClientPostDataDelegate(Postdata);
		}

		private string Postdata(string uri)
		{
			return _httpPost.PostData(uri);
		}

		private void AddformData(string fieldName, MemoryStream stream, string fileName, string contentType)
		{
			_httpPost.FormData.Add(fieldName, stream, fileName, contentType);
		}

		private void Setcookies(string Cookies)
		{
			// An empty or null cookie string leaves the session cookies already on _httpPost
			// unchanged.
			if (!string.IsNullOrEmpty(Cookies))
			{
				_httpPost.SessionCookies = Cookies;
			}
		}

		/// <summary>
		/// Asynchronous thread for sending transfer data to its target URI
		/// </summary>
		/// <param name="stateObj">A TransferAgentInfo object containing the info needed to runt he transfer</param>
		public void PerformWork(object stateObj)
		{
			TransferAgentResponse response;
			ClientData data = stateObj as ClientData;
			try
			{
				// A missing state or a missing data array is reported through TransferCompleted,
				// not thrown, because this runs on a pool thread.
				if (data == null)
				{
					response = new TransferAgentResponse() { Canceled = false, Error = new TransferClientException("State cannot be null.") };
				}
				else if (data.Data == null)
				{
					response = new TransferAgentResponse() { Canceled = false, Error = new TransferClientException("DataStream cannot be null.") };
				}
				else
				{
					using (MemoryStream dataStream = new MemoryStream(data.Data))
					{
						// The stream is rewound so the form data is read from the first byte.
						dataStream.Seek(0, SeekOrigin.Begin);
						AddFormData(_transferAgentArgs.Field, dataStream, _transferAgentArgs.Filename, _transferAgentArgs.ContentType);
						SetCookies(_transferAgentArgs.Cookies);
						PostData(_transferAgentArgs.Uri.AbsoluteUri);
						response = new TransferAgentResponse();
					}
				}
			}
			catch (Exception ex)
			{
				response = new TransferAgentResponse();
				response.Error = ex;
			}

			// The state becomes Complete, not Ready, so a later SendAsync on this client throws
			// "Client not ready".
			_state = TransferClientState.Complete;
			try
			{
				TransferCompletedEventArgs tCompleted = new TransferCompletedEventArgs(_transferAgentArgs, response);
				// Any exception raised while notifying, including a missing subscriber, is
				// swallowed so the pool thread does not crash.
				TransferCompleted(this, tCompleted);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sends a MemoryStream Asynchronously to the destination URI.
		/// </summary>
		/// <param name="info">TransferAgentInfo containing the transfer destination uri.</param>
		/// <param name="bitmapStream">The MemoryStream with the information for generating a bitmap.</param>
		public void SendAsync(TransferAgentArgs info, MemoryStream bitmapStream)
		{
			if (bitmapStream == null)
			{
				throw new ArgumentException("bitmapStream cannot be null.");
			}
			if (!bitmapStream.CanRead)
			{
				throw new ArgumentException("bitmapStream must be readable.");
			}
			// Only a client in the Ready state may start a send; each send moves it to InProgress.
			if (_state != TransferClientState.Ready)
			{
				throw new TransferClientException("Client not ready");
			}
			_state = TransferClientState.InProgress;
			_transferAgentArgs = info;
			// The bytes are copied with ToArray, so the caller may reuse or dispose the stream
			// once this returns.
			ClientData state = new ClientData(bitmapStream.ToArray());

			ThreadPool.QueueUserWorkItem(new WaitCallback(PerformWork), state);
		}

		/// <summary>
		/// Returns the current TransferAgentInfo object.
		/// </summary>
		public TransferAgentArgs Info
		{
			get { return _transferAgentArgs; }
		}

		/// <summary>
		/// Gets the current state of the HttpPostTransfer Client.
		/// </summary>
		public TransferClientState State
		{
			get { return _state; }
		}
	}
}
