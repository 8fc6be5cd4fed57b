using System;
using System.Net;
using System.Net.Sockets;

namespace CalvaTia.Com
{
	/// <summary>This computer's network name and address, as the user and computer counts log them.</summary>
	public partial class GetLocalInfo
	{
		public static string GetHostName()
		{
			return Dns.GetHostName();
		}

		/// <summary>The first IPv4 address of HostName; empty when it has none.</summary>
		public static string GetIPAddress(string HostName)
		{
			foreach (IPAddress a in Dns.GetHostAddresses(HostName))
			{
				if (a.AddressFamily == AddressFamily.InterNetwork) return a.ToString();
			}
			return "";
		}
	}
}
