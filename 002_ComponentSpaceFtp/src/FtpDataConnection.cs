/*
 * Manages the TCP data channel of one FTP transfer and copies bytes between it and a caller's
 * stream while reporting progress. A connection is made either outbound with Connect, or by
 * handing over a listener with Listen and then calling Accept once the server is to connect in.
 * Accept stops and drops the listener afterwards. Send and Receive loop over the open client in
 * buffer-sized chunks, raising DataTransferred with running totals, optionally marshalled through
 * SynchronizingObject. Disconnect, which Dispose also uses, closes whatever is open and clears
 * both fields, so Connected and AcceptRequired then read false.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpDataConnection.xml' path='doc/member[@name="T:FtpDataConnection"]'/>
	public class FtpDataConnection: IDisposable
	{
		const int defaultSendTimeout = 30000;		// 30 seconds
		const int defaultReceiveTimeout = 30000;	// 30 seconds

		const int sendBufferSize = 32768;			// 32Kb
		const int receiveBufferSize = 32768;		// 32Kb
		
		/// <summary>
		/// Backing delegate for DataTransferred; it stays null until a handler is added.
		/// </summary>
		event DataTransferredEventHandler DataTransferredEvent;

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="E:DataTransferred"]'/>
		public event DataTransferredEventHandler DataTransferred
		{
			// Synchronized locks the instance for add and remove, so handlers registered from
			// several threads are combined one at a time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.DataTransferredEvent += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.DataTransferredEvent -= value;
			}
		}

		/// <summary>
		/// Raises DataTransferred with the cumulative byte count. With a synchronizing object the
		/// call is queued through BeginInvoke and returns without waiting, so handlers may run
		/// after the transfer has already moved on. Without one, handlers run on the transferring
		/// thread and a slow handler slows the copy.
		/// </summary>
		void OnDataTransferred(int bytesTransferred)
		{
			if (DataTransferredEvent != null)
			{
				if (synchronizingObject != null)
				{
					synchronizingObject.BeginInvoke(DataTransferredEvent, new object[] {this, new DataTransferredEventArgs(bytesTransferred)});
				}
				else
				{
					DataTransferredEvent(this, new DataTransferredEventArgs(bytesTransferred));
				}
			}
		}

		/// <summary>
		/// Timeouts in milliseconds, copied onto each new TcpClient in Connect and Accept; changing
		/// them later does not affect a client that is already open.
		/// </summary>
		int	sendTimeout = defaultSendTimeout;
		int receiveTimeout = defaultReceiveTimeout;
		ISynchronizeInvoke synchronizingObject;
		/// <summary>
		/// Outside Accept, at most one of these is non-null: tcpListener while waiting for the
		/// server to connect in, and tcpClient once a connection exists.
		/// </summary>
		TcpListener	tcpListener = null;
		TcpClient tcpClient = null;

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:#ctor"]'/>
		public FtpDataConnection()
		{
			Ftp.ShowNagDialog();
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Dispose"]'/>
		public void Dispose()
		{
			Disconnect();
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:SendTimeout"]'/>
		public int SendTimeout
		{
			get
			{
				return sendTimeout;
			}

			set
			{
				sendTimeout = value;
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:ReceiveTimeout"]'/>
		public int ReceiveTimeout
		{
			get
			{
				return receiveTimeout;
			}

			set
			{
				receiveTimeout = value;
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:SynchronizingObject"]'/>
		public ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return synchronizingObject;
			}

			set
			{
				synchronizingObject = value;
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:AcceptRequired"]'/>
		public bool AcceptRequired
		{
			get
			{
				// True only between Listen and Accept, while a listener is held.
				return (tcpListener != null);
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:Connected"]'/>
		public bool Connected
		{
			get
			{
				return (tcpClient != null);
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="P:Stream"]'/>
		public Stream Stream
		{
			get
			{
				// Returns null rather than throwing when no data connection is open, and callers
				// such as GetRequestStream pass that null through.
				if (tcpClient == null)
				{
					return null;
				}

				return tcpClient.GetStream();
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Connect(System.Net.IPEndPoint)"]'/>
		public void Connect(IPEndPoint dataPort)
		{
			try
			{
				// Releases any earlier listener or client first, so a reused instance does not
				// keep the previous socket open.
				Disconnect();

				tcpClient = new TcpClient();

				// Timeouts and buffer sizes are set before connecting, so they apply from the
				// first byte.
				tcpClient.SendTimeout = sendTimeout;
				tcpClient.ReceiveTimeout = receiveTimeout;

				tcpClient.SendBufferSize = sendBufferSize;
				tcpClient.ReceiveBufferSize = receiveBufferSize;

				tcpClient.Connect(dataPort);
			}
			catch (Exception exception)
			{
				// Closes a client that was created but failed to connect and clears the field so
				// Connected reports false. The error is then rethrown as FtpException with the
				// original as its inner exception.
				if (tcpClient != null)
				{
					tcpClient.Close();
				}

				tcpClient = null;

				throw new FtpException(exception.Message, exception);
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Listen(System.Net.Sockets.TcpListener)"]'/>
		public void Listen(TcpListener tcpListener)
		{
			// Drops any open client or older listener. The given listener is stored without being
			// started here, and the server must be told to connect before Accept is called.
			Disconnect();

			this.tcpListener = tcpListener;
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Accept"]'/>
		public void Accept()
		{
			// There is nothing to accept when Connect made the connection outbound, so this
			// returns quietly and callers may call Accept in either mode.
			if (tcpListener == null)
			{
				return;
			}

			try
			{
				// Blocks until the server connects to the listener.
				tcpClient = tcpListener.AcceptTcpClient();

				tcpClient.SendTimeout = sendTimeout;
				tcpClient.ReceiveTimeout = receiveTimeout;

				tcpClient.SendBufferSize = sendBufferSize;
				tcpClient.ReceiveBufferSize = receiveBufferSize;
			}
			catch (Exception exception)
			{
				tcpClient = null;

				throw new FtpException(exception.Message, exception);
			}
			finally
			{
				// The listener serves one connection only. It is stopped and released whether
				// accepting succeeded or failed, so a second Accept returns at once.
				if (tcpListener != null)
				{
					tcpListener.Stop();
					tcpListener = null;
				}
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Disconnect"]'/>
		public void Disconnect()
		{
			try
			{
				if (tcpListener != null)
				{
					tcpListener.Stop();
				}

				if (tcpClient != null)
				{
					// Closes the network stream before the client. The Connected check keeps
					// GetStream from being called on a socket that is no longer connected, where
					// it would throw.
					if (tcpClient.Connected && tcpClient.GetStream() != null)
					{
						tcpClient.GetStream().Close();
					}

					tcpClient.Close();
				}
			}
			catch (Exception)
			{
			}

			// Errors while closing are ignored above, so both fields are always cleared here and
			// Disconnect can be called repeatedly, including from Dispose.
			tcpListener = null;
			tcpClient = null;
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Send(System.IO.Stream)"]'/>
		public void Send(Stream dataStream)
		{
			// Sending needs an open client, so Connect or Accept must come first.
			if (tcpClient == null)
			{
				throw new FtpException("Cannot send data as not connected");
			}

			try
			{
				int bytesTransferred = 0;
				// Handlers see a starting count of 0 before any data moves.
				OnDataTransferred(bytesTransferred);

				NetworkStream	dataConnectionStream = tcpClient.GetStream();

				// The chunk size follows the client's send buffer size, which Connect or Accept
				// set.
				byte[] buffer = new byte[tcpClient.SendBufferSize];
				int	bytesRead;

				// Copies until the source stream's Read returns 0, flushing after each chunk.
				// Example: a 70000-byte source with a 32768-byte buffer reports 0, 32768, 65536
				// and 70000, then 70000 again after the loop.
				while ((bytesRead = dataStream.Read(buffer, 0, buffer.Length)) != 0)
				{
					dataConnectionStream.Write(buffer, 0, bytesRead);
					dataConnectionStream.Flush();

					bytesTransferred += bytesRead;
					OnDataTransferred(bytesTransferred);
				}

				// The final report repeats the last total; for an empty source it is a second 0.
				OnDataTransferred(bytesTransferred);
			}
			catch (Exception exception)
			{
				// Any failure, including socket timeouts, is rethrown as FtpException, and the
				// connection is left for the caller to Disconnect.
				throw new FtpException(exception.Message, exception);
			}
		}

		/// <include file='FtpDataConnection.xml' path='doc/member[@name="M:Receive(System.IO.Stream)"]'/>
		public void Receive(Stream dataStream)
		{
			if (tcpClient == null)
			{
				throw new FtpException("Cannot receive data as not connected");
			}

			try
			{
				int bytesTransferred = 0;

				OnDataTransferred(bytesTransferred);

				NetworkStream	dataConnectionStream = tcpClient.GetStream();

				byte[] buffer = new byte[tcpClient.ReceiveBufferSize];
				int	bytesRead;

				// Reads until the server closes its side of the data connection, when Read returns
				// 0. The destination is flushed after each chunk so its contents keep pace with
				// the reported count.
				while ((bytesRead = dataConnectionStream.Read(buffer, 0, buffer.Length)) != 0)
				{
					dataStream.Write(buffer, 0, bytesRead);
					dataStream.Flush();

					bytesTransferred += bytesRead;
					OnDataTransferred(bytesTransferred);
				}

				OnDataTransferred(bytesTransferred);
			}
			catch (Exception exception)
			{
				throw new FtpException(exception.Message, exception);
			}
		}
	}
}
