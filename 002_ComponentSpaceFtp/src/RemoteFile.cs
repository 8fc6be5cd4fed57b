using System;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.Remoting.Messaging;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RemoteFile class provides methods to operate on and transfer remote (server) files.
	/// </summary>
	public class RemoteFile
	{
		/// <summary>
		/// The transfer mode.
		/// </summary>
		private TransferMode transferMode = TransferMode.Ascii;

		/// <summary>
		/// The size of the receive buffer.
		/// </summary>
		private const int receiveBufferSize = 32*1024;

		/// <summary>
		/// The size of the file buffer.
		/// </summary>
		private const int fileBufferSize = 32*1024;

		/// <summary>
		/// A delegate describing the Rename callback method.
		/// </summary>
		private delegate void RenameCallback(string oldPathName, string newPathName);

		/// <summary>
		/// A delegate describing the Delete callback method.
		/// </summary>
		private delegate void DeleteCallback(string pathName);

		/// <summary>
		/// A delegate describing the Append callback method.
		/// </summary>
		private delegate void AppendCallback(Stream sourceData, string destinationPathName, bool autoCloseStream);

		/// <summary>
		/// A delegate describing the Upload callback method.
		/// </summary>
		private delegate string UploadCallback(Stream sourceData, string destinationPathName, bool autoCloseStream);

		/// <summary>
		/// A delegate describing the RestartUpload callback method.
		/// </summary>
		private delegate void RestartUploadCallback(Stream sourceData, string destinationPathName, int restartMarker, bool autoCloseStream);

		/// <summary>
		/// A delegate describing the Download callback method.
		/// </summary>
		private delegate void DownloadCallback(string sourcePathName, Stream destinationData, bool autoCloseStream);

		/// <summary>
		/// A delegate describing the RestartDownload callback method.
		/// </summary>
		private delegate void RestartDownloadCallback(string sourcePathName, Stream destinationData, int restartMarker, bool autoCloseStream);

		/// <summary>
		/// A delegate describing the List callback method.
		/// </summary>
		private delegate string ListCallback(string pathName);

		/// <summary>
		/// The FTP client used to transfer data.
		/// </summary>
		private FtpClient ftpClient;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ftpClient">The FTP client used to transfer data.</param>
		internal RemoteFile(FtpClient ftpClient)
		{
			this.ftpClient = ftpClient;
			ftpClient.FtpDataConnection.DataTransferred += new DataTransferredEventHandler(OnDataTransferred);
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a Rename opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler RenameCompleted;

		/// <summary>
		/// Propagate the completion of a Rename operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnRenameCompleted(IAsyncResult asyncResult)
		{
			if (RenameCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(RenameCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					RenameCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a Delete opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler DeleteCompleted;

		/// <summary>
		/// Propagate the completion of a Delete operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnDeleteCompleted(IAsyncResult asyncResult)
		{
			if (DeleteCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(DeleteCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					DeleteCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of an Append opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler AppendCompleted;

		/// <summary>
		/// Propagate the completion of an Append operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnAppendCompleted(IAsyncResult asyncResult)
		{
			if (AppendCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(AppendCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					AppendCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of an Upload opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler UploadCompleted;

		/// <summary>
		/// Propagate the completion of an Upload operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnUploadCompleted(IAsyncResult asyncResult)
		{
			if (UploadCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(UploadCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					UploadCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a RestartUpload opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler RestartUploadCompleted;

		/// <summary>
		/// Propagate the completion of a RestartUpload operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnRestartUploadCompleted(IAsyncResult asyncResult)
		{
			if (RestartUploadCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(RestartUploadCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					RestartUploadCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a Download opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler DownloadCompleted;

		/// <summary>
		/// Propagate the completion of a Download operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnDownloadCompleted(IAsyncResult asyncResult)
		{
			if (DownloadCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(DownloadCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					DownloadCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a RestartDownload opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler RestartDownloadCompleted;

		/// <summary>
		/// Propagate the completion of a RestartDownload operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnRestartDownloadCompleted(IAsyncResult asyncResult)
		{
			if (RestartDownloadCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(RestartDownloadCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					RestartDownloadCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the completion of a List opration.
		/// </summary>
		public event FtpOperationCompletedEventHandler ListCompleted;

		/// <summary>
		/// Propagate the completion of a List operation to all registrees.
		/// </summary>
		/// <param name="asyncResult">The async result object referencing the operation.</param>
		private void OnListCompleted(IAsyncResult asyncResult)
		{
			if (ListCompleted != null)
				if (ftpClient.SynchronizingObject != null)
					ftpClient.SynchronizingObject.BeginInvoke(ListCompleted, new object[]{this, new FtpOperationCompletedEventArgs(asyncResult)});
				else
					ListCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
		}

		/// <summary>
		/// Allow UI elements to register interest in the transfer of data between the client and the server.
		/// </summary>
		public event DataTransferredEventHandler DataTransferred;

		/// <summary>
		/// Gets or sets the transfer mode.
		/// </summary>
		public TransferMode TransferMode
		{
			get {return(transferMode);}
			set {transferMode = value;}
		}

		/// <summary>
		/// This method handles the Rename opration callback.
		/// </summary>
		private void RenameAsyncCallback(IAsyncResult asyncResult)
		{
			OnRenameCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the Delete opration callback.
		/// </summary>
		private void DeleteAsyncCallback(IAsyncResult asyncResult)
		{
			OnDeleteCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the Append opration callback.
		/// </summary>
		private void AppendAsyncCallback(IAsyncResult asyncResult)
		{
			OnAppendCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the Upload opration callback.
		/// </summary>
		private void UploadAsyncCallback(IAsyncResult asyncResult)
		{
			OnUploadCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the RestartUpload opration callback.
		/// </summary>
		private void RestartUploadAsyncCallback(IAsyncResult asyncResult)
		{
			OnRestartUploadCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the Download opration callback.
		/// </summary>
		private void DownloadAsyncCallback(IAsyncResult asyncResult)
		{
			OnDownloadCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the RestartDownload opration callback.
		/// </summary>
		private void RestartDownloadAsyncCallback(IAsyncResult asyncResult)
		{
			OnRestartDownloadCompleted(asyncResult);
		}

		/// <summary>
		/// This method handles the List opration callback.
		/// </summary>
		private void ListAsyncCallback(IAsyncResult asyncResult)
		{
			OnListCompleted(asyncResult);
		}

		/// <summary>
		/// Set the current transfer mode.
		/// </summary>
		private void SetTransferMode()
		{
			TypeCommand typeCommand = new TypeCommand();

			switch(transferMode)
			{
				case TransferMode.Ascii:
					typeCommand.TypeCode = TypeCommand.asciiTypeCode;
					break;
				case TransferMode.Binary:
					typeCommand.TypeCode = TypeCommand.imageTypeCode;
					break;
			}

			ftpClient.FtpCommandConnection.Send(typeCommand);

			FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			if(!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Set transfer mode failed." + Environment.NewLine + ftpCommandReply, ftpCommandReply);
		}

		/// <summary>
		/// Rename an existing server file.
		/// </summary>
		/// <param name="oldPathName">The old server file path name.</param>
		/// <param name="newPathName">The new server file path name.</param>
		public void Rename(string oldPathName, string newPathName)
		{
			RenameFromCommand renameFromCommand = new RenameFromCommand();
			renameFromCommand.PathName = oldPathName;

			ftpClient.FtpCommandConnection.Send(renameFromCommand);

			FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			if(!ftpCommandReply.IsPositiveIntermediateReply())
				throw new FtpException("Rename file failed." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

			RenameToCommand renameToCommand = new RenameToCommand();
			renameToCommand.PathName = newPathName;

			ftpClient.FtpCommandConnection.Send(renameToCommand);

			ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Rename file failed." + Environment.NewLine + ftpCommandReply, ftpCommandReply);
		}

		/// <summary>
		/// Delete an existing server file.
		/// </summary>
		/// <param name="pathName">The server file path name.</param>
		public void Delete(string pathName)
		{
			DeleteCommand deleteCommand = new DeleteCommand();
			deleteCommand.PathName = pathName;

			ftpClient.FtpCommandConnection.Send(deleteCommand);

			FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
				throw new FtpException("Delete file failed." + Environment.NewLine + ftpCommandReply, ftpCommandReply);
		}

		/// <summary>
		/// Append client file to an existing server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		public void Append(string sourcePathName, string destinationPathName)
		{
			using(Stream sourceData = OpenFileStream(sourcePathName, true))
			{
				Append(sourceData, destinationPathName, true);
			}
		}

		/// <summary>
		/// Append client stream to an existing server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		public void Append(Stream sourceData, string destinationPathName)
		{
			Append(sourceData, destinationPathName, false);
		}

		/// <summary>
		/// Upload client file to a new server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		public string Upload(string sourcePathName, string destinationPathName)
		{
			string uniquePathName = null;

			using(Stream sourceData = OpenFileStream(sourcePathName, true))
			{
				uniquePathName = Upload(sourceData, destinationPathName, true);
			}

			return(uniquePathName);
		}

		/// <summary>
		/// Upload client stream to a new server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		public string Upload(Stream sourceData, string destinationPathName)
		{
			string uniquePathName = null;

			uniquePathName = Upload(sourceData, destinationPathName, false);

			return(uniquePathName);
		}

		/// <summary>
		/// Restart the upload of a client file to a server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public void RestartUpload(string sourcePathName, string destinationPathName, int restartMarker)
		{
			using(Stream sourceData = OpenFileStream(sourcePathName, true))
			{
				RestartUpload(sourceData, destinationPathName, restartMarker, true);
			}
		}

		/// <summary>
		/// Restart the upload of a client stream to a server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public void RestartUpload(Stream sourceData, string destinationPathName, int restartMarker)
		{
			RestartUpload(sourceData, destinationPathName, restartMarker, false);
		}

		/// <summary>
		/// Download a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new client destination file path name.</param>
		public void Download(string sourcePathName, string destinationPathName)
		{
			using(Stream destinationData = OpenFileStream(destinationPathName, false))
			{
				destinationData.SetLength(0);
				Download(sourcePathName, destinationData, true);
			}
		}

		/// <summary>
		/// Download a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		public void Download(string sourcePathName, Stream destinationData)
		{
			Download(sourcePathName, destinationData, false);
		}

		/// <summary>
		/// Restart the download of a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new or existing client destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public void RestartDownload(string sourcePathName, string destinationPathName, int restartMarker)
		{
			using(Stream destinationData = OpenFileStream(destinationPathName, false))
			{
				RestartDownload(sourcePathName, destinationData, restartMarker, true);
			}
		}

		/// <summary>
		/// Restart the download of a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public void RestartDownload(string sourcePathName, Stream destinationData, int restartMarker)
		{
			RestartDownload(sourcePathName, destinationData, restartMarker, false);
		}

		/// <summary>
		/// Get a description of the server file or files at the specified path.
		/// </summary>
		/// <param name="pathName">The server path name to list.</param>
		/// <returns>The description of the server file or directory specified by the path name.</returns>
		public string List(string pathName)
		{
			try
			{
				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				ListCommand listCommand = new ListCommand();
				listCommand.PathName = pathName;

				ftpClient.FtpCommandConnection.Send(listCommand);

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to list." + Environment.NewLine + ftpCommandReply);

				MemoryStream memoryStream = new MemoryStream(receiveBufferSize);

				Exception dataConnectionException = null;

				try
				{
					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Receive(memoryStream);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				// Seek to the beginning for the reader.
				memoryStream.Seek(0, SeekOrigin.Begin);

				StreamReader streamReader = new StreamReader(memoryStream, Encoding.ASCII);

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to list." + Environment.NewLine + ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;

				// Return the listing.
				return streamReader.ReadToEnd();
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();
			}
		}

		/// <summary>
		/// Does a server file exist at the specified path?
		/// </summary>
		/// <param name="pathName">The server file path name.</param>
		/// <returns>true, if a file exists at the specified path; otherwise, false.</returns>
		public bool Exists(string pathName)
		{
			try
			{
				// Try to list the file.
				string listResult = List(pathName);

				// Return the correct answer.
				return( (listResult != null) && (listResult.Length > 0) );
			}
			catch(FtpException exception)
			{
				// A lost connection or a timeout (a wrapped exception) is no answer, so it is passed on.
				if(exception.InnerException != null)
					throw;

				return false;
			}
		}

		/// <summary>
		/// Open a stream object for the specified client file path name.
		/// </summary>
		/// <param name="fileName">The client file path name to open the stream for.</param>
		/// <param name="readOnly">If true open the file for read-only access, otherwise read-write access.</param>
		/// <returns>A stream object for the specified client file path name.</returns>
		private Stream OpenFileStream(string fileName, bool readOnly)
		{
			try
			{
				if(readOnly)
					return new BufferedStream(File.OpenRead(fileName), fileBufferSize);
				else
					return new BufferedStream(File.OpenWrite(fileName), fileBufferSize);
			}
			catch(Exception exception)
			{
				throw new FtpException("Failed to open file " + fileName + "." + Environment.NewLine + exception.Message, exception);
			}
		}

		/// <summary>
		/// Append data to an existing file.
		/// </summary>
		/// <param name="sourceData">The source stream.</param>
		/// <param name="destinationPathName">The destination file path name.</param>
		/// <param name="autoCloseStream">Automatically close the stream upon completion.</param>
		private void Append(Stream sourceData, string destinationPathName, bool autoCloseStream)
		{
			try
			{
				SetTransferMode();

				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				AppendCommand appendCommand = new AppendCommand();
				appendCommand.PathName = destinationPathName;

				ftpClient.FtpCommandConnection.Send(appendCommand);

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to append." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				Exception dataConnectionException = null;

				try
				{
					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Send(sourceData);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// Get the completion reply.
				if(ftpCommandReply.IsPositiveIntermediateReply())
					ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to append." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();

				if(autoCloseStream)
					sourceData.Close();
			}
		}

		/// <summary>
		/// Upload data to a new file.
		/// </summary>
		/// <param name="sourceData">The source stream.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the destination file path name. Otherwise the server generates a unique file name.</param>
		/// <param name="autoCloseStream">Automatically close the stream upon completion.</param>
		private string Upload(Stream sourceData, string destinationPathName, bool autoCloseStream)
		{
			try
			{
				SetTransferMode();

				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				if(destinationPathName?.Length > 0)
				{
					StoreCommand storeCommand = new StoreCommand();
					storeCommand.PathName = destinationPathName;

					ftpClient.FtpCommandConnection.Send(storeCommand);
				}
				else
				{
					StoreUniqueCommand storeUniqueCommand = new StoreUniqueCommand();

					ftpClient.FtpCommandConnection.Send(storeUniqueCommand);
				}

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(destinationPathName == null || destinationPathName.Length == 0)
				{
					// Extract the unique file name from the reply.
					var regex = new Regex(@"(?<=FILE: ).+");

                    Match match = regex.Match(ftpCommandReply.Text);

					if(!match.Success)
						throw new FtpException("Failed to receive unique remote file name." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

					destinationPathName = match.Value.Trim();
				}

				Exception dataConnectionException = null;

				try
				{
					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Send(sourceData);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// Get the completion reply.
				if(ftpCommandReply.IsPositiveIntermediateReply())
					ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;

				return destinationPathName;
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();

				if(autoCloseStream)
					sourceData.Close();
			}
		}

		/// <summary>
		/// Download a file.
		/// </summary>
		/// <param name="sourcePathName">The source file path name.</param>
		/// <param name="destinationData">The destination stream.</param>
		/// <param name="autoCloseStream">Automatically close the stream upon completion.</param>
		private void Download(string sourcePathName, Stream destinationData, bool autoCloseStream)
		{
			try
			{
				SetTransferMode();

				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				RetrieveCommand retrieveCommand = new RetrieveCommand();
				retrieveCommand.PathName = sourcePathName;

				ftpClient.FtpCommandConnection.Send(retrieveCommand);

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				Exception dataConnectionException = null;

				try
				{
					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Receive(destinationData);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				destinationData.Flush();

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// Get the completion reply.
				if(ftpCommandReply.IsPositiveIntermediateReply())
					ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();

				if(autoCloseStream)
					destinationData.Close();
			}
		}

		/// <summary>
		/// Restart the upload of a file.
		/// </summary>
		/// <param name="sourceData">The source stream.</param>
		/// <param name="destinationPathName">The destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="autoCloseStream">Automatically close the stream upon completion.</param>
		private void RestartUpload(Stream sourceData, string destinationPathName, int restartMarker, bool autoCloseStream)
		{
			try
			{
				SetTransferMode();

				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				RestartCommand restartCommand = new RestartCommand();
				restartCommand.Marker = restartMarker;

				ftpClient.FtpCommandConnection.Send(restartCommand);

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveIntermediateReply())
					throw new FtpException("Failed to restart." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				StoreCommand storeCommand = new StoreCommand();
				storeCommand.PathName = destinationPathName;

				ftpClient.FtpCommandConnection.Send(storeCommand);

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				Exception dataConnectionException = null;

				try
				{
					sourceData.Seek(restartMarker, SeekOrigin.Begin);

					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Send(sourceData);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// Get the completion reply.
				if(ftpCommandReply.IsPositiveIntermediateReply())
					ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to upload." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();

				if(autoCloseStream)
				sourceData.Close();
			}
		}

		/// <summary>
		/// Restart the download of a file.
		/// </summary>
		/// <param name="sourcePathName">The source file path name.</param>
		/// <param name="destinationData">The destination stream.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="autoCloseStream">Automatically close the stream upon completion.</param>
		private void RestartDownload(string sourcePathName, Stream destinationData, int restartMarker, bool autoCloseStream)
		{
			try
			{
				SetTransferMode();

				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				RestartCommand restartCommand = new RestartCommand();
				restartCommand.Marker = restartMarker;

				ftpClient.FtpCommandConnection.Send(restartCommand);

				FtpCommandReply ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveIntermediateReply())
					throw new FtpException("Failed to restart." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				RetrieveCommand retrieveCommand = new RetrieveCommand();
				retrieveCommand.PathName = sourcePathName;

				ftpClient.FtpCommandConnection.Send(retrieveCommand);

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositivePreliminaryReply())
					throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				Exception dataConnectionException = null;

				try
				{
					destinationData.Seek(restartMarker, SeekOrigin.Begin);

					ftpClient.FtpDataConnection.Accept();
					ftpClient.FtpDataConnection.Receive(destinationData);
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch(Exception exception)
				{
					dataConnectionException = exception;
				}

				destinationData.Flush();

				ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				// Get the completion reply.
				if(ftpCommandReply.IsPositiveIntermediateReply())
					ftpCommandReply = ftpClient.FtpCommandConnection.Receive();

				if(!ftpCommandReply.IsPositiveCompletionReply())
					throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply, ftpCommandReply);

				if(dataConnectionException != null)
					throw dataConnectionException;
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();

				if(autoCloseStream)
					destinationData.Close();
			}
		}

		/// <summary>
		/// Process any data transfers.
		/// </summary>
		/// <param name="sender">The data connection.</param>
		/// <param name="e">The event args.</param>
		private void OnDataTransferred(object sender, DataTransferredEventArgs e)
		{
			if(DataTransferred != null)
				DataTransferred(sender, e);
		}

		/// <summary>
		/// Begin an asynchronous operation to rename a server file.
		/// </summary>
		/// <param name="oldPathName">The old server file path name.</param>
		/// <param name="newPathName">The new server file path name.</param>
		public IAsyncResult BeginRename(string oldPathName, string newPathName)
		{
			return BeginRename(oldPathName, newPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to rename a server file.
		/// </summary>
		/// <param name="oldPathName">The old server file path name.</param>
		/// <param name="newPathName">The new server file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginRename(string oldPathName, string newPathName, object stateObject)
		{
			return BeginRename(oldPathName, newPathName, stateObject, new AsyncCallback(RenameAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to rename a server file.
		/// </summary>
		/// <param name="oldPathName">The old server file path name.</param>
		/// <param name="newPathName">The new server file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginRename(string oldPathName, string newPathName, object stateObject, AsyncCallback asyncCallback)
		{
			RenameCallback renameCallback = new RenameCallback(Rename);

			return renameCallback.BeginInvoke(oldPathName, newPathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous Rename operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndRename(IAsyncResult asyncResult)
		{
			RenameCallback renameCallback = (RenameCallback)((AsyncResult)asyncResult).AsyncDelegate;

			renameCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to delete a server file.
		/// </summary>
		/// <param name="pathName">The server file path name.</param>
		public IAsyncResult BeginDelete(string pathName)
		{
			return BeginDelete(pathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to delete a server file.
		/// </summary>
		/// <param name="pathName">The server file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginDelete(string pathName, object stateObject)
		{
			return BeginDelete(pathName, stateObject, new AsyncCallback(DeleteAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to delete a server file.
		/// </summary>
		/// <param name="pathName">The server file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginDelete(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			DeleteCallback deleteCallback = new DeleteCallback(Delete);

			return deleteCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous Delete operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndDelete(IAsyncResult asyncResult)
		{
			DeleteCallback deleteCallback = (DeleteCallback)((AsyncResult)asyncResult).AsyncDelegate;

			deleteCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to append client file to an existing server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		public IAsyncResult BeginAppend(string sourcePathName, string destinationPathName)
		{
			return BeginAppend(sourcePathName, destinationPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to append client stream to an existing server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		public IAsyncResult BeginAppend(Stream sourceData, string destinationPathName)
		{
			return BeginAppend(sourceData, destinationPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to append client file to an existing server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginAppend(string sourcePathName, string destinationPathName, object stateObject)
		{
			return BeginAppend(sourcePathName, destinationPathName, stateObject, new AsyncCallback(AppendAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to append client stream to an existing server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginAppend(Stream sourceData, string destinationPathName, object stateObject)
		{
			return BeginAppend(sourceData, destinationPathName, stateObject, new AsyncCallback(AppendAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to append client file to an existing server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginAppend(string sourcePathName, string destinationPathName, object stateObject, AsyncCallback asyncCallback)
		{
			AppendCallback appendCallback = new AppendCallback(Append);

			return appendCallback.BeginInvoke(OpenFileStream(sourcePathName, true), destinationPathName, true, asyncCallback, stateObject);
		}

		/// <summary>
		/// Begin an asynchronous operation to append client stream to an existing server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The existing server destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginAppend(Stream sourceData, string destinationPathName, object stateObject, AsyncCallback asyncCallback)
		{
			AppendCallback appendCallback = new AppendCallback(Append);

			return appendCallback.BeginInvoke(sourceData, destinationPathName, false, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous Append operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndAppend(IAsyncResult asyncResult)
		{
			AppendCallback appendCallback = (AppendCallback)((AsyncResult)asyncResult).AsyncDelegate;

			appendCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client file to a new server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName)
		{
			return BeginUpload(sourcePathName, destinationPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client stream to a new server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName)
		{
			return BeginUpload(sourceData, destinationPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client file to a new server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName, object stateObject)
		{
			return BeginUpload(sourcePathName, destinationPathName, stateObject, new AsyncCallback(UploadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client stream to a new server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName, object stateObject)
		{
			return BeginUpload(sourceData, destinationPathName, stateObject, new AsyncCallback(UploadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client file to a new server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginUpload(string sourcePathName, string destinationPathName, object stateObject, AsyncCallback asyncCallback)
		{
			UploadCallback uploadCallback = new UploadCallback(Upload);

			return uploadCallback.BeginInvoke(OpenFileStream(sourcePathName, true), destinationPathName, true, asyncCallback, stateObject);
		}

		/// <summary>
		/// Begin an asynchronous operation to upload client stream to a new server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">If non-null and length greater than zero, the new server file path name. Otherwise the FTP server generates a unique file name and returns it upon completion.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginUpload(Stream sourceData, string destinationPathName, object stateObject, AsyncCallback asyncCallback)
		{
			UploadCallback uploadCallback = new UploadCallback(Upload);

			return uploadCallback.BeginInvoke(sourceData, destinationPathName, false, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous Upload operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public string EndUpload(IAsyncResult asyncResult)
		{
			UploadCallback uploadCallback = (UploadCallback)((AsyncResult)asyncResult).AsyncDelegate;

			return uploadCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client file to a server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public IAsyncResult BeginRestartUpload(string sourcePathName, string destinationPathName, int restartMarker)
		{
			return BeginRestartUpload(sourcePathName, destinationPathName, restartMarker, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client stream to a server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public IAsyncResult BeginRestartUpload(Stream sourceData, string destinationPathName, int restartMarker)
		{
			return BeginRestartUpload(sourceData, destinationPathName, restartMarker, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client file to a server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginRestartUpload(string sourcePathName, string destinationPathName, int restartMarker, object stateObject)
		{
			return BeginRestartUpload(sourcePathName, destinationPathName, restartMarker, stateObject, new AsyncCallback(RestartUploadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client stream to a server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginRestartUpload(Stream sourceData, string destinationPathName, int restartMarker, object stateObject)
		{
			return BeginRestartUpload(sourceData, destinationPathName, restartMarker, stateObject, new AsyncCallback(RestartUploadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client file to a server file.
		/// </summary>
		/// <param name="sourcePathName">The client source file path name.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginRestartUpload(string sourcePathName, string destinationPathName, int restartMarker, object stateObject, AsyncCallback asyncCallback)
		{
			RestartUploadCallback restartUploadCallback = new RestartUploadCallback(RestartUpload);

			return restartUploadCallback.BeginInvoke(OpenFileStream(sourcePathName, true), destinationPathName, restartMarker, true, asyncCallback, stateObject);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the upload of a client stream to a server file.
		/// </summary>
		/// <param name="sourceData">The client source stream.</param>
		/// <param name="destinationPathName">The new or existing server destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginRestartUpload(Stream sourceData, string destinationPathName, int restartMarker, object stateObject, AsyncCallback asyncCallback)
		{
			RestartUploadCallback restartUploadCallback = new RestartUploadCallback(RestartUpload);

			return restartUploadCallback.BeginInvoke(sourceData, destinationPathName, restartMarker, false, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous RestartUpload operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndRestartUpload(IAsyncResult asyncResult)
		{
			RestartUploadCallback restartUploadCallback = (RestartUploadCallback)((AsyncResult)asyncResult).AsyncDelegate;

			restartUploadCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new client destination file path name.</param>
		public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName)
		{
			return BeginDownload(sourcePathName, destinationPathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData)
		{
			return BeginDownload(sourcePathName, destinationData, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new client destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName, object stateObject)
		{
			return BeginDownload(sourcePathName, destinationPathName, stateObject, new AsyncCallback(DownloadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData, object stateObject)
		{
			return BeginDownload(sourcePathName, destinationData, stateObject, new AsyncCallback(DownloadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new client destination file path name.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginDownload(string sourcePathName, string destinationPathName, object stateObject, AsyncCallback asyncCallback)
		{
			DownloadCallback downloadCallback = new DownloadCallback(Download);

			Stream destinationData = OpenFileStream(destinationPathName, false);
			destinationData.SetLength(0);

			return downloadCallback.BeginInvoke(sourcePathName, destinationData, true, asyncCallback, stateObject);
		}

		/// <summary>
		/// Begin an asynchronous operation to download a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginDownload(string sourcePathName, Stream destinationData, object stateObject, AsyncCallback asyncCallback)
		{
			DownloadCallback downloadCallback = new DownloadCallback(Download);

			return downloadCallback.BeginInvoke(sourcePathName, destinationData, false, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous Download operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndDownload(IAsyncResult asyncResult)
		{
			DownloadCallback downloadCallback = (DownloadCallback)((AsyncResult)asyncResult).AsyncDelegate;

			downloadCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new or existing client destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, string destinationPathName, int restartMarker)
		{
			return BeginRestartDownload(sourcePathName, destinationPathName, restartMarker, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, Stream destinationData, int restartMarker)
		{
			return BeginRestartDownload(sourcePathName, destinationData, restartMarker, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new or existing client destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, string destinationPathName, int restartMarker, object stateObject)
		{
			return BeginRestartDownload(sourcePathName, destinationPathName, restartMarker, stateObject, new AsyncCallback(RestartDownloadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, Stream destinationData, int restartMarker, object stateObject)
		{
			return BeginRestartDownload(sourcePathName, destinationData, restartMarker, stateObject, new AsyncCallback(RestartDownloadAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client file.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationPathName">The new or existing client destination file path name.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, string destinationPathName, int restartMarker, object stateObject, AsyncCallback asyncCallback)
		{
			RestartDownloadCallback restartDownloadCallback = new RestartDownloadCallback(RestartDownload);

			return restartDownloadCallback.BeginInvoke(sourcePathName, OpenFileStream(destinationPathName, false), restartMarker, true, asyncCallback, stateObject);
		}

		/// <summary>
		/// Begin an asynchronous operation to restart the download of a server file to a client stream.
		/// </summary>
		/// <param name="sourcePathName">The server source file path name.</param>
		/// <param name="destinationData">The client destination stream.</param>
		/// <param name="restartMarker">The file transfer restart marker.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginRestartDownload(string sourcePathName, Stream destinationData, int restartMarker, object stateObject, AsyncCallback asyncCallback)
		{
			RestartDownloadCallback restartDownloadCallback = new RestartDownloadCallback(RestartDownload);

			return restartDownloadCallback.BeginInvoke(sourcePathName, destinationData, restartMarker, false, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous RestartDownload operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public void EndRestartDownload(IAsyncResult asyncResult)
		{
			RestartDownloadCallback restartDownloadCallback = (RestartDownloadCallback)((AsyncResult)asyncResult).AsyncDelegate;

			restartDownloadCallback.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Begin an asynchronous operation to get a description of the server file or files at the specified path.
		/// </summary>
		/// <param name="pathName">The server path name to list.</param>
		public IAsyncResult BeginList(string pathName)
		{
			return BeginList(pathName, null);
		}

		/// <summary>
		/// Begin an asynchronous operation to get a description of the server file or files at the specified path.
		/// </summary>
		/// <param name="pathName">The server path name to list.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		public IAsyncResult BeginList(string pathName, object stateObject)
		{
			return BeginList(pathName, stateObject, new AsyncCallback(ListAsyncCallback));
		}

		/// <summary>
		/// Begin an asynchronous operation to get a description of the server file or files at the specified path.
		/// </summary>
		/// <param name="pathName">The server path name to list.</param>
		/// <param name="stateObject">The object instance passed to the asynchronous callback delegate.</param>
		/// <param name="asyncCallback">The method to process the completion of the asynchronous operation.</param>
		public IAsyncResult BeginList(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			ListCallback listCallback = new ListCallback(List);

			return listCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// End an asynchronous List operation.
		/// </summary>
		/// <param name="asyncResult">The async result object containing the state of the asynchronous operation.</param>
		public string EndList(IAsyncResult asyncResult)
		{
			ListCallback listCallback = (ListCallback)((AsyncResult)asyncResult).AsyncDelegate;

			return listCallback.EndInvoke(asyncResult);
		}
	}
}
