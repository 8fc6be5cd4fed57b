/*
 * The main window's listener for what the remote administrator (Admin > Remote Administrator) sends:
 * at the first login the program takes a port (PortInfo, table Users_Ports), listens on it
 * (CalvaTia.Com.Listen) and counts this computer with it (Users_IPs_Computers); the session's
 * Users_IPs record carries the same port. A message (CalvaTia.Com.EBisMsg, the XML of its DataSet)
 * of type Message_Warning is shown to the user; ShutDownEBis closes EBis without asking. Closing the
 * program stops the listener and gives the port back.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace RensaTra
{
	public partial class mdiMain
	{
		/// <summary>Ports tried before giving up when those handed out are taken on this computer.</summary>
		private const int LISTEN_PORT_TRIES = 20;

		/// <summary>The port myListen listens on (0 until it listens).</summary>
		private int listenPort = 0;

		/// <summary>
		/// Takes a port that nothing on this computer uses yet, listens on it on every address of
		/// this computer and counts the computer with it. Runs once; the listener stays through
		/// log-outs until the program closes.
		/// </summary>
		private void StartListening()
		{
			if (bStartedListen)
			{
				return;
			}
			try
			{
				// a port that another program on this computer holds stays handed out until a free one is
				// found (else the next one handed out would be that port again), then it is given back
				System.Collections.Generic.List<int> taken = new System.Collections.Generic.List<int>();
				int port = PortInfo.GetAvailablePort(mySettings.dbString);
				while (port > 0 && new CalvaTia.Com.IsConnectionValid().IsValid("127.0.0.1", port))
				{
					taken.Add(port);
					port = taken.Count < LISTEN_PORT_TRIES ? PortInfo.GetAvailablePort(mySettings.dbString) : 0;
				}
				foreach (int p in taken)
				{
					PortInfo.RemovePort(mySettings.dbString, p);
				}
				if (port <= 0)
				{
					return;
				}

				myListen = new CalvaTia.Com.Listen(System.Net.IPAddress.Any.ToString(), port);
				myListen.Received_Item += new CalvaTia.Com.ReceivedItem(myListen_Received_Item);
				myListen.StartListen();
				listenPort = port;
				bStartedListen = true;
				this.Disposed += new EventHandler(mdiMain_Disposed_StopListen);
				ComputerInfo.AddToComputerCount(mySettings.dbString, listenPort);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>Stops listening, takes this computer from the count and gives the port back.</summary>
		private void StopListening()
		{
			if (!bStartedListen)
			{
				return;
			}
			myListen.StopListen();
			bStartedListen = false;
			ComputerInfo.RemoveFromComputerCount(mySettings.dbString, listenPort);
			PortInfo.RemovePort(mySettings.dbString, listenPort);
			listenPort = 0;
		}

		/// <summary>A window disposed without closing stops its listener too.</summary>
		private void mdiMain_Disposed_StopListen(object sender, EventArgs e)
		{
			if (bStartedListen)
			{
				myListen.StopListen();
				bStartedListen = false;
			}
		}

		/// <summary>
		/// Runs on the listener's thread with what was received: the EBisMsg DataSet, whose
		/// MessageType table holds the type's number. What it cannot read is dropped.
		/// </summary>
		private void myListen_Received_Item(string str)
		{
			try
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new StringReader(str));
				CalvaTia.Com.MessageType type = (CalvaTia.Com.MessageType)Convert.ToInt32(ds.Tables["MessageType"].Rows[0]["Type"]);
				if (type == CalvaTia.Com.MessageType.Message_Warning)
				{
					DataRow r = ds.Tables["Message_Warning"].Rows[0];
					this.BeginInvoke(new ShowEBisMessage(ShowMessage_Warning), new object[] { Convert.ToString(r["From"]), Convert.ToString(r["Timestamp"]), Convert.ToString(r["Message"]) });
				}
				else if (type == CalvaTia.Com.MessageType.ShutDownEBis)
				{
					this.BeginInvoke(new GeneralDelegate(ShutDownEBis_Remote));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>A message from the remote administrator, with who sent it and when.</summary>
		private void ShowMessage_Warning(string From, string TimeStamp, string Message)
		{
			string sent = TimeStamp;
			try
			{
				sent = XmlConvert.ToDateTime(TimeStamp, XmlDateTimeSerializationMode.Local).ToString("g");
			}
			catch (FormatException)
			{
			}
			MessageBox.Show(this, Message, "Message from " + From + " (" + sent + ")", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>The remote administrator's force shut down: EBis closes without asking.</summary>
		private void ShutDownEBis_Remote()
		{
			DoNotAskOnExit = true;
			Close();
		}
	}
}
