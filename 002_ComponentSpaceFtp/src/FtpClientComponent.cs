namespace ComponentSpace.Ftp
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;

	//
	// Summary:
   	//		Implements the FTP client component.
	//
	[ToolboxBitmap(typeof(System.Drawing.Bitmap))]
	public class FtpClientComponent : System.ComponentModel.Component
	{
		#region Private Members

      private FtpClient ftpClient = new FtpClient();
      private int port = FtpCommandConnection.defaultCommandPort;
		private TransferMode transferMode = TransferMode.Ascii;
      private string serverAddress;
      private string userName;
      private string password;

      #region Events
      private event FtpOperationCompletedEventHandler connectCompletedEvent;
      private event CommandTracedEventHandler commandTracedEvent;
      private event DataTransferredEventHandler dataTransferredEvent;
      private event FtpOperationCompletedEventHandler uploadCompletedEvent;
      private event FtpOperationCompletedEventHandler downloadCompletedEvent;
      private event FtpOperationCompletedEventHandler abortCompletedEvent;
      #endregion

		#endregion

		#region Constructors

		//
		// Summary:
      //		Initializes a new instance of the FTP client component class.
		//
      public FtpClientComponent() : base()
      {
			ftpClient.ConnectCompleted += new FtpOperationCompletedEventHandler(OnConnectCompleted);
         ftpClient.CommandTraced += new CommandTracedEventHandler(OnCommandTraced);
			ftpClient.RemoteFile.DataTransferred += new DataTransferredEventHandler(OnDataTransferred);
         ftpClient.RemoteFile.UploadCompleted += new FtpOperationCompletedEventHandler(OnUploadCompleted);
         ftpClient.RemoteFile.DownloadCompleted += new FtpOperationCompletedEventHandler(OnDownloadCompleted);
			ftpClient.AbortCompleted += new FtpOperationCompletedEventHandler(OnAbortCompleted);
		}

		#endregion

		#region Events

		//
		// Summary:
		//		Occurs when the connection operation has completed.
		//
      [Description("The connection operation has completed.")]
      public event FtpOperationCompletedEventHandler ConnectCompleted
      {
         add
         {
            lock(this)
            {
               this.connectCompletedEvent += value;
            }
         }
         remove
         {
            lock(this)
            {
               this.connectCompletedEvent -= value;
            }
         }
      }

		//
		// Summary:
		//		Occurs when the command trace entry has been written.
		//
		[Description("The command trace entry has been written.")]
      public event CommandTracedEventHandler CommandTraced
		{
			add
			{
				lock(this)
				{
               this.commandTracedEvent += value;
				}
			}
			remove
			{
				lock(this)
				{
               this.commandTracedEvent -= value;
				}
			}
		}

		//
		// Summary:
		//		Occurs when data has been transferred.
		//
		[Description("Data has been transferred.")]
		public event DataTransferredEventHandler DataTransferred
		{
			add
			{
				lock(this)
				{
					this.dataTransferredEvent += value;
				}
			}
			remove
			{
				lock(this)
				{
					this.dataTransferredEvent -= value;
				}
			}
		}

		//
		// Summary:
		//		Occurs when the upload operation has completed.
		//
		[Description("The upload operation has completed.")]
      public event FtpOperationCompletedEventHandler UploadCompleted
      {
         add
         {
            lock(this)
            {
               this.uploadCompletedEvent += value;
            }
         }
         remove
         {
            lock(this)
            {
               this.uploadCompletedEvent -= value;
            }
         }
      }

		//
		// Summary:
		//		Occurs when the download operation has completed.
		//
		[Description("The download operation has completed.")]
      public event FtpOperationCompletedEventHandler DownloadCompleted
      {
         add
         {
            lock(this)
            {
               this.downloadCompletedEvent += value;
            }
         }
         remove
         {
            lock(this)
            {
               this.downloadCompletedEvent -= value;
            }
         }
      }

      //
		// Summary:
		//		Occurs when the abort operation has completed.
		//
		[Description("The abort operation has completed.")]
      public event FtpOperationCompletedEventHandler AbortCompleted
		{
			add
			{
				lock(this)
				{
					this.abortCompletedEvent += value;
				}
			}
			remove
			{
				lock(this)
				{
					this.abortCompletedEvent -= value;
				}
			}
		}

		#endregion

      #region Properties

      //
		// Summary:
		//		The FTP server address (eg. 207.46.133.140 or ftp.microsoft.com).
		//
      [Description("The FTP server address (eg. 207.46.133.140 or ftp.microsoft.com).")]
      [Category("Command Connection")]
      public string ServerAddress
      {
         get
         {
            return serverAddress;
         }
         set
         {
            serverAddress = value;
         }
      }
      
      //
		// Summary:
		//		The FTP server port number (eg. 21).
		//
      [DefaultValue(FtpCommandConnection.defaultCommandPort)]
      [Category("Command Connection")]
      [Description("The FTP server port number (eg. 21).")]
      public int Port
      {
         get
         {
            return port;
         }
         set
         {
            port = value;
         }
      }

      //
		// Summary:
		//		The user name (eg. Anonymous).
		//
      [Category("Command Connection")]
      [Description("The user name (eg. Anonymous).")]
      public string UserName
      {
         get
         {
            return userName;
         }
         set
         {
            userName = value;
         }
      }
      
      //
		// Summary:
		//		The password (normally your email address for an anonymous user).
		//
      [Category("Command Connection")]
      [Description("The password (normally your email address for an anonymous user).")]
      public string Password
      {
         get
         {
            return password;
         }
         set
         {
            password = value;
         }
      }

		//
		// Summary:
		//		The data connection type - PORT, PASV or automatic.
		//
      [Description("The data connection type - PORT, PASV or automatic.")]
		[DefaultValue(DataConnectionType.Auto)]
        [Category("Data Connection")]
		public DataConnectionType DataConnectionType
		{
            get
			{
				return ftpClient.DataConnectionType;
			}
            set
			{
				ftpClient.DataConnectionType = value;
			}
		}

		//
		// Summary:
		//		The data transfer mode - ASCII or binary.
		//
      [Description("The data transfer mode - ASCII or binary.")]
		[DefaultValue(TransferMode.Ascii)]
		[Category("Data Connection")]
		public TransferMode TransferMode
		{
			get
			{
				return transferMode;
			}
			set
			{
				transferMode = value;
			}
		}
		//
		// Summary:
		//		SendTimeout property for sending commands.
		//
		[Description("The number of milliseconds to wait for the request to be sent to the server.")]
		[DefaultValue(30000)]
        [Category("Timeouts")]
		public int SendTimeout
		{
			get
			{
				return ftpClient.SendTimeout;
			}
			set
			{			
				ftpClient.SendTimeout = value;
			}
		}

		//
		// Summary:
		//		ReceiveTimeout property for receiving FTP reponses.
		//
        [Category("Timeouts")]
		[Description("The number of milliseconds to wait for the response from the server.")]
		[DefaultValue(30000)]
		public int ReceiveTimeout
		{
			get
			{
				return ftpClient.ReceiveTimeout;
			}
			set
			{			
				ftpClient.ReceiveTimeout = value;
			}
		}

		//
		// Summary:
		//		SynchronizingObject.
		//
		[Description("The object used to marshal the event handler calls as a result of FTP events.")]
		[DefaultValue(null)]
		public ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return ftpClient.SynchronizingObject;
			}
			set
			{			
				ftpClient.SynchronizingObject = value;
			}
		}

		//
		// Summary:
		//		Returns whether the client is connected.
		//
		[Browsable(false)]
      public bool Connected
      {
         get
         {
				return ftpClient.Connected;
         }
      }

      //
      // Summary:
      //		Returns the FTP client.
      //
      [Browsable(false)]
      public FtpClient FtpClient
      {
         get
         {
            return ftpClient;
         }
      }

      #endregion

      #region Public Methods

      //
      // Summary:
      //		Connects to the FTP server.
      //
      public void Connect()
      {
         // Connect to the server.
         ftpClient.Connect(serverAddress, port, userName, password);

         // Set the transfer mode on the remote file.
         ftpClient.RemoteFile.TransferMode = transferMode;
      }

      //
		// Summary:
		//		Disconnects to the FTP server.
		//
      public void Disconnect()
      {
			ftpClient.Disconnect();
      }

      //
      // Summary:
      //     Uploads data to the remote server.
      //
      // Returns:
      //     The remote reply string.
      //
      // Parameters:
      //   SourcePathName:
      //     The local path and file name of the source data.
      //
      //   DestinationPathName:
      //     The remote path and file name of the destination.
      //
      // Exceptions:
      //   FtpException:
      //     The base operation failure.
      //
      public string Upload(string sourcePathName, string destinationPathName)
      {
			return ftpClient.RemoteFile.Upload(sourcePathName, destinationPathName);
      }

      //
      // Summary:
      //     Uploads data to the remote server.
      //
      // Returns:
      //     The remote reply string.
      //
      // Parameters:
      //   SourceData:
      //     The source data.
      //
      //   DestinationPathName:
      //     The remote path and file name of the destination.
      //
      // Exceptions:
      //   FtpException:
      //     The base operation failure.
      //
      public string Upload(Stream sourceData, string destinationPathName)
      {
			return ftpClient.RemoteFile.Upload(sourceData, destinationPathName);
      }

      //
		// Summary:
		//     Downloads data from the remote server to a file.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationPathName:
		//     The local path and file name of the destination.
		//
		// Exceptions:
		//   FtpException:
		//     The base operation failure.
		//
      public void Download(string sourcePathName, string destinationPathName)
      {
			ftpClient.RemoteFile.Download(sourcePathName, destinationPathName);
		}

		//
		// Summary:
		//     Dpwnloads data from the remote server to a stream.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationData:
		//     The destination stream.
		//
		// Exceptions:
		//   FtpException:
		//     The base operation failure.
		//
      public void Download(string sourcePathName, Stream destinationData)
      {
			ftpClient.RemoteFile.Download(sourcePathName, destinationData);
      }

		//
		// Summary:
		//     Aborts a pending operation.
		//
		// Exceptions:
		//   InvalidOperationException:
		//     The pending operation could not be aborted.
		//
      public void Abort()
      {
			ftpClient.Abort();
      }

      //
      // Summary:
      //     Begins a connect operation.
      //
      // Returns:
      //   An IAsyncResult object that references the asynchronous connect.
      //
      public IAsyncResult BeginConnect()
      {
			ftpClient.RemoteFile.TransferMode = transferMode;
			return ftpClient.BeginConnect(serverAddress, port, userName, password);
      }

      //
		// Summary:
		//     Begins a connect operation.
		//
		// Parameters:
		//   StateObject:
		//     An object to associate with the connect operation.
		//
		// Returns:
		//   An IAsyncResult object that references the asynchronous connect.
		//
      public IAsyncResult BeginConnect(Object stateObject)
      {
			ftpClient.RemoteFile.TransferMode = transferMode;
			return ftpClient.BeginConnect(serverAddress, port, userName, password, stateObject);
      }

      //
		// Summary:
		//     Begins an asynchronous connect operation.
		//
		// Parameter:
		//   StateObject:
		//     An object to associate with the asynchronous connect operation.
		//
      //   AsyncCallback:
		//     The asynchronous callback that is invoked when the connect completes.
		//
      // Returns:
		//   An IAsyncResult object that references the asynchronous connect.
      //
      public IAsyncResult BeginConnect(Object stateObject, AsyncCallback asyncCallback)
      {
			ftpClient.RemoteFile.TransferMode = transferMode;
			return ftpClient.BeginConnect(serverAddress, port, userName, password, stateObject, asyncCallback);
      }

      //
		// Summary:
		//     Ends a pending asynchronous connect operation.
		//
		// Parameters:
		//   AsyncResult:
		//     An IAsyncResult object that references an asynchronous connect.
		//
		// Exceptions:
		//   ArgumentNullException:
		//     The async result is null.
		//
		//   InvalidOperationException:
		//     The asynchronous connect operation has already been ended.
		//
		//   InvalidCastException:
		//     The IAsyncResult object is not a BigFtpAsyncResult.
		//
		//   FtpException:
		//     The base operation failure.
		//
      public void EndConnect(IAsyncResult asyncResult)
      {
			ftpClient.EndConnect(asyncResult);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourcePathName:
		//     The local path and file name of the source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName)
      {
			return ftpClient.RemoteFile.BeginUpload(sourcePathName, destinationPathName);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourceData:
		//     The source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName)
      {
			return ftpClient.RemoteFile.BeginUpload(sourceData, destinationPathName);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourcePathName:
		//     The local path and file name of the source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the upload operation.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName, Object stateObject)
      {
			return ftpClient.RemoteFile.BeginUpload(sourcePathName, destinationPathName, stateObject);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourceData:
		//     The source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the upload operation.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName, Object stateObject)
      {
			return ftpClient.RemoteFile.BeginUpload(sourceData, destinationPathName, stateObject);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourcePathName:
		//     The local path and file name of the source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the upload operation.
		//
		//   AsyncCallback:
		//     The asynchronous callback that is invoked when the upload completes.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName, Object stateObject, AsyncCallback asyncCallback)
      {
			return ftpClient.RemoteFile.BeginUpload(sourcePathName, destinationPathName, stateObject, asyncCallback);
      }

      //
      // Summary:
      //     Begins an asynchronous upload operation.
      //
      // Parameters:
		//   SourceData:
		//     The source data.
		//
		//   DestinationPathName:
		//     The remote path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the upload operation.
		//
		//   AsyncCallback:
		//     The asynchronous callback that is invoked when the upload completes.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous upload.
      //
      public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName, Object stateObject, AsyncCallback asyncCallback)
      {
			return ftpClient.RemoteFile.BeginUpload(sourceData, destinationPathName, stateObject, asyncCallback);
      }

      //
		// Summary:
		//     Ends a pending asynchronous upload operation.
		//
		// Parameters:
		//   AsyncResult:
		//     An IAsyncResult object that references an asynchronous upload.
		//
      // Returns:
		//   The remote reply string for the upload operation.
        //
		// Exceptions:
		//   ArgumentNullException:
		//     The async result is null.
		//
		//   InvalidOperationException:
		//     The asynchronous upload operation has already been ended.
		//
		//   InvalidCastException:
		//     The IAsyncResult object is not a BigFtpAsyncResult.
		//
		//   FtpException:
		//     The base operation failure.
		//
		public string EndUpload(IAsyncResult asyncResult)
      {
			return ftpClient.RemoteFile.EndUpload(asyncResult);
      }

		//
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationPathName:
		//     The local path and file name of the destination.
		//
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName)
      {
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationPathName);
      }

		//
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationData:
		//     The destination stream.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData)
      {
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationData);
      }

      //
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationPathName:
		//     The local path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the download operation.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName, Object stateObject)
      {
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationPathName, stateObject);
      }

      //
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationData:
		//     The destination stream.
		//
		//   StateObject:
		//     An object to associate with the download operation.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData, Object stateObject)
      {
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationData, stateObject);
		}

      //
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationPathName:
		//     The local path and file name of the destination.
		//
		//   StateObject:
		//     An object to associate with the download operation.
		//
		//   AsyncCallback:
		//     The asynchronous callback that is invoked when the download completes.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName, Object stateObject, AsyncCallback asyncCallback)
      {
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationPathName, stateObject, asyncCallback);
      }

      //
		//     Begins an asynchronous download operation.
		//
		// Parameters:
		//   SourcePathName:
		//     The remote path and file name of the source data.
		//
		//   DestinationData:
		//     The destination stream.
		//
		//   StateObject:
		//     An object to associate with the download operation.
		//
		//   AsyncCallback:
		//     The asynchronous callback that is invoked when the download completes.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous download.
      //
      public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData, Object stateObject, AsyncCallback asyncCallback)
		{
			return ftpClient.RemoteFile.BeginDownload(sourcePathName, destinationData, stateObject, asyncCallback);
		}

      //
		// Summary:
		//     Ends a pending asynchronous download operation.
		//
		// Parameters:
		//   AsyncResult:
		//     An IAsyncResult object that references an asynchronous download.
		//
		// Exceptions:
		//   ArgumentNullException:
		//     The async result is null.
		//
		//   InvalidOperationException:
		//     The asynchronous download operation has already been ended.
		//
		//   InvalidCastException:
		//     The IAsyncResult object is not a BigFtpAsyncResult.
		//
		//   FtpException:
		//     The base operation failure.
		//
		public void EndDownload(IAsyncResult asyncResult)
		{
			ftpClient.RemoteFile.EndDownload(asyncResult);
		}

		//
		// Summary:
		//		Begins an asynchronous abort operation.
		//
      // Returns:
		//   An IAsyncResult object that references the asynchronous abort.
      //
		public IAsyncResult BeginAbort()
		{
			return ftpClient.BeginAbort();
		}

      //
		// Summary:
		//		Begins an asynchronous abort operation.
		//
      // Parameters:
		//   StateObject:
		//     An object to associate with the abort operation.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous abort.
      //
		public IAsyncResult BeginAbort(Object stateObject)
		{
			return ftpClient.BeginAbort(stateObject);
		}

      //
		// Summary:
		//		Begins an asynchronous abort operation.
		//
      // Parameters:
		//   StateObject:
		//     An object to associate with the abort operation.
		//
		//   AsyncCallback:
		//     The asynchronous callback that is invoked when the abort completes.
      //
      // Returns:
		//   An IAsyncResult object that references the asynchronous abort.
      //
      public IAsyncResult BeginAbort(Object stateObject, AsyncCallback asyncCallback)
		{
			return ftpClient.BeginAbort(stateObject, asyncCallback);
		}

		//
		// Summary:
		//		Waits for a pending asynchronous abort operation.
		//
		// Parameters:
		//   AsyncResult:
		//     An IAsyncResult object that references the asynchronous abort.
		//
		// Exceptions:
		//   ArgumentNullException:
		//     The async result is null.
		//
		//   InvalidOperationException:
		//     The asynchronous abort operation has already been ended.
		//
		//   InvalidCastException:
		//     The IAsyncResult object is not a BigFtpAsyncResult.
		//
		//   FtpException:
		//     The base operation failure.
		//
		public void EndAbort(IAsyncResult asyncResult)
		{
			ftpClient.EndAbort(asyncResult);
		}

		#endregion

      #region Protected Methods

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
				ftpClient.ConnectCompleted -= new FtpOperationCompletedEventHandler(OnConnectCompleted);
            ftpClient.CommandTraced -= new CommandTracedEventHandler(OnCommandTraced);
				ftpClient.RemoteFile.DataTransferred -= new DataTransferredEventHandler(OnDataTransferred);
				ftpClient.RemoteFile.UploadCompleted -= new FtpOperationCompletedEventHandler(OnUploadCompleted);
				ftpClient.RemoteFile.DownloadCompleted -= new FtpOperationCompletedEventHandler(OnDownloadCompleted);
				ftpClient.AbortCompleted -= new FtpOperationCompletedEventHandler(OnAbortCompleted);
				
				ftpClient.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Private Methods

      #region Event Callbacks
      private void OnConnectCompleted(Object sender, FtpOperationCompletedEventArgs eventArgs)
      {
         if (connectCompletedEvent != null)
         {
            connectCompletedEvent(sender, eventArgs);
         }
      }

      private void OnCommandTraced(Object sender, CommandTracedEventArgs eventArgs)
      {
         if (commandTracedEvent != null)
         {
            commandTracedEvent(sender, eventArgs);
         }
      }

      private void OnDataTransferred(Object sender, DataTransferredEventArgs eventArgs)
		{
			if (dataTransferredEvent != null)
			{
				dataTransferredEvent(sender, eventArgs);
			}
		}

      private void OnUploadCompleted(Object sender, FtpOperationCompletedEventArgs eventArgs)
      {
         if (uploadCompletedEvent != null)
         {
            uploadCompletedEvent(sender, eventArgs);
         }
      }

      private void OnDownloadCompleted(Object sender, FtpOperationCompletedEventArgs eventArgs)
      {
         if (downloadCompletedEvent != null)
         {
            downloadCompletedEvent(sender, eventArgs);
         }
      }

      private void OnAbortCompleted(Object sender, FtpOperationCompletedEventArgs eventArgs)
      {
         if (abortCompletedEvent != null)
         {
            abortCompletedEvent(sender, eventArgs);
         }
      }
		#endregion

		#endregion
	}
}
