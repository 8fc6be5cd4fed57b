namespace ComponentSpace.Ftp
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.ComponentModel;
   using System.Text.RegularExpressions;

	#region FTP Command Connection

	//
	//	FTP Command Connection
	//

	//
	//	Summary:
	//     Implements an FTP command connection.
	//
   public class FtpCommandConnection : IDisposable
	{
		//
		// Constants
		//
		private const int defaultSendTimeout = 30000;
		private const int defaultReceiveTimeout = 30000;
		private const int replyCodeLength = 3;
		private const char multiLineReplyIndicator = '-';
		internal const int defaultCommandPort = 21;

		private ISynchronizeInvoke synchronizingObject;
		private int sendTimeout = defaultSendTimeout;
		private int receiveTimeout = defaultReceiveTimeout;
		private FtpTcpClient tcpClient;
		private StreamReader streamReader;
		private DataConnectionType lastDataConnectionType = DataConnectionType.Auto;

		#region Events
      private event CommandTracedEventHandler commandTracedEvent;
      
      private void OnCommandTraced(CommandTraceEntryType commandTraceEntryType, string traceText)
		{
         if (commandTracedEvent != null)
			{
				if (synchronizingObject != null)
				{
					synchronizingObject.BeginInvoke(commandTracedEvent, new Object[] {this, new CommandTracedEventArgs(commandTraceEntryType, traceText)});
				}
				else
				{
					commandTracedEvent(this, new CommandTracedEventArgs(commandTraceEntryType, traceText));
				}
			}
		}

		//
		// Summary:
		//     Occurs after a command trace entry has be written.
		//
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

		#endregion
		
		#region Construction and Destruction

		//
		// Summary:
		//     Constructs an FtpCommandConnection.
		//
		public FtpCommandConnection()
		{
			Ftp.ShowNagDialog();
		}

		//
		// Summary:
		//     Disconnects the connection.
		//
		public void Dispose()
		{
			Disconnect();
		}

		#endregion // Construction and Destruction
		
		#region Properties
		//
		// Summary:
		//     SendTimeout property for sending commands.
		//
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

		//
		// Summary:
		//     ReceiveTimeout property for receiving FTP reponses.
		//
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

		//
		// Summary:
		//     SynchronizingObject for all asynchronous operations.
		//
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

		//
		// Summary:
		//     Returns whether the connection is connected.
		//
		public bool Connected
		{
			get
			{
				return tcpClient != null;
			}
		}
		#endregion // Properties

		#region Connection Methods

		//
		// Summary:
		//     Connects to the server on the default command connection port.
		//
		// Parameters:
		//   ServerAddress:
		//     IP address or DNS name of the server to connect to.
		//
		public void Connect( string serverAddress )
		{
			Connect( serverAddress, defaultCommandPort );
		}

		//
		// Summary:
		//     Connects to the server on the specified port.
		//
		// Parameters:
		//   ServerAddress:
		//     IP address or DNS name of the server to connect to.
		//
		//   Port:
		//     TCP port to connect to.
		//
		public void Connect( string serverAddress, int port )
		{
			Ftp.Trace( "Connecting to " + serverAddress + ":" + port + Environment.NewLine );
			OnCommandTraced(CommandTraceEntryType.CommandConnection, "Connecting to " + serverAddress + ":" + port);

			IPAddress remoteIpAddress;

			try
			{
				remoteIpAddress = IPAddress.Parse( serverAddress );
			}
			catch (FormatException)
			{
				IPHostEntry remoteHostEntry = Dns.GetHostByName( serverAddress );
				remoteIpAddress = remoteHostEntry.AddressList[0];
			}

			try
			{
				Disconnect();

				tcpClient = new FtpTcpClient();
				tcpClient.SendTimeout = sendTimeout;
				tcpClient.ReceiveTimeout = receiveTimeout;
				tcpClient.Connect( remoteIpAddress, port );
				lastDataConnectionType = DataConnectionType.Auto;
			}
			catch (Exception exception)
			{
				if (tcpClient != null)
				{
					tcpClient.Close();
				}
				tcpClient = null;
				throw new FtpException( exception.Message, exception );
			}

			Ftp.Trace( "Connected to " + serverAddress + ":" + port + Environment.NewLine );
			OnCommandTraced(CommandTraceEntryType.CommandConnection, "Connected to " + serverAddress + ":" + port);
		}

		//
		// Summary:
		//     Close connection.
		//
		public void Disconnect()
		{
			try
			{
				if( tcpClient != null )
				{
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

			tcpClient = null;
			streamReader = null;
		}

		//
		// Summary:
		//     Send command to the server.
		//
		// Parameters:
		//     Command:
		//       Command to be sent.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if connection is not initialized or if there is an error reading the data.
		//
		public void Send( string command )
		{
			if( tcpClient == null )
			{
				throw new FtpException( "Cannot send command as not connected" );
			}

			try
			{
				OnCommandTraced(CommandTraceEntryType.Command, command);
				byte[] commandBuffer = System.Text.Encoding.ASCII.GetBytes( command );

				if (Ftp.traceSwitch.Enabled)
				{
					Ftp.Trace( "FTP command: " + command + Environment.NewLine );
				}

				tcpClient.GetStream().Write( commandBuffer, 0, commandBuffer.Length );
			}
			catch( FtpException )
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new FtpException( exception.Message, exception );
			}
		}

		//
		// Summary:
		//     Send command to the server using the standard FTP command object.
		//
		// Parameters:
		//     FtpCommand:
		//       FtpCommand to be sent.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if connection is not initialized or if there is an error reading the data.
		//
		public void Send( FtpCommand ftpCommand )
		{
			Send( ftpCommand.ToString() );
		}

		//
		// Summary:
		//     Receive command response from the server.
		//
		// Returns:
		//     FTP command response from the server.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if connection is not initialized or if there is an error reading the data.
		//
		public string ReceiveCommandReplyString( )
		{
			if( tcpClient == null )
			{
				throw new FtpException( "Cannot receive command response as not connected" );
			}

			try
			{
				if (streamReader == null)
				{
					streamReader = new StreamReader( tcpClient.GetStream(), System.Text.Encoding.ASCII );
				}

				string replyString = streamReader.ReadLine();

				if (replyString == null)
				{
					throw new FtpException("Cannot receive command response as end of stream");
				}

				if (replyString.Length > replyCodeLength && replyString[replyCodeLength] == multiLineReplyIndicator)
				{
					// Get the multi-line response.
					string endOfMultiLineReplyString = replyString.Substring(0, replyCodeLength);
					StringBuilder multiLineReplyString = new StringBuilder(replyString);

					do
					{
						replyString = streamReader.ReadLine();

						if (replyString == null)
						{
							throw new FtpException("Cannot receive command response as end of stream");
						}

						if (multiLineReplyString.Length > 0)
						{
							multiLineReplyString.Append(Environment.NewLine);
						}

						multiLineReplyString.Append(replyString);
					}
					while (replyString.Length <= replyCodeLength
							|| (replyString.Substring(0, replyCodeLength) != endOfMultiLineReplyString || replyString[replyCodeLength] != ' '));
					
					replyString = multiLineReplyString.ToString();
				}

				if (Ftp.traceSwitch.Enabled)
				{
					Ftp.Trace( "FTP command reply: " + replyString + Environment.NewLine );
				}

				OnCommandTraced(CommandTraceEntryType.CommandReply, replyString);
				return replyString;
			}
			catch( FtpException )
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new FtpException( exception.Message, exception );
			}
		}

		//
		// Summary:
		//     Receive FTP command response as a standard FTP command reply object.
		//
		// Returns:
		//     FtpCommandReply holding the server reply.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if connection is not initialized or if there is an error reading the data.
		//
		public FtpCommandReply Receive()
		{
			return new FtpCommandReply( ReceiveCommandReplyString() );
		}

		#region Data Connection Methods

		//
		// Summary:
		//     Open an outbound (PASV) data connection.
		//
      // Parameters:
      //   FtpDataConnection:
		//     FTP data connection.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if the request fails.
		//
		public void OpenOutboundDataConnection(FtpDataConnection ftpDataConnection)
		{
			PassiveCommand passiveCommand = new PassiveCommand();
			Send( passiveCommand );

			FtpCommandReply replyCommand = Receive();

			if (!replyCommand.IsPositiveCompletionReply())
			{
				throw new FtpException("Passive command failed." + System.Environment.NewLine + replyCommand.ToString());
			}

			IPEndPoint hostPort = FtpCommand.ParseHostPort( replyCommand.Text );
			ftpDataConnection.SendTimeout = sendTimeout;
			ftpDataConnection.ReceiveTimeout = receiveTimeout;
			ftpDataConnection.SynchronizingObject = synchronizingObject;
			
			Ftp.Trace( "Connecting to " + hostPort.ToString() + Environment.NewLine );
			OnCommandTraced(CommandTraceEntryType.DataConnection, "Connecting to " + hostPort.ToString());
			ftpDataConnection.Connect( hostPort );
			Ftp.Trace( "Connected to " + hostPort.ToString() + Environment.NewLine );
			OnCommandTraced(CommandTraceEntryType.DataConnection, "Connected to " + hostPort.ToString());
		}

		//
		// Summary:
		//     Open an inbound (PORT) data connection.
		//
      // Parameters:
      //   FtpDataConnection:
		//     FTP data connection.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if the request fails.
		//
		public void OpenInboundDataConnection(FtpDataConnection ftpDataConnection)
		{
			TcpListener tcpListener = new TcpListener( tcpClient.LocalEndPoint.Address, 0);
				
			try
			{
				tcpListener.Start();

				IPEndPoint localIpAddress = (IPEndPoint)tcpListener.LocalEndpoint;
				localIpAddress.Address = tcpClient.LocalEndPoint.Address;

				PortCommand portCommand = new PortCommand();
				portCommand.HostPort = localIpAddress;
				Send( portCommand );

				FtpCommandReply replyCommand = Receive();

				if (!replyCommand.IsPositiveCompletionReply())
				{
					throw new FtpException("Port command failed." + System.Environment.NewLine + replyCommand.ToString());
				}

				ftpDataConnection.SendTimeout = sendTimeout;
				ftpDataConnection.ReceiveTimeout = receiveTimeout;
				ftpDataConnection.SynchronizingObject = synchronizingObject;
				
				Ftp.Trace( "Listening on " + localIpAddress.ToString() + Environment.NewLine );
				OnCommandTraced(CommandTraceEntryType.DataConnection, "Listening on " + localIpAddress.ToString());
				ftpDataConnection.Listen( tcpListener );
			}
			catch (FtpException)
			{
				tcpListener.Stop();
				throw;
			}
			catch (Exception exception)
			{
				tcpListener.Stop();
				throw new FtpException(exception.Message, exception);
			}
		}

		//
		// Summary:
		//     Open a data connection in the specified direction.
		//		When automatic, the connection alternates between inbound and outbound in case one of them fails.
		//
      // Parameters:
      //   FtpDataConnection:
		//     FTP data connection.
		//   DataConnectionType
		//     Inbound, outbound and automatic (toggle).
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if the request fails.
		//
		public void OpenDataConnection(FtpDataConnection ftpDataConnection, DataConnectionType dataConnectionType)
		{
			switch (dataConnectionType)
			{
				case DataConnectionType.Inbound:
					OpenInboundDataConnection( ftpDataConnection );
					lastDataConnectionType = DataConnectionType.Inbound;
					break;

				case DataConnectionType.Outbound:
					OpenOutboundDataConnection( ftpDataConnection );
					lastDataConnectionType = DataConnectionType.Outbound;
					break;

				case DataConnectionType.Auto:
					if (lastDataConnectionType == DataConnectionType.Inbound)
					{
						try
						{
							// If inbound fails, try pasv.
							OpenInboundDataConnection( ftpDataConnection );
							lastDataConnectionType = DataConnectionType.Inbound;
						}
						catch(Exception)
						{
							OpenOutboundDataConnection( ftpDataConnection );
							lastDataConnectionType = DataConnectionType.Outbound;
						}
					}
					else
					{
						try
						{
							// If pasv fails, try inbound.
							OpenOutboundDataConnection( ftpDataConnection );
							lastDataConnectionType = DataConnectionType.Outbound;
						}
						catch(Exception)
						{
							OpenInboundDataConnection( ftpDataConnection );
							lastDataConnectionType = DataConnectionType.Inbound;
						}
					}
					break;
			}
		}

		//
		//	Inner classes
		//

		//
		//	FtpTcpClient
		//
		private class FtpTcpClient : TcpClient
		{
			public IPEndPoint LocalEndPoint
			{
				get
				{
					if (this.Client == null)
					{
						return null;
					}

					return (IPEndPoint)this.Client.LocalEndPoint;
				}
			}
		}
		#endregion // Data Connection Methods
		#endregion // Connection Methods
	}

	#endregion // FTP Command Connection

	#region FTP Command Reply

	//
	//	FTP Command Reply
	//
	
	//
	//	Description:
	//     Define an Ftp command response returned from the FTP server.
	//
	public class FtpCommandReply
	{
      //
      // Constants.
      //
      private const int positivePreliminaryDigit = 1;
      private const int positiveCompletionDigit = 2;
      private const int positiveIntermediateDigit = 3;
      private const int transientNegativeDigit = 4;
      private const int permanentNegativeDigit = 5;
      internal const int transferAbortedReplyCode = 426;

		#region Construction and Destruction

		public FtpCommandReply()
		{
			Ftp.ShowNagDialog();
		}

		//
		// Summary:
		//     Construct an FTP response from a string.
		//
		// Parameters:
		//     String:
		//       Response from the server.
		//
		// Exceptions:
		//     FtpException:
		//       Thrown if the response string is invalid (e.g. no code).
		//
		public FtpCommandReply( string reply )
		{
			Regex regex = new Regex("\\d+");
			Match match = regex.Match(reply);

			if ( ! match.Success)
			{
				throw new FtpException( "The reply syntax is invalid - " + reply );
			}

			try
			{
				replyCode = Int32.Parse( match.Value );
			}
			catch (Exception exception)
			{
				throw new FtpException( "The reply syntax is invalid - " + reply, exception );
			}

			text = reply.Substring( match.Index + match.Length );
		}
		#endregion // Construction and Destruction

		#region Properties
		//
		//	Summary:
		//     Reply code returned by the server.
		//
		public int ReplyCode
		{
			get
			{
				return replyCode;
			}
			set
			{
				replyCode = value;
			}
		}

		//
		//	Summary:
		//     Text returned by the server.
		//
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		#endregion // Properties

		#region Methods
      /// <summary>
      /// Preliminary 1yz positive reply.
      /// </summary>
      public bool IsPositivePreliminaryReply()
      {
         return replyCode / 100 == positivePreliminaryDigit;
      }

      /// <summary>
      /// Completion 2yz positive reply.
      /// </summary>
      public bool IsPositiveCompletionReply()
      {
         return replyCode / 100 == positiveCompletionDigit;
      }

      /// <summary>
      /// Intermediate 3yz positive reply.
      /// </summary>
      public bool IsPositiveIntermediateReply()
      {
         return replyCode / 100 == positiveIntermediateDigit;
      }

      /// <summary>
      /// Transient 4yz negative reply.
      /// </summary>
      public bool IsTransientNegativeReply()
      {
         return replyCode / 100 == transientNegativeDigit;
      }

      /// <summary>
      /// Permanent 5yz negative reply.
      /// </summary>
      public bool IsPermanentNegativeReply()
      {
         return replyCode / 100 == permanentNegativeDigit;
      }

      /// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			return replyCode.ToString() + " " + text + "\r\n";
		}
		#endregion

		private int replyCode;
		private string text;
	}
	#endregion // FTP Command Reply
}
