/*
 * Opens an EBisFiles folder on the drive root of the configured pictures location through the
 * shell, and shows a message box if that fails.
 */
using System;

namespace RensaTra.MultiUse
{
	class GotoFolder
	{
		#region Public

		public static void Goto(string dbString, string folderIdent, long ID)
		{
			// folderIdent and ID are joined with no separator, so "Job" and 42 give a path ending
			// in \EBisFiles\Job42.
			string s = System.IO.Directory.GetDirectoryRoot(LanraRel.Config.Options_All.Get_PicsLocation(dbString)) + @"\EBisFiles\" + folderIdent + ID.ToString();
			try
			{
				System.Diagnostics.Process.Start (s);
			}
			catch (Exception err)
			{
				System.Windows.Forms.MessageBox.Show("The path \"" + s + "\" could not be loaded.\r\n\r\n" + err.Message);
			}
		}
		#endregion
	}
}
