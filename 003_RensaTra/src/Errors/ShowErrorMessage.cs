/*
 * Turns an error's text and stack trace into a message box for the user. A message looked up by
 * the error text is shown first if one exists; otherwise a fixed chain of text and stack-trace
 * matches picks a canned explanation, and the first match shows its box and returns. When none
 * match, a check of the application version against the database version may explain the error
 * instead. Only if that shows nothing does the general error dialog open with the raw text, stack
 * trace and identifier.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Errors
{
	public class ShowErrorMessage
	{
		public ShowErrorMessage()
		{

		}

		/// <summary>
		/// ErrNum carries the error text itself, and most checks search inside it with IndexOf, so
		/// a phrase found anywhere in a longer message counts. Earlier checks win, so moving one
		/// changes which message appears.
		/// </summary>
		public static void ShowProperMessage(string ErrNum, string IdentifierInfo, string StackTrace)
		{
			string tMessage = "";

			// Any non-empty result is shown with IdentifierInfo as the caption, and no other check
			// runs.
			tMessage = EBisLib.Messages.ErrorMessages.GetErrorMessage(ErrNum,true);

			if (tMessage != "")
			{
				MessageBox.Show(tMessage,IdentifierInfo,MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		
			// This message ends the method silently, with no box and no dialog.
			if(ErrNum.IndexOf("'0' is not a valid value for 'value'. 'value' should be between 'minimum' and 'maximum'.") != -1 ) return;
			
			// The prefix and its colon are stripped before display, so "sec102poapprove:Not
			// allowed" shows as "Not allowed".
			if (ErrNum.IndexOf("sec102poapprove")!= -1)
			{
				MessageBox.Show(ErrNum.Replace("sec102poapprove:",""));
				return;
			}

			if (ErrNum == "This part is a kit on the OTC invoice.")
			{
				MessageBox.Show(ErrNum);
				return;
			}

			// Only an empty or whitespace-only error text qualifies, and only when the stack trace
			// shows the failure inside a data reader's Read.
			if (ErrNum.Trim() == "" && StackTrace.IndexOf("at System.Data.SqlClient.SqlDataReader.Read") != -1)
			{
				MessageBox.Show("Please have your system administrator check the server\'s hard drive for space and integrity.  This operation could not be completed.");
				return;
			}

			// This check and the next both need the null-reference text plus a specific frame in
			// the stack trace; the same text with any other trace falls through to later checks.
			if (ErrNum.IndexOf("Object reference not set to an instance of an object.") != -1 && StackTrace.IndexOf("at C1.Win.C1Command.MenuPopup.OnPaint") != -1)
			{
				MessageBox.Show("Please try the operation again in a few seconds.");
				return;
			}

			if (ErrNum.IndexOf("Object reference not set to an instance of an object.") != -1 && StackTrace.IndexOf("at C1.Win.C1FlexGrid.C1FlexGridBase.get_Styles()") != -1)
			{
				MessageBox.Show("Please try the operation again in a few seconds.  If the problem persists, please restart EBis.  The common reason for this error is low system resources.");
				return;
			}

			if (ErrNum.IndexOf("MSDTC on server") != -1)
			{
				MessageBox.Show("The \'Distributed Transaction Coordinator\' service must be activated\r\non the server in order for the integration to work.\r\n\r\nPlease activate this service and try again.");
				return;
			}

			if (ErrNum == "Cannot find table 0.")
			{
				MessageBox.Show("The database record could not be found.  Please re-load this screen and try again.");
				return;
			}

			if (ErrNum.IndexOf("Invalid parameter used.") != -1 && StackTrace.IndexOf("System.Drawing.Graphics.GetHdc()") != -1)
			{
				MessageBox.Show("An error occurred when trying to display a graphic on the screen.  The common reason for this error is low system resources.  Please restart EBis and or your computer if problems persist.");
				return;
			}

			// The second test already covers the first, since any text holding the longer phrase
			// also holds "was deadlocked on".
			if (ErrNum.IndexOf("was deadlocked on lock resources with another process") != -1 ||
				ErrNum.IndexOf("was deadlocked on") != -1		)
			{
				MessageBox.Show("The transaction could not be completed because the server was too busy.  Please try again in a few seconds.");
				return;
			}

			if (ErrNum.IndexOf("Subquery returned more than 1 value.") != -1 && StackTrace.IndexOf("TimeClock_Report") != -1)
			{
				MessageBox.Show("An error occurred when running the time clock report.  Please make sure all entries are valid from the Admin Menu > Data Admin Menu > Time Clock Adjustment > (pick username) > Bad Entries button and try again.");
				return;
			}

			// Lower-casing lets this match "concurrency" in any casing; this box uses
			// IdentifierInfo as its caption.
			if (ErrNum.ToLower().IndexOf("concurrency") != -1)
			{
				MessageBox.Show("The record was recently updated by another user.  Any changes you made will not be saved.\r\n\r\nPlease close the screen with this record, re-open it to load the newest changes, and try again.", IdentifierInfo);
				return;
			}

			// The raw error text is appended after the checklist so the real cause stays visible.
			if (ErrNum.ToLower().IndexOf("a network-related or instance-specific error occurred while establishing a connection") != -1)
			{
				MessageBox.Show("A network related error has occurred.  Please make sure:\r\n1. There is a valid connection to the server.\r\n2. The firewall on the CLIENT machine is OFF or properly configured for SQL.\r\n3. The firewall on the SERVER machine is OFF or properly configured for SQL.\r\n4. Remote connections are enabled for SQL.\r\n\r\n[Actual Error]\r\n" + ErrNum);
				return;
			}

			// Stays false if the version check throws, because the empty catch swallows it, so the
			// general dialog still opens.
			bool ShownMsg = false;

			RensaTra.Help.CheckVersionEnum cve;
			
			try
			{
				cve = RensaTra.Help.CheckVersion.IsVersionOK(Application.StartupPath);

				// The database-upgrade box appears when the check flags an update or when the
				// error mentions a missing column in either matched phrasing, even if the versions
				// agree.
				if (cve.Needs_UpdateDB == true || ErrNum.IndexOf("Cannot find column") != -1 || ErrNum.IndexOf("Kan de kolom") != -1)  
				{
					ShownMsg = true;

					MessageBox.Show("The EBis database structure has not been updated.\r\n\r\nPlease close EBis, go to the server computer\'s c:\\Program Files\\EBis 3 folder, and run the UpgradeDB3.exe application.\r\n\r\nIf the UpgradeDB3 application does not start, please make sure that the Microsoft .NET Framework 2.0 is installed on the server and try again." + "\r\n" 
						+ "\r\n[Additional Information]"
						+ "\r\nDB Version: " 			+ cve.DB_Version.ToString()
						+ "\r\nApplication Version: " + cve.UI_Version.ToString() 
						+ "\r\n\r\n[Error]\r\n" 			+ ErrNum
						, "Old Database Version - Run UpgradeDB3.exe on Server");
				}
				else if (cve.UI_Version < cve.DB_Version)
				{
					// Reached only when no update is flagged and no column error matched; for
					// example, application version 5 against database version 6 means this client
					// is older.
					ShownMsg = true;
                    MessageBox.Show("It appears that you are using an outdated version of EBis.\r\n\r\nThe database is version " + cve.DB_Version.ToString()
						+ ".  You are using version " + cve.UI_Version.ToString() 
						+ ".\r\n\r\nIf you continue to use this version, you may experience errors or corrupt your database.\r\n\r\nPlease follow the instructions below to upgrade EBis:\r\n\r\nClose EBis.\r\nGo to the c:\\Program Files\\EBis 3 Client folder.\r\nDelete the \"RensaTra.exe\" file.\r\nThen double-click on the AppLauncher.exe file.\r\nThis will copy the newest files over from the server.\r\nIf you get an error, check your network connection, ensuring that the client computer is connecting to the server correctly to find the newest version of EBis,\r\nand make sure the newest version does indeed exist in the location on the server.\r\n\r\nFor setup information, go to: http://www.vendor.example/support/setup.jpg\r\n\r\n[Error]\r\n"
						+ ErrNum, "WARNING: Possible INCORRECT version of EBis being used!!!");			
				}
			}
			catch (Exception)
			{
			}
			
			// HandleErrors takes text, stack trace, then identifier, an order unlike this
			// method's; ShowDialog blocks until the user closes it, and then it is disposed.
			if (ShownMsg != true)
			{
				RensaTra.Errors.HandleErrors he = new RensaTra.Errors.HandleErrors(ErrNum,StackTrace,IdentifierInfo);
				he.ShowDialog();
				he.Dispose();
				he = null;
			}
		}
	}
}
