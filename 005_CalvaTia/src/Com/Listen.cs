using System;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using System.IO;

namespace CalvaTia.Com
{
	/// <summary>
	/// Summary description for Listen.
	/// </summary>
	public class Listen
	{
		#region events and event handling
		private ReceivedItem al;
		public event ReceivedItem Received_Item
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
					al += value;
				}
			}
			remove
			{
				lock(this)
				{
					al -= value;
				}
			}
		}
		#endregion

		private string ip = "127.0.0.1";

		private int port = 13000;

		private Thread thr1;
		private bool isStarted = false;

		private TcpListener server ;

		public Listen()
		{

		}
		public Listen(int Port)
		{
			port = Port;
		}
		public Listen(string IPAddress)
		{
			ip = IPAddress;
		}
		public Listen(string IPAddress, int Port)
		{
			ip = IPAddress;
			port = Port;
		}

		public void StartListen()
		{
			if(!isStarted)
			{
				thr1 = new Thread (new ThreadStart(ActualStart));
				thr1.Name="Listening";
				thr1.IsBackground = true;
				isStarted = true;
				thr1.Start();
			}
		}

		public void StopListen()
		{
			if(isStarted)
			{
				if(thr1.IsAlive)
				{
					try
					{
						if(server != null)
							server.Stop();
						thr1.Abort();
					}
					catch(SocketException err)
					{
						err.Message.ToString();
					}
					catch(Exception err)
					{
						err.Message.ToString();
					}
				}
				isStarted = false;
			}
		}
		private void ActualStart()
		{
			try
			{
				IPAddress localAddr = IPAddress.Parse(ip);

				server = new TcpListener(localAddr, this.port);
				server.Start();

				Byte[] bytes = new Byte[256];
				String data = null;

				while(true)
				{
					TcpClient client = server.AcceptTcpClient();
					try
					{

					data = null;
					NetworkStream stream = client.GetStream();

	
					int i;
					while((i = stream.Read(bytes, 0, bytes.Length)) != 0) 
					{
						data += Encoding.ASCII.GetString(bytes, 0, i);
					}

					ReceivedItem handler = al;
					try
					{
						handler(data);
					}
					catch(NullReferenceException)
					{
						if(handler != null)
							throw;
						//listening on a port, but no program is listening for the result
						//eat exception
					}
					}
					catch(IOException)
					{
						//connection dropped by the peer, wait for the next one
					}
					finally
					{
						client.Close();
					}

				}
			}
			catch(SocketException)
			{
				//throws by the server.stop() command within our thread.abort
				//eat the exception
			}
		}
	}
}
