using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RemoteDirectory class encapsulates an ftp remote directory.
	/// </summary>
	public class RemoteDirectory
	{
		private FtpClient ftpClient = null;

		/// <summary>
		/// Initializes a new instance of the RemoteDirectory class.
		/// </summary>
		/// <param name="ftpClient">The ftp client.</param>
		internal RemoteDirectory(FtpClient ftpClient)
		{
			this.ftpClient = ftpClient;
		}

		#region Execute

		/// <summary>
		/// Changes the current remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory.</param>
		public void Change(string pathName)
		{
			ChangeWorkingDirectoryCommand ftpCommand = new ChangeWorkingDirectoryCommand();

			ftpCommand.PathName = pathName;

			ftpClient.FtpCommandConnection.Send(ftpCommand);

			FtpCommandReply reply = ftpClient.FtpCommandConnection.Receive();

			if (!reply.IsPositiveCompletionReply())
			{
				throw new FtpException("Change working directory failed." + Environment.NewLine + reply.ToString(), reply);
			}
		}

		/// <summary>
		/// Changes the current remote directory to its parent.
		/// </summary>
		public void ChangeToParent()
		{
			ChangeToParentDirectoryCommand ftpCommand = new ChangeToParentDirectoryCommand();

			ftpClient.FtpCommandConnection.Send(ftpCommand);

			FtpCommandReply reply = ftpClient.FtpCommandConnection.Receive();

			if (!reply.IsPositiveCompletionReply())
			{
				throw new FtpException("Change to parent directory failed." + Environment.NewLine + reply.ToString(), reply);
			}
		}

		/// <summary>
		/// Removes the remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory to remove.</param>
		public void Remove(string pathName)
		{
			RemoveDirectoryCommand ftpCommand = new RemoveDirectoryCommand();

			ftpCommand.PathName = pathName;

			ftpClient.FtpCommandConnection.Send(ftpCommand);

			FtpCommandReply reply = ftpClient.FtpCommandConnection.Receive();

			if (!reply.IsPositiveCompletionReply())
			{
				throw new FtpException("Remove directory failed." + Environment.NewLine + reply.ToString(), reply);
			}
		}

		/// <summary>
		/// Makes the remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory to make.</param>
		public void Make(string pathName)
		{
			MakeDirectoryCommand ftpCommand = new MakeDirectoryCommand();

			ftpCommand.PathName = pathName;

			ftpClient.FtpCommandConnection.Send(ftpCommand);

			FtpCommandReply reply = ftpClient.FtpCommandConnection.Receive();

			if (!reply.IsPositiveCompletionReply())
			{
				throw new FtpException("Make directory failed." + Environment.NewLine + reply.ToString(), reply);
			}
		}

		/// <summary>
		/// Gets the current remote directory.
		/// </summary>
		/// <returns>The current remote directory.</returns>
		public string GetCurrent()
		{
			PrintWorkingDirectoryCommand ftpCommand = new PrintWorkingDirectoryCommand();

			ftpClient.FtpCommandConnection.Send(ftpCommand);

			FtpCommandReply reply = ftpClient.FtpCommandConnection.Receive();

			if (!reply.IsPositiveCompletionReply())
			{
				throw new FtpException("Get current directory failed." + Environment.NewLine + reply.ToString(), reply);
			}
			
			// Extract the directory from the reply text. E.g. 257 "/" is the current directory.
			Regex regex = new Regex("(?<=\").*(?=\")");
			Match match = regex.Match(reply.Text);

			if (!match.Success)
			{
				throw new FtpException("Badly formed current directory response." + Environment.NewLine + reply.ToString(), reply);
			}

			return match.Value;
		}

		/// <summary>
		/// Lists the specified path name.
		/// </summary>
		/// <param name="pathName">Name of the path.</param>
		/// <returns>The list.</returns>
		public string[] List(string pathName)
		{
			try
			{
				ftpClient.FtpCommandConnection.OpenDataConnection(ftpClient.FtpDataConnection, ftpClient.DataConnectionType);

				FtpCommandReply reply;
				ArrayList list = new ArrayList();

				ListCommand ftpCommand = new ListCommand();

				ftpCommand.PathName = pathName;

				ftpClient.FtpCommandConnection.Send(ftpCommand);

				reply = ftpClient.FtpCommandConnection.Receive();

				if (!reply.IsPositivePreliminaryReply())
				{
					throw new FtpException("Failed to list." + Environment.NewLine + reply.ToString(), reply);
				}

				Exception exception = null;
				string listLine = null;

				try
				{
					// Wait for the data connection to be established.
					ftpClient.FtpDataConnection.Accept();

					// Receive the list.
					StreamReader streamReader = new StreamReader(ftpClient.FtpDataConnection.Stream, Encoding.ASCII);

					while ((listLine = streamReader.ReadLine()) != null)
					{
						list.Add(listLine);
						OnListLineAvailable(listLine);
					}

					// Close the data connection.
					ftpClient.FtpDataConnection.Disconnect();
				}
				catch (Exception exception2)
				{
					exception = exception2;
				}

				// Wait for the confirmation.
				reply = ftpClient.FtpCommandConnection.Receive();

				if (!reply.IsPositiveCompletionReply())
				{
					throw new FtpException("Failed to list." + Environment.NewLine + reply.ToString(), reply);
				}

				if (exception != null)
				{
					throw exception;
				}

				return (string[])list.ToArray(typeof(string));
			}
			finally
			{
				ftpClient.FtpDataConnection.Disconnect();
			}		
		}

		/// <summary>
		/// Determines whether the specified path name exists.
		/// </summary>
		/// <param name="pathName">Name of the path.</param>
		/// <returns>
		///   <c>true</c> if the path name exists; otherwise, <c>false</c>.
		/// </returns>
		public bool Exists(string pathName)
		{
			try
			{
				string[] list = List(pathName);

				if (list != null && list.Length > 0)
					return true;

				// An empty directory lists as empty as a missing one, so it is told apart by changing into it and back.
				string current = GetCurrent();

				Change(pathName);
				Change(current);

				return true;
			}
			catch (FtpException exception)
			{
				// A lost connection or a timeout (a wrapped exception) is no answer, so it is passed on.
				if (exception.InnerException != null)
					throw;

				return false;
			}
		}

		#endregion

		#region Asynchronous

		private delegate void ChangeCallback(string pathName);
		
		/// <summary>
		/// Begins to change the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginChange(string pathName)
		{
			return BeginChange(pathName, null);
		}

		/// <summary>
		/// Begins to change the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory.</param>
		/// <param name="stateObject">The state associated with the operation.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginChange(string pathName, object stateObject)
		{
			return BeginChange(pathName, stateObject, new AsyncCallback(ChangeAsyncCallback));
		}

		/// <summary>
		/// Begins to change the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory.</param>
		/// <param name="stateObject">The state associated with the operation.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginChange(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			ChangeCallback changeCallback = new ChangeCallback(Change);

			return changeCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous change.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		public void EndChange(IAsyncResult asyncResult)
		{
			ChangeCallback changeCallback = (ChangeCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			changeCallback.EndInvoke(asyncResult);
		}

		private delegate void ChangeToParentCallback();
		
		/// <summary>
		/// Begins to change the remote directory to its parent.
		/// </summary>
		/// <returns></returns>
		public IAsyncResult BeginChangeToParent()
		{
			return BeginChangeToParent(null);
		}

		/// <summary>
		/// Begins to change the remote directory to its parent.
		/// </summary>
		/// <param name="stateObject">The state object.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginChangeToParent(object stateObject)
		{
			return BeginChangeToParent(stateObject, new AsyncCallback(ChangeToParentAsyncCallback));
		}

		/// <summary>
		/// Begins to change the remote directory asynchronously.
		/// </summary>
		/// <param name="stateObject">The state object.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginChangeToParent(object stateObject, AsyncCallback asyncCallback)
		{
			ChangeToParentCallback changeToParentCallback = new ChangeToParentCallback(ChangeToParent);

			return changeToParentCallback.BeginInvoke(asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous change to the parent.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		public void EndChangeToParent(IAsyncResult asyncResult)
		{
			ChangeToParentCallback changeToParentCallback = (ChangeToParentCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			changeToParentCallback.EndInvoke(asyncResult);
		}

		private delegate void RemoveCallback(string pathName);
		
		/// <summary>
		/// Begins to remove the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory to remove.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginRemove(string pathName)
		{
			return BeginRemove(pathName, null);
		}

		/// <summary>
		/// Begins to remove the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory to remove.</param>
		/// <param name="stateObject">The state associated with the operation.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginRemove(string pathName, object stateObject)
		{
			return BeginRemove(pathName, stateObject, new AsyncCallback(RemoveAsyncCallback));
		}

		/// <summary>
		/// Begins to remove the remote directory asynchronously.
		/// </summary>
		/// <param name="pathName">The path name of the directory to remove.</param>
		/// <param name="stateObject">The state associated with the operation.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginRemove(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			RemoveCallback removeCallback = new RemoveCallback(Remove);

			return removeCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous remove.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		public void EndRemove(IAsyncResult asyncResult)
		{
			RemoveCallback removeCallback = (RemoveCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			removeCallback.EndInvoke(asyncResult);
		}

		private delegate void MakeCallback(string pathName);
		
		/// <summary>
		/// Begins to make the remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory to make.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginMake(string pathName)
		{
			return BeginMake(pathName, null);
		}

		/// <summary>
		/// Begins to make the remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory to make.</param>
		/// <param name="stateObject">The state object.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginMake(string pathName, object stateObject)
		{
			return BeginMake(pathName, stateObject, new AsyncCallback(MakeAsyncCallback));
		}

		/// <summary>
		/// Begins to make the remote directory.
		/// </summary>
		/// <param name="pathName">The path name of the directory to make.</param>
		/// <param name="stateObject">The state object.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginMake(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			MakeCallback makeCallback = new MakeCallback(Make);

			return makeCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous make.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		public void EndMake(IAsyncResult asyncResult)
		{
			MakeCallback makeCallback = (MakeCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			makeCallback.EndInvoke(asyncResult);
		}

		private delegate string GetCurrentCallback();
		
		/// <summary>
		/// Begins to get the current remote directory.
		/// </summary>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginGetCurrent()
		{
			return BeginGetCurrent(null);
		}

		/// <summary>
		/// Begins to get the current remote directory.
		/// </summary>
		/// <param name="stateObject">The state object.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginGetCurrent(object stateObject)
		{
			return BeginGetCurrent(stateObject, new AsyncCallback(GetCurrentAsyncCallback));
		}

		/// <summary>
		/// Begins to get the current remote directory.
		/// </summary>
		/// <param name="stateObject">The state object.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginGetCurrent(object stateObject, AsyncCallback asyncCallback)
		{
			GetCurrentCallback getCurrentCallback = new GetCurrentCallback(GetCurrent);

			return getCurrentCallback.BeginInvoke(asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous get current.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		/// <returns>The current remote directory.</returns>
		public string EndGetCurrent(IAsyncResult asyncResult)
		{
			GetCurrentCallback getCurrentCallback = (GetCurrentCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			return getCurrentCallback.EndInvoke(asyncResult);
		}

		private delegate string[] ListCallback(string pathName);
		
		/// <summary>
		/// Begins to list the specified path name.
		/// </summary>
		/// <param name="pathName">Name of the path.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginList(string pathName)
		{
			return BeginList(pathName, null);
		}

		/// <summary>
		/// Begins to list the specified path name.
		/// </summary>
		/// <param name="pathName">Name of the path.</param>
		/// <param name="stateObject">The state object.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginList(string pathName, object stateObject)
		{
			return BeginList(pathName, stateObject, new AsyncCallback(ListAsyncCallback));
		}

		/// <summary>
		/// Begins to list the specified path name.
		/// </summary>
		/// <param name="pathName">Name of the path.</param>
		/// <param name="stateObject">State of the object.</param>
		/// <param name="asyncCallback">The async callback.</param>
		/// <returns>The async result.</returns>
		public IAsyncResult BeginList(string pathName, object stateObject, AsyncCallback asyncCallback)
		{
			ListCallback listCallback = new ListCallback(List);

			return listCallback.BeginInvoke(pathName, asyncCallback, stateObject);
		}

		/// <summary>
		/// Ends the asynchronous list.
		/// </summary>
		/// <param name="asyncResult">The async result.</param>
		/// <returns>The list.</returns>
		public string[] EndList(IAsyncResult asyncResult)
		{
			ListCallback listCallback = (ListCallback)((System.Runtime.Remoting.Messaging.AsyncResult)asyncResult).AsyncDelegate;

			return listCallback.EndInvoke(asyncResult);
		}
		#endregion

		#region Events

		/// <summary>
		/// Raised when the change operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler ChangeCompleted;

		private void OnChangeCompleted(IAsyncResult asyncResult)
		{
			if (ChangeCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(ChangeCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					ChangeCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void ChangeAsyncCallback(IAsyncResult asyncResult)
		{
			OnChangeCompleted(asyncResult);
		}

		/// <summary>
		/// Raised when the change to parent operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler ChangeToParentCompleted;

		private void OnChangeToParentCompleted(IAsyncResult asyncResult)
		{
			if (ChangeToParentCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(ChangeToParentCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					ChangeToParentCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void ChangeToParentAsyncCallback(IAsyncResult asyncResult)
		{
			OnChangeToParentCompleted(asyncResult);
		}

		/// <summary>
		/// Raised when the remove operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler RemoveCompleted;

		private void OnRemoveCompleted(IAsyncResult asyncResult)
		{
			if (RemoveCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(RemoveCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					RemoveCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void RemoveAsyncCallback(IAsyncResult asyncResult)
		{
			OnRemoveCompleted(asyncResult);
		}

		/// <summary>
		/// Raised when the make operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler MakeCompleted;

		private void OnMakeCompleted(IAsyncResult asyncResult)
		{
			if (MakeCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(MakeCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					MakeCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void MakeAsyncCallback(IAsyncResult asyncResult)
		{
			OnMakeCompleted(asyncResult);
		}

		/// <summary>
		/// Raised when the get current operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler GetCurrentCompleted;

		private void OnGetCurrentCompleted(IAsyncResult asyncResult)
		{
			if (GetCurrentCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(GetCurrentCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					GetCurrentCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void GetCurrentAsyncCallback(IAsyncResult asyncResult)
		{
			OnGetCurrentCompleted(asyncResult);
		}

		/// <summary>
		/// Raised when a list line is available.
		/// </summary>
		public event ListLineAvailableEventHandler ListLineAvailable;

		private void OnListLineAvailable(string listLine)
		{
			if (ListLineAvailable != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(ListLineAvailable, new object[] {this, new ListLineAvailableEventArgs(listLine)});
				}
				else
				{
					ListLineAvailable(this, new ListLineAvailableEventArgs(listLine));
				}
			}
		}

		/// <summary>
		/// Raised when the list operation completes.
		/// </summary>
		public event FtpOperationCompletedEventHandler ListCompleted;

		private void OnListCompleted(IAsyncResult asyncResult)
		{
			if (ListCompleted != null)
			{
				if (ftpClient.SynchronizingObject != null)
				{
					ftpClient.SynchronizingObject.BeginInvoke(ListCompleted, new object[] {this, new FtpOperationCompletedEventArgs(asyncResult)});
				}
				else
				{
					ListCompleted(this, new FtpOperationCompletedEventArgs(asyncResult));
				}
			}
		}

		private void ListAsyncCallback(IAsyncResult asyncResult)
		{
			OnListCompleted(asyncResult);
		}
		#endregion
	}
}
