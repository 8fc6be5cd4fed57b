#region Using directives

using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Net.Sockets;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Implements the FTP client.
	/// </summary>
	public class FtpClient : IDisposable
	{
		#region Interface

		internal FtpDataConnection FtpDataConnection
		{
			get {return ftpDataConnection;}
			set {ftpDataConnection = value;}
		}

		#endregion

		#region Uninterruptible Async Operation Completed Events

		/// <summary>
		/// Connect completed event.
		/// </summary>
		public event FtpOperationCompletedEventHandler ConnectCompleted;

		/// <summary>
		/// Abort completed event.
		/// </summary>
		public event FtpOperationCompletedEventHandler AbortCompleted;

		/// <summary>
		/// Raises the ConnectCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void OnConnectCompleted(IAsyncResult asyncResult)
		{
			if (ConnectCompleted != null)
			{
				if (synchronizingObject != null)
					synchronizingObject.BeginInvoke(ConnectCompleted,
						new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					ConnectCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
			}
		}

		/// <summary>
		/// Raises the AbortCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void OnAbortCompleted(IAsyncResult asyncResult)
		{
			if (AbortCompleted != null)
			{
				if (synchronizingObject != null)
					synchronizingObject.BeginInvoke(AbortCompleted,
						new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					AbortCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
			}
		}

		#endregion

		#region Uninterruptible Async Operation Completed Event Routers

		/// <summary>
		/// Routes client async connect callbacks to ConnectCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void ConnectAsyncCallback(IAsyncResult asyncResult)
		{
			OnConnectCompleted(asyncResult);
		}

		/// <summary>
		/// Routes client async abort callbacks to AbortCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void AbortAsyncCallback(IAsyncResult asyncResult)
		{
			OnAbortCompleted(asyncResult);
		}

		#endregion

		#region Delegates

		// Delegates used to make async calls.
		private delegate void ConnectCallback(string serverAddress, int port, string userName, string password);
		private delegate void AbortCallback();
		private delegate string GetRemoteSystemInfoCallback();
		private delegate string GetRemoteStatusCallback();
		private delegate string SendSiteCommandCallback(string arguments);

		#endregion

		#region Non-Uninterruptible Async Operation Completed Events

		/// <summary>
		/// SITE command completed event.
		/// </summary>
		public event FtpOperationCompletedEventHandler SiteCommandCompleted;

		/// <summary>
		/// Get remote system info completed event.
		/// </summary>
		public event FtpOperationCompletedEventHandler GetRemoteSystemInfoCompleted;

		/// <summary>
		/// Get remote status completed event.
		/// </summary>
		public event FtpOperationCompletedEventHandler GetRemoteStatusCompleted;

		/// <summary>
		/// Raises the GetRemoteSystemInfoCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void OnGetRemoteSystemInfoCompleted(IAsyncResult asyncResult)
		{
			if (GetRemoteSystemInfoCompleted != null)
			{
				if (synchronizingObject != null)
					synchronizingObject.BeginInvoke(GetRemoteSystemInfoCompleted,
						new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					GetRemoteSystemInfoCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
			}
		}

		/// <summary>
		/// Raises the GetRemoteStatusCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void OnGetRemoteStatusCompleted(IAsyncResult asyncResult)
		{
			if (GetRemoteStatusCompleted != null)
			{
				if (synchronizingObject != null)
					synchronizingObject.BeginInvoke(GetRemoteStatusCompleted,
						new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					GetRemoteStatusCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
			}
		}

		/// <summary>
		/// Raises the SiteCommandCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void OnSendSiteCommandCompleted(IAsyncResult asyncResult)
		{
			if (SiteCommandCompleted != null)
			{
				if (synchronizingObject != null)
					synchronizingObject.BeginInvoke(SiteCommandCompleted,
						new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					SiteCommandCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
			}
		}

		#endregion

		#region Non-Uninterruptible Async Operation Completed Event Routers

		/// <summary>
		/// Routes client async get remote system info callbacks to GetRemoteSystemInfoCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void GetRemoteSystemInfoAsyncCallback(IAsyncResult asyncResult)
		{
			OnGetRemoteSystemInfoCompleted(asyncResult);
		}

		/// <summary>
		/// Routes client async get remote status callbacks to GetRemoteStatusCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void GetRemoteStatusAsyncCallback(IAsyncResult asyncResult)
		{
			OnGetRemoteStatusCompleted(asyncResult);
		}

		/// <summary>
		/// Routes client async SITE command callbacks to SiteCommandCompleted event.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		private void SendSiteCommandAsyncCallback(IAsyncResult asyncResult)
		{
			OnSendSiteCommandCompleted(asyncResult);
		}

		#endregion

		#region Command Traced Event

		/// <summary>
		/// Command traced event.
		/// </summary>
		public event CommandTracedEventHandler CommandTraced;

		/// <summary>
		/// Raises the CommandTraced event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCommandTraced(object sender, CommandTracedEventArgs e)
		{
			if (CommandTraced != null)
				CommandTraced(sender, e);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the send timeout in milliseconds.
		/// </summary>
		public int SendTimeout
		{
			get {return ftpCommandConnection.SendTimeout;}
			set {ftpCommandConnection.SendTimeout = value;}
		}

		/// <summary>
		/// Gets or sets the receive timeout in milliseconds.
		/// </summary>
		public int ReceiveTimeout
		{
			get {return ftpCommandConnection.ReceiveTimeout;}
			set {ftpCommandConnection.ReceiveTimeout = value;}
		}

		/// <summary>
		/// Gets or sets the synchronizing object.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject
		{
			get {return synchronizingObject;}
			set	{synchronizingObject = value; ftpCommandConnection.SynchronizingObject = synchronizingObject;}
		}

		/// <summary>
		/// Gets or sets the data connection type.
		/// </summary>
		public DataConnectionType DataConnectionType
		{
			get {return dataConnectionType;}
			set {dataConnectionType = value;}
		}

		/// <summary>
		/// Returns true if connected with a remote server.
		/// </summary>
		public bool Connected
		{
			get {return ftpCommandConnection != null && ftpCommandConnection.Connected;}
		}

		/// <summary>
		/// Gets the remote directory operation provider.
		/// </summary>
		public RemoteDirectory RemoteDirectory
		{
			get {return remoteDirectory;}
		}

		/// <summary>
		/// Gets the remote file operation provider.
		/// </summary>
		public RemoteFile RemoteFile
		{
			get {return remoteFile;}
		}

		/// <summary>
		/// Gets the command connection.
		/// </summary>
		public FtpCommandConnection FtpCommandConnection
		{
			get{return ftpCommandConnection;}
		}

		#endregion

		#region Member Variables

		private ISynchronizeInvoke synchronizingObject;
		private DataConnectionType dataConnectionType = DataConnectionType.Auto;
		private FtpCommandConnection ftpCommandConnection = new FtpCommandConnection();
		private FtpDataConnection ftpDataConnection = new FtpDataConnection();
		private RemoteDirectory remoteDirectory;
		private RemoteFile remoteFile;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FtpClient"/> class.
		/// </summary>
		public FtpClient()
		{
			Ftp.ShowNagDialog();

			ftpCommandConnection.CommandTraced += new CommandTracedEventHandler(OnCommandTraced);

			remoteDirectory = new RemoteDirectory(this);
			remoteFile = new RemoteFile(this);
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Uploads a file to the remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="transferMode">The file transfer mode.</param>
		/// <param name="sourcePathName">The source path name.</param>
		/// <param name="destinationPathName">The destination path name.</param>
		public static void Upload(string serverAddress,
			string userName,
			string password,
			TransferMode transferMode,
			string sourcePathName,
			string destinationPathName)
		{
			using (FtpClient ftpClient = new FtpClient())
			{
				ftpClient.Connect(serverAddress, userName, password);
				ftpClient.RemoteFile.TransferMode = transferMode;
				ftpClient.RemoteFile.Upload(sourcePathName, destinationPathName);
			}
		}

		/// <summary>
		/// Downloads a file from the remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="transferMode">The file transfer mode.</param>
		/// <param name="sourcePathName">The source path name.</param>
		/// <param name="destinationPathName">The destination path name.</param>
		public static void Download(string serverAddress,
			string userName,
			string password,
			TransferMode transferMode,
			string sourcePathName,
			string destinationPathName)
		{
			using (FtpClient ftpClient = new FtpClient())
			{
				ftpClient.Connect(serverAddress, userName, password);
				ftpClient.RemoteFile.TransferMode = transferMode;
				ftpClient.RemoteFile.Download(sourcePathName, destinationPathName);
			}
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs application-defined tasks associated with releasing, 
		/// or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Disconnect();

			ftpCommandConnection.CommandTraced -= new CommandTracedEventHandler(OnCommandTraced);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Connects to a remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		public void Connect(string serverAddress, string userName, string password)
		{
			Connect(serverAddress, FtpCommandConnection.defaultCommandPort, userName, password);
		}

		/// <summary>
		/// Connects to a remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="port">The port the server is listening on.</param>
		/// <param name="userName">The user name or null if no user name authentication.</param>
		/// <param name="password">The password or null if no password authentication.</param>
		public void Connect(string serverAddress, int port, string userName, string password)
		{
			try
			{
				Disconnect();

				ftpCommandConnection.Connect(serverAddress, port);
				FtpCommandReply ftpCommandReply = ftpCommandConnection.Receive();

				if (ftpCommandReply.IsPositivePreliminaryReply())
					ftpCommandReply = ftpCommandConnection.Receive();

				if (!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to connect." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

				if (userName != null)
				{
					UserNameCommand ftpUserNameCommand = new UserNameCommand();
					ftpUserNameCommand.UserName = userName;
					ftpCommandConnection.Send(ftpUserNameCommand);
					ftpCommandReply = ftpCommandConnection.Receive();

					if (!ftpCommandReply.IsPositiveIntermediateReply() &&
						!ftpCommandReply.IsPositiveCompletionReply())
						throw new FtpException("User name error." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);
				}

				if (password != null && (userName == null || !ftpCommandReply.IsPositiveCompletionReply()))
				{
					PasswordCommand ftpPasswordCommand = new PasswordCommand();
					ftpPasswordCommand.Password = password;
					ftpCommandConnection.Send(ftpPasswordCommand);
					ftpCommandReply = ftpCommandConnection.Receive();

					if (!ftpCommandReply.IsPositiveCompletionReply())
						throw new FtpException("Password error." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);
				}
			}
			catch (FtpException ex)
			{
				Disconnect();
				throw ex;
			}
		}

		/// <summary>
		/// Disconnects from the remote server.
		/// </summary>
		public void Disconnect()
		{
			if (ftpCommandConnection.Connected)
			{
				try
				{
					QuitCommand quitCommand = new QuitCommand();
					ftpCommandConnection.Send(quitCommand);
				}
				catch (Exception)
				{}

				ftpCommandConnection.Disconnect();
			}

			ftpDataConnection.Disconnect();
		}

		/// <summary>
		/// Aborts the current data transfer operation.
		/// </summary>
		public void Abort()
		{
			AbortCommand abortCommand = new AbortCommand();
			ftpCommandConnection.Send(abortCommand);

			ftpDataConnection.Disconnect();

			FtpCommandReply ftpCommandReply = ftpCommandConnection.Receive();

			// Transfer aborted assuming server complies with the RFC.
			if (!ftpCommandReply.IsPositiveCompletionReply())
			{
				if (ftpCommandReply.ReplyCode == FtpCommandReply.transferAbortedReplyCode)
					return;

				throw new FtpException("Failed to abort." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);
			}
		}

		/// <summary>
		/// Gets information about the remote system.
		/// </summary>
		/// <returns>The text description of the system.</returns>
		public string GetRemoteSystemInfo()
		{
			SystemCommand systemCommand = new SystemCommand();
			ftpCommandConnection.Send(systemCommand);

			FtpCommandReply ftpCommandReply = ftpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Failed to get system information." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

			return ftpCommandReply.Text;
		}

		/// <summary>
		/// Gets the status of the remote server.
		/// </summary>
		/// <returns>The text describing the status.</returns>
		public string GetRemoteStatus()
		{
			StatusCommand statusCommand = new StatusCommand();
			ftpCommandConnection.Send(statusCommand);

			FtpCommandReply ftpCommandReply = ftpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Failed to get status." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

			return ftpCommandReply.Text;
		}

		/// <summary>
		/// Sends a SITE command.
		/// </summary>
		/// <param name="arguments">The arguments.</param>
		/// <returns>The text description of the reply.</returns>
		public string SendSiteCommand(string arguments)
		{
			SiteCommand siteCommand = new SiteCommand();
			siteCommand.Arguments = arguments;
			ftpCommandConnection.Send(siteCommand);

			FtpCommandReply ftpCommandReply = ftpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Failed to get execute site command." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);

			return ftpCommandReply.Text;
		}

		#endregion

		#region Async Methods

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <returns>An IAsyncResult that references the asynchronous connect.</returns>
		public IAsyncResult BeginConnect(string serverAddress, string userName, string password)
		{
			return BeginConnect(serverAddress, FtpCommandConnection.defaultCommandPort, userName, password);
		}

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous connect.</param>
		/// <returns>An IAsyncResult that references the asynchronous connect.</returns>
		public IAsyncResult BeginConnect(string serverAddress,
			string userName,
			string password,
			object  stateObject)
		{
			return BeginConnect(serverAddress, FtpCommandConnection.defaultCommandPort, userName, password, stateObject);
		}

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous connect.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns></returns>
		public IAsyncResult BeginConnect(string serverAddress,
			string userName,
			string password,
			object stateObject,
			AsyncCallback asyncCallback)
		{
			return BeginConnect(serverAddress, FtpCommandConnection.defaultCommandPort, userName, password, stateObject, asyncCallback);
		}

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="port">The port the server is listening on.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <returns>An IAsyncResult that references the asynchronous connect.</returns>
		public IAsyncResult BeginConnect(string serverAddress,
			int port,
			string userName,
			string password)
		{
			return BeginConnect(serverAddress, port, userName, password, null);
		}

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="port">The port the server is listening on.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous connect.</param>
		/// <returns>An IAsyncResult that references the asynchronous connect.</returns>
		public IAsyncResult BeginConnect(string serverAddress,
			int port,
			string userName,
			string password,
			object  stateObject)
		{
			return BeginConnect(serverAddress, port, userName, password,
				stateObject, new AsyncCallback(ConnectAsyncCallback));
		}

		/// <summary>
		/// Begins an asynchronous connect to the specified remote server.
		/// </summary>
		/// <param name="serverAddress">The IP address of the server or its domain name.</param>
		/// <param name="port">The port the server is listening on.</param>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous connect.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns></returns>
		public IAsyncResult BeginConnect(string serverAddress,
			int port,
			string userName,
			string password,
			object stateObject,
			AsyncCallback asyncCallback)
		{
			ConnectCallback connectCallback = new ConnectCallback(Connect);
			return connectCallback.BeginInvoke(serverAddress, port, userName, password, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends a pending asynchronous connect.
		/// </summary>
		/// <param name="asyncResult"></param>
		public void EndConnect(IAsyncResult asyncResult)
		{
			ConnectCallback connectCallback = (ConnectCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;
			connectCallback.EndInvoke (asyncResult);
		}

		/// <summary>
		/// Begins an asynchronous abort.
		/// </summary>
		/// <returns>An IAsyncResult that references the asynchronous abort.</returns>
		public IAsyncResult BeginAbort()
		{
			return BeginAbort(null);
		}

		/// <summary>
		/// Begins an asynchronous abort.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous abort.</param>
		/// <returns>An IAsyncResult that references the asynchronous abort.</returns>
		public IAsyncResult BeginAbort(object stateObject)
		{
			return BeginAbort(stateObject, new AsyncCallback(AbortAsyncCallback));
		}

		/// <summary>
		/// Begins an asynchronous abort.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous abort.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous abort.</returns>
		public IAsyncResult BeginAbort(object stateObject, AsyncCallback asyncCallback)
		{
			AbortCallback abortCallback = new AbortCallback(Abort);
			return abortCallback.BeginInvoke(asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends a pending asynchronous abort.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		public void EndAbort(IAsyncResult asyncResult)
		{
			AbortCallback abortCallback = (AbortCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;
			abortCallback.EndInvoke (asyncResult);
		}

		/// <summary>
		/// Begins an asynchronous get remote system info.
		/// </summary>
		/// <returns>An IAsyncResult that references the asynchronous get remote system info.</returns>
		public IAsyncResult BeginGetRemoteSystemInfo()
		{
			return BeginGetRemoteSystemInfo(null);
		}

		/// <summary>
		/// Begins an asynchronous get remote system info.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous get remote system info.</param>
		/// <returns>An IAsyncResult that references the asynchronous get remote system info.</returns>
		public IAsyncResult BeginGetRemoteSystemInfo(object stateObject)
		{
			return BeginGetRemoteSystemInfo(stateObject, new AsyncCallback(GetRemoteSystemInfoAsyncCallback));
		}

		/// <summary>
		/// Begins an asynchronous get remote system info.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous get remote system info.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous get remote system info.</returns>
		public IAsyncResult BeginGetRemoteSystemInfo(object stateObject, AsyncCallback asyncCallback)
		{
			GetRemoteSystemInfoCallback getRemoteSystemInfoCallback = new GetRemoteSystemInfoCallback(GetRemoteSystemInfo);
			return getRemoteSystemInfoCallback.BeginInvoke(asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends a pending asynchronous get remote system info.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		/// <returns>The text description of the system.</returns>
		public string EndGetRemoteSystemInfo(IAsyncResult asyncResult)
		{
			GetRemoteSystemInfoCallback getRemoteSystemInfoCallback = (GetRemoteSystemInfoCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;
			return getRemoteSystemInfoCallback.EndInvoke (asyncResult);
		}

		/// <summary>
		/// Begins an asynchronous get remote status.
		/// </summary>
		/// <returns>An IAsyncResult that references the asynchronous get remote status.</returns>
		public IAsyncResult BeginGetRemoteStatus()
		{
			return BeginGetRemoteStatus(null);
		}

		/// <summary>
		/// Begins an asynchronous get remote status.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous get remote status.</param>
		/// <returns>An IAsyncResult that references the asynchronous get remote status.</returns>
		public IAsyncResult BeginGetRemoteStatus(object stateObject)
		{
			return BeginGetRemoteStatus(stateObject, new AsyncCallback(GetRemoteStatusAsyncCallback));
		}

		/// <summary>
		/// Begins an asynchronous get remote status.
		/// </summary>
		/// <param name="stateObject">An object containing state information for this asynchronous get remote status.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous get remote status.</returns>
		public IAsyncResult BeginGetRemoteStatus(object stateObject, AsyncCallback asyncCallback)
		{
			GetRemoteStatusCallback getRemoteStatusCallback = new GetRemoteStatusCallback(GetRemoteStatus);
			return getRemoteStatusCallback.BeginInvoke(asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends a pending asynchronous get remote status.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		/// <returns>The text description of the system.</returns>
		public string EndGetRemoteStatus(IAsyncResult asyncResult)
		{
			GetRemoteStatusCallback getRemoteStatusCallback = (GetRemoteStatusCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;
			return getRemoteStatusCallback.EndInvoke (asyncResult);
		}

		/// <summary>
		/// Begins an asynchronous SITE command.
		/// </summary>
		/// <param name="arguments">The command arguments.</param>
		/// <returns>An IAsyncResult that references the asynchronous SITE command.</returns>
		public IAsyncResult BeginSendSiteCommand(string arguments)
		{
			return BeginSendSiteCommand(arguments, null);
		}

		/// <summary>
		/// Begins an asynchronous SITE command.
		/// </summary>
		/// <param name="arguments">The command arguments.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous SITE command.</param>
		/// <returns>An IAsyncResult that references the asynchronous SITE command.</returns>
		public IAsyncResult BeginSendSiteCommand(string arguments, object stateObject)
		{
			return BeginSendSiteCommand(arguments, stateObject, new AsyncCallback(SendSiteCommandAsyncCallback));
		}

		/// <summary>
		/// Begins an asynchronous SITE command.
		/// </summary>
		/// <param name="arguments">The command arguments.</param>
		/// <param name="stateObject">An object containing state information for this asynchronous SITE command.</param>
		/// <param name="asyncCallback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous SITE command.</returns>
		public IAsyncResult BeginSendSiteCommand(string arguments, object stateObject, AsyncCallback asyncCallback)
		{
			SendSiteCommandCallback sendSiteCommandCallback = new SendSiteCommandCallback(SendSiteCommand);
			return sendSiteCommandCallback.BeginInvoke(arguments, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends a pending asynchronous SITE command.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		/// <returns>The text description of the reply.</returns>
		public string EndSendSiteCommand(IAsyncResult asyncResult)
		{
			SendSiteCommandCallback sendSiteCommandCallback = (SendSiteCommandCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;
			return sendSiteCommandCallback.EndInvoke (asyncResult);
		}

		#endregion
	}
}
