/*
 * Adapts FTP to the WebRequest model for ftp URIs, supporting downloads with RETR and uploads with
 * STOR. GetRequestStream does all the setup: it logs in a new FtpClient with the request's
 * credentials and timeout, picks ASCII or binary mode from ContentType and opens the data
 * connection. It then sends the transfer command, checks the server's preliminary reply, accepts
 * the data connection and returns its stream. GetResponse must follow. For uploads it closes the
 * data connection and checks the completion reply, while download completion is left to the
 * returned FtpWebResponse. Begin and End methods run the same synchronous methods through
 * delegates.
 */
using System;
using System.IO;
using System.Net;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpWebRequest.xml' path='doc/member[@name="T:FtpWebRequest"]'/>
	public class FtpWebRequest: WebRequest
	{
		/// <summary>
		/// Signatures of GetRequestStream and GetResponse, used to run them asynchronously through
		/// delegate BeginInvoke.
		/// </summary>
		private delegate Stream GetRequestStreamCallback();
		private delegate WebResponse GetResponseCallback();

		/// <summary>
		/// Used by Connect when there are no credentials, or when they leave the user name or
		/// password null.
		/// </summary>
		const string defaultUserName = "anonymous";
		const string defaultPassword = "password";
		const int defaultTimeout = 30000;

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="F:retrieveCommandType"]'/>
		public const string retrieveCommandType = "RETR";

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="F:storeCommandType"]'/>
		public const string storeCommandType = "STOR";

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="F:textContentType"]'/>
		public const string textContentType = "text";

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="F:imageContentType"]'/>
		public const string imageContentType = "image";

		private Uri uri;
		/// <summary>
		/// A request downloads in binary mode unless Method or ContentType is changed before
		/// GetRequestStream.
		/// </summary>
		private string method = retrieveCommandType;
		private ICredentials credentials;
		private string contentType = imageContentType;
		private int	timeout = defaultTimeout;
		/// <summary>
		/// Created by Connect, so it stays null until GetRequestStream runs; FtpWebResponse reaches
		/// it through the FtpClient property.
		/// </summary>
		private FtpClient ftpClient;

		internal FtpWebRequest(Uri uri)
		{
			// The scheme is compared exactly, so only ftp passes; anything else fails with
			// ArgumentException before a request exists.
			if (uri.Scheme != "ftp")
			{
				throw new ArgumentException("The URI " + uri + " isn't a valid FTP URI.");
			}

			this.uri = uri;
		}
		
		internal FtpClient FtpClient
		{
			get
			{
				return ftpClient;
			}
		}

		private void Connect()
		{
			// Each call builds a new client, and the login below happens on it.
			ftpClient = new FtpClient();

			string userName = null;
			string password = null;

			if (credentials != null)
			{
				NetworkCredential networkCredential = credentials.GetCredential(uri, null);
				userName = networkCredential.UserName;
				password = networkCredential.Password;
			}

			// Null values fall back to the anonymous defaults, but an empty string is not null and
			// is sent as given. Example: with no Credentials set, the login uses the default user
			// name and password.
			if (userName == null)
			{
				userName = defaultUserName;
			}

			if (password == null)
			{
				password = defaultPassword;
			}

			// One Timeout value governs both directions of the control connection.
			ftpClient.SendTimeout = timeout;
			ftpClient.ReceiveTimeout = timeout;

			ftpClient.Connect(uri.Host, uri.Port, userName, password);
		}

		private void InitiateUpload()
		{
			Connect();

			// Only the exact string text selects ASCII; any other ContentType, null included,
			// gives binary.
			if (contentType == textContentType)
			{
				ftpClient.RemoteFile.TransferMode = TransferMode.Ascii;
			}
			else
			{
				ftpClient.RemoteFile.TransferMode = TransferMode.Binary;
			}

			// The data connection is prepared before the transfer command, so that it is ready
			// when the server starts the transfer.
			ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

			string	relativePath = uri.AbsolutePath;

			// A non-empty path names the target file for STOR; otherwise STOU is sent with no
			// name.
			if ((relativePath != null) && (relativePath.Length > 0))
			{
				StoreCommand storeCommand = new StoreCommand();
				storeCommand.PathName = relativePath;
				ftpClient.FtpCommandConnection.Send(storeCommand);
			}
			else
			{
				StoreUniqueCommand storeUniqueCommand = new StoreUniqueCommand();
				ftpClient.FtpCommandConnection.Send(storeUniqueCommand);
			}

			FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			// The server must answer with a positive preliminary reply, meaning the transfer may
			// start. Any other reply aborts with an FtpException that carries it.
			if (!ftpCommandReply.IsPositivePreliminaryReply())
			{
				throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

			}

			// This only waits when a listener is held; after an outbound connect it returns at
			// once.
			ftpClient.FtpDataConnection.Accept();
		}

		/// <summary>
		/// Ends an upload. The data connection is closed first because the server sends its
		/// completion reply only after the data stream ends, so reading the reply first would wait
		/// for data that never comes.
		/// </summary>
		private void CompleteUpload()
		{
			try
			{
				// First disconnect the data connection.
				Exception exception = null;

				try
				{
					ftpClient.FtpDataConnection.Disconnect();

				}
				catch (Exception e)
				{
					// A disconnect failure is held back, so the reply is still read and the
					// control connection stays in step.
					exception = e;
				}

				// Check the upload acknowledged.
				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// A negative completion reply takes precedence over a held disconnect error, since
				// it is thrown first.
				if (!ftpCommandReply.IsPositiveCompletionReply())
				{
					throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);
				}

				// If any disconnect exception occured, throw it.
				if (exception != null)
				{
					throw exception;
				}
			}
			finally
			{
				// The control connection is closed on every path, so another transfer needs a new
				// GetRequestStream.
				ftpClient.Disconnect();
			}
		}

		private void InitiateDownload()
		{
			Connect();

			if (contentType == textContentType)
			{
				ftpClient.RemoteFile.TransferMode = TransferMode.Ascii;
			}
			else
			{
				ftpClient.RemoteFile.TransferMode = TransferMode.Binary;
			}

			ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

			RetrieveCommand retrieveCommand = new RetrieveCommand();
			// RETR always sends the URI path; unlike upload there is no fallback command for an
			// empty path.
			retrieveCommand.PathName = uri.AbsolutePath;

			ftpClient.FtpCommandConnection.Send(retrieveCommand);

			FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositivePreliminaryReply())
			{
				throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

			}

			// As with upload, this only blocks when a listener is waiting for the server to
			// connect.
			ftpClient.FtpDataConnection.Accept();
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="P:ContentType"]'/>
		public override string ContentType
		{
			get
			{
				return contentType;
			}

			set
			{
				contentType = value;
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="P:Method"]'/>
		public override string Method
		{
			get
			{
				return method;
			}

			set
			{
				// Only the exact strings RETR and STOR are accepted, and case matters, so retr is
				// rejected.
				if (value != retrieveCommandType && value != storeCommandType)
				{
					throw new ArgumentException("The method name " + value + " is invalid.");
				}

				method = value;
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="P:Credentials"]'/>
		public override ICredentials Credentials
		{
			get
			{
				return credentials;
			}

			set
			{
				credentials = value;
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="P:RequestUri"]'/>
		public override Uri RequestUri
		{
			get
			{
				return uri;
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="P:Timeout"]'/>
		public override int Timeout
		{
			get
			{
				return timeout;
			}

			// Connect reads this value, so a change takes effect only for a later
			// GetRequestStream.
			set
			{
				timeout = value;
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:GetRequestStream"]'/>
		public override Stream GetRequestStream()
		{
			try
			{
				// The Method setter validates its value, so one of these branches always runs. A
				// failure in any step surfaces as a WebException with the original inside.
				if (method == storeCommandType)
				{
					InitiateUpload();
				}
				else if (method == retrieveCommandType)
				{
					InitiateDownload();
				}

				// Callers write the upload to, or read the download from, the data connection's
				// stream.
				return ftpClient.FtpDataConnection.Stream;
			}
			catch (Exception exception)
			{
				throw new WebException(exception.Message, exception);
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:GetResponse"]'/>
		public override WebResponse GetResponse()
		{
			try
			{
				// Only uploads finish here. A download's data has not been read yet, so its
				// completion waits for FtpWebResponse.Close.
				if (method == storeCommandType)
				{
					CompleteUpload();
				}

				// The response shares this request and its FtpClient.
				return new FtpWebResponse(this);
			}
			catch (Exception exception)
			{
				throw new WebException(exception.Message, exception);
			}
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:BeginGetRequestStream(System.AsyncCallback,System.Object)"]'/>
		public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
		{
			// Runs GetRequestStream on a thread-pool thread through the delegate; any exception
			// appears when EndGetRequestStream is called.
			GetRequestStreamCallback callBack = new GetRequestStreamCallback(GetRequestStream);

			return callBack.BeginInvoke(callback, state);
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:EndGetRequestStream(System.IAsyncResult)"]'/>
		public override Stream EndGetRequestStream(IAsyncResult asyncResult)
		{
			// Recovers the delegate from the remoting AsyncResult, so the argument must come from
			// BeginGetRequestStream. EndInvoke blocks until the call finishes and rethrows its
			// exception.
			GetRequestStreamCallback callBack = (GetRequestStreamCallback) ((System.Runtime.Remoting.Messaging.AsyncResult) asyncResult).AsyncDelegate;

			return callBack.EndInvoke(asyncResult);
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:BeginGetResponse(System.AsyncCallback,System.Object)"]'/>
		public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
		{
			GetResponseCallback callBack = new GetResponseCallback(GetResponse);

			// Runs GetResponse, and so the upload completion, on a thread-pool thread.
			return callBack.BeginInvoke(callback, state);
		}

		/// <include file='FtpWebRequest.xml' path='doc/member[@name="M:EndGetResponse(System.IAsyncResult)"]'/>
		public override WebResponse EndGetResponse(IAsyncResult asyncResult)
		{
			// Like EndGetRequestStream, this expects the IAsyncResult that BeginGetResponse
			// returned.
			GetResponseCallback callBack = (GetResponseCallback) ((System.Runtime.Remoting.Messaging.AsyncResult) asyncResult).AsyncDelegate;

			return callBack.EndInvoke(asyncResult);
		}
	}
}
