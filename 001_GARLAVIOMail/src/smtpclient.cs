/*
 * Provides design-time collection editors that each let the user add only one item type, plus a
 * socket-based SMTP client that sends and receives ASCII text and can append that traffic to a log
 * file. Connect must be called before SendCommandToServer or GetServerResponse, because both use
 * the socket that Connect creates. Timeouts must be set before Connect, because they are applied
 * only when the socket is created. Logging writes only when EnableLogging is true and LogFilename
 * has been set, since the LogFilename setter opens the writer.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace GARLAVIO.Mail
{

	#region AttachmentEditor

	/// <summary>
	/// Both item-type overrides return the same single type, so the editor creates and offers only
	/// MailAttachment items; the three editors below follow the same pattern for their own types.
	/// </summary>
	public class AttachmentEditor : CollectionEditor
	{
		private Type[] types;

		public AttachmentEditor(Type type) : base(type) 
		{
			types = new Type[] {
								   typeof(GARLAVIO.Mail.MailAttachment)
							   };
		}

		protected override Type CreateCollectionItemType()  
	   {
		   return typeof(GARLAVIO.Mail.MailAttachment);
	   }

		protected override Type[] CreateNewItemTypes()  
	   {
		   return types;
	   }

	} 

	#endregion

	#region ReceipientEditor
	public class ReceipientEditor : CollectionEditor
	{
		private Type[] types;

		public ReceipientEditor(Type type) : base(type) 
		{
			types = new Type[] {
								   typeof(Recipient)
							   };
		}

		protected override Type CreateCollectionItemType()  
		{
			return typeof(Recipient);
		}

		protected override Type[] CreateNewItemTypes()  
		{
			return types;
		}
	}
	#endregion

	#region XHeaderEditor
	public class XHeaderEditor : CollectionEditor
	{
		private Type[] types;

		public XHeaderEditor(Type type) : base(type) 
		{
			types = new Type[] {
								   typeof(ExtraHeader)
							   };
		}

		protected override Type CreateCollectionItemType()  
		{
			return typeof(ExtraHeader);
		}

		protected override Type[] CreateNewItemTypes()  
		{
			return types;
		}
	}
	#endregion

	#region AlternateBodyEditor
	public class AlternateBodyEditor : CollectionEditor
	{
		private Type[] types;

		public AlternateBodyEditor(Type type) : base(type) 
		{
			types = new Type[] {
								   typeof(AlternateBody)
							   };
		}

		protected override Type CreateCollectionItemType()  
		{
			return typeof(AlternateBody);
		}

		protected override Type[] CreateNewItemTypes()  
		{
			return types;
		}
	}
	#endregion

	/// <summary>
	/// SMTP Client.
	/// </summary>
	internal class SMTPClient
	{
		#region Fields

		private bool _enableLogging = false;

		private string _logFilename = null;

		#endregion Fields

		private FileInfo mailFileout = null;

		private StreamWriter srw;

		//set up the default properties.
		private int _sendTimeout = 0;
		/// <summary>
		/// Timeouts are held in seconds and turned into milliseconds in Connect; the default 0
		/// gives the socket no timeout.
		/// </summary>
		private int _recTimeout = 0;

		//here is the TCP/IP connection handle
		private System.Net.Sockets.Socket tcpSocket;

		public SMTPClient()
		{
		}

		public bool isConnected()
		{
			if (tcpSocket == null)
			{
				return false;
			}
			return tcpSocket.Connected;
		}

		public void Close()
		{
			if (tcpSocket != null)
			{
				tcpSocket.Close();
			}
		}

		public int SendTimeout
		{
			set { _sendTimeout = value; }
		}

		public int ReceiveTimeout
		{
			set { _recTimeout = value; }
		}

		public void Connect(string server, int port)
		{
			// Any earlier socket is closed before a new one replaces it, but the field is not
			// cleared, so isConnected reports that old socket's Connected state if Connect later
			// throws before assigning.
			Close();
			if (IsIPAddress(server))
			{
				IPAddress hostadd = IPAddress.Parse(server);
				IPEndPoint EPhost = new IPEndPoint(hostadd, port);
				tcpSocket = new Socket(EPhost.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

				//set the send and receive timeouts
				tcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, _sendTimeout * 1000);
				// For example, a ReceiveTimeout of 30 becomes 30000 ms; changing either value
				// after this point has no effect until the next Connect.
				tcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, _recTimeout * 1000);

				//connect to the host    
				try
				{
					tcpSocket.Connect(EPhost);
				}
				catch
				{
					// The socket is closed before rethrowing so a failed connection does not hold
					// the handle, and the caller still gets the original exception.
					tcpSocket.Close();
					throw;
				}
			}
			else
			{
				// Only the first resolved address is tried; other addresses for the host are
				// ignored.
				IPHostEntry hosthostEntry = Dns.Resolve(server);
				IPEndPoint EPhost = new IPEndPoint(hosthostEntry.AddressList[0], port);
				tcpSocket = new Socket(EPhost.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

				//set the send and receive timeouts
				tcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, _sendTimeout * 1000);
				tcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, _recTimeout * 1000);

				//connect to the host    
				try
				{
					tcpSocket.Connect(EPhost);
				}
				catch
				{
					tcpSocket.Close();
					throw;
				}
			}
		}

		/// <summary>
		/// Send data to the SMTP host.
		/// </summary>
		/// <param name="Command">Data to send to the SMTP host.</param>
		public void SendCommandToServer(string Command)
		{
			// The LogFilename check ensures the writer exists, because only its setter creates it.
			if (_enableLogging && LogFilename != null)
			{
				srw.Write(Command);
			}
			byte[] SendData = new byte[1024];
			ASCIIEncoding SendEncoder = new ASCIIEncoding();
			// ASCII encoding replaces any non-ASCII character with '?', so commands must already
			// be 7-bit text.
			SendData = SendEncoder.GetBytes(Command);
			tcpSocket.Send(SendData, 0, SendData.Length, 0);
		}  

		/// <summary>
		/// Retrieve the response from the host.
		/// </summary>
		/// <returns>The response.</returns>
		public string GetServerResponse()
		{
			int bytes = 0;
			string Buffer = "";
			byte[] RecData = new byte[1024];
			// One Receive returns at most 1024 bytes, so a longer or fragmented reply needs more
			// calls.
			bytes = tcpSocket.Receive(RecData, 0, RecData.Length, 0);

			//if the host sent no data then exit
			if (bytes == 0)
			{
				// Zero bytes means the peer closed the connection; the empty string returned here
				// makes IsSMTPCode return false.
				return Buffer;
			}

			ASCIIEncoding RecEncoder = new ASCIIEncoding() ;
			Buffer = RecEncoder.GetString(RecData, 0, bytes);
			if (_enableLogging && LogFilename != null)
			{
				srw.Write(Buffer);
			}
			return Buffer;
		}

		public bool IsSMTPCode(string decodeString, string SMTPCode)
		{
			if (decodeString == string.Empty)
			{
				return false;
			}
			// Only the first 10 characters are searched, so "250 OK" matches "250" but a code
			// later in the text does not; Math.Min prevents an out-of-range search on short
			// replies.
			if (decodeString.IndexOf(SMTPCode, 0, Math.Min(10, decodeString.Length)) != -1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Check for IP address.
		/// </summary>
		/// <param name="server">The server name or IP address to check.</param>
		private bool IsIPAddress(string server)
		{
			if (server == null)
			{
				throw new Exception("No server name or IP address specified");
			}
			if (System.Text.RegularExpressions.Regex.IsMatch(server,
					@"^[0-2]?[0-9]?[0-9]+\.[0-2]?[0-9]?[0-9]+\.[0-2]?[0-9]?[0-9]+\.[0-2]?[0-9]?[0-9]+$"))
			{
				String[] Dot = server.Split(".".ToCharArray());
				if (Dot.Length.Equals(4))
				{
					if (int.Parse(Dot[0]) <= 255 && int.Parse(Dot[1]) <= 255 && int.Parse(Dot[2]) <= 255 && int.Parse(Dot[3]) <= 255)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Flag if logging is enabled.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool EnableLogging
		{
			get { return _enableLogging; }
			set { _enableLogging = value; }
		}

		/// <summary>
		/// Filename log file.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string LogFilename
		{
			get { return _logFilename; }
			set
			{
				_logFilename = value;
				mailFileout = new FileInfo(_logFilename);
				if (srw != null)
				{
					// The earlier log file is closed before the new one is opened in append mode;
					// AutoFlush writes each logged command or reply to disk at once.
					srw.Close();
				}
				srw = mailFileout.AppendText();
				srw.AutoFlush = true;
			}
		}
	}
}
