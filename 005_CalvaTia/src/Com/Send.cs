using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Data;

namespace CalvaTia.Com
{
	/// <summary>
	/// Summary description for Send.
	/// </summary>
	public class Send
	{
		private string ip = "127.0.0.1";
		private int port = 13000;

		public Send(){}

		public Send(string IPAddress)
		{
			ip = IPAddress;
		}

		public Send(int Port)
		{
			port = Port;
		}

		public Send(string IPAddress, int Port)
		{
			ip = IPAddress;
			port = Port;
		}

		public string SetIPAddress
		{
			set{ ip = value; }
		}

		public int SetPortNumber
		{
			set{ port = value; }
		}

		public void SendString(string str)
		{
			try
			{
				// An empty address falls back to loopback, and the field keeps that value for
				// later sends.
				if(ip == "")
					ip = "127.0.0.1";
                
				IPHostEntry oIPHostEntry = Dns.Resolve(ip);
				
                IPEndPoint oIPEndPoint = new IPEndPoint(oIPHostEntry.AddressList[0], port);
				Socket oSocket = new Socket(oIPEndPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
				try
				{
				oSocket.Connect(oIPEndPoint);

				// Encoding.ASCII turns any character outside ASCII into '?'.
				byte[] arrData = Encoding.ASCII.GetBytes(str.ToCharArray());
				oSocket.Send(arrData, arrData.Length, SocketFlags.None);
				oSocket.Shutdown(SocketShutdown.Both);
				}
				finally
				{
				oSocket.Close();
				}
			}
			catch(Exception) {}
		}

		// Send to a list of machines this string
		// the IP address (string = first column and Port number (int) = 2nd column
		public static void SendToMulipleHosts(DataTable dtHost, string strGarnoDorMsg)
		{
			string ip = "";
			int Port = 13000;
			Send snd = new Send();
			for(int i=0; i<dtHost.Rows.Count; i++)
			{
				// Column 0 must hold a string and column 1 an int. Any other type, including
				// DBNull, throws InvalidCastException, which is not caught here and ends the loop.
				ip = (string) dtHost.Rows[i][0];
				Port = (int) dtHost.Rows[i][1];
				snd.SetIPAddress = ip;
				snd.SetPortNumber = Port;
				snd.SendString(strGarnoDorMsg);
			}
		}
	}
}
