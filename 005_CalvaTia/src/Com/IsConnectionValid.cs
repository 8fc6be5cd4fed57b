/*
 * Tests whether a TCP connection to a host and port can be opened, returning true only if Connect
 * completes. A one-second timer is started before the blocking Connect, and its handler closes the
 * shared TcpClient to cut the attempt short. Any exception from Connect gives false.
 */
using System;
using System.Net.Sockets;
using System.Timers;

namespace CalvaTia.Com
{
	/// <summary>
	/// Summary description for IsConnectionValid.
	/// </summary>
	public class IsConnectionValid
	{
		private bool bHasConnection;
		private TcpClient tcp;
		private System.Timers.Timer myTimer;

		public IsConnectionValid(){}

		public bool IsValid(string IPAddress, int Port)
		{
			myTimer = new System.Timers.Timer(1000);
			myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed); 
			tcp = new TcpClient();
			bHasConnection = false;
			try
			{
				myTimer.Start();
				tcp.Connect(IPAddress,Port);
				bHasConnection = true;
			}
			catch(Exception)
			{
				bHasConnection = false;
			}
			
			myTimer.Stop();
			myTimer.Elapsed -= new ElapsedEventHandler(myTimer_Elapsed);
			myTimer.Dispose();

			// close the TCP connection (don't wait for garbage collection to do it)
			tcp.Close();

			return bHasConnection;
		}

		private void myTimer_Elapsed(object sender, ElapsedEventArgs e) 
		{	
			// Timer events run on a pool thread and may come late, so events from a timer this
			// field no longer holds are ignored.
			if (sender != myTimer)
				return;
			myTimer.Stop();
			tcp.Close();
		}
	}
}
