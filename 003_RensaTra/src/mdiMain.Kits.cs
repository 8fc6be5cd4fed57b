/*
 * The main window's View > Labor Kits and Parts Kits: the open screen (OpenKit) chooses or creates a
 * kit, which opens in its edit screen inside the main window (one at a time of each kind); the parts kit
 * analyzer opens from the parts kits' open screen.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;
using RensaTra.Kits;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region Labor Kits
		/// <summary>
		/// Clicking View &gt; Labor Kits or Parts Kits opens a modal open screen, whose events
		/// either create a kit and then open it or open an existing kit in an edit window inside
		/// the main window. One labor and one parts edit window are kept in fields, and opening a
		/// kit first closes the window of that kind already open. Each edit window can bring back
		/// the open screen for its kind, after a delete or to open another kit. The parts kit
		/// analyzer is a single window reused across requests; each Closed handler unhooks its
		/// events so the next request builds a new window.
		/// </summary>
		private void c1LaborKits_Click(object sender, ClickEventArgs e)
		{
			ShowOpenKit(KitType.Labor);
		}

		/// <summary>The open screen of labor or parts kits, as a dialog; what it raises opens or creates the kit.</summary>
		private void ShowOpenKit(KitType type)
		{
			// ShowDialog blocks until the open screen closes, so every event it raises runs while
			// it is still open, and Dispose follows at once.
			OpenKit f = new OpenKit(mySettings, type);
			f.Labor_Kit_Open += new LaborKit_Open(LaborKit_Open);
			f.Labor_Kit_Create += new LaborKit_Create(LaborKit_Create);
			f.Parts_Kit_Open += new PartsKit_Open(PartsKit_Open);
			f.Parts_Kit_Create += new PartsKit_Create(PartsKit_Create);
			f.Parts_Kit_OpenAnalyzer += new PartsKit_OpenAnalyzer(PartsKit_OpenAnalyzer);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void LaborKit_Create(string KitName)
		{
			// The kit is created first, then opened by the same path as a kit chosen from the
			// list.
			EBisLib.Records.Kits.LaborKits.CreateKit(mySettings.dbString, KitName);
			LaborKit_Open(KitName);
		}

		private void LaborKit_Open(string KitName)
		{
			// This keeps a single labor edit window: an open one is closed before the field is
			// given the new window.
			if (myLKitEdit != null)
			{
				myLKitEdit.Close();
			}
			myLKitEdit = new RensaTra.Kits.Labor.EditKit(mySettings, KitName);
			myLKitEdit.Closed += new EventHandler(myLKitEdit_Closed);
			// After a delete, or to open another kit, the edit window brings back the open screen
			// of labor kits.
			myLKitEdit.LoadOpenScreenAfterDelete += new RensaTra.Kits.Labor.LaborKit_LoadOpenScreenAfterDelete(LaborKit_OpenScreen);
			myLKitEdit.OpenAnotherKit += new RensaTra.Kits.Labor.LaborKit_OpenAnotherKit(LaborKit_OpenScreen);
			myLKitEdit.MdiParent = this;
			myLKitEdit.Show();
			myLKitEdit.Select();
			myLKitEdit.Focus();
		}

		private void LaborKit_OpenScreen()
		{
			ShowOpenKit(KitType.Labor);
		}

		private void myLKitEdit_Closed(object sender, EventArgs e)
		{
			// The window is taken from sender rather than from the field, so it unhooks itself
			// even when the field already holds a newer window.
			RensaTra.Kits.Labor.EditKit f = (RensaTra.Kits.Labor.EditKit)sender;
			f.Closed -= new EventHandler(myLKitEdit_Closed);
			f.LoadOpenScreenAfterDelete -= new RensaTra.Kits.Labor.LaborKit_LoadOpenScreenAfterDelete(LaborKit_OpenScreen);
			f.OpenAnotherKit -= new RensaTra.Kits.Labor.LaborKit_OpenAnotherKit(LaborKit_OpenScreen);
			// The field is cleared only while it still refers to this window, so a newer window
			// stored there is kept.
			if (myLKitEdit == f)
			{
				myLKitEdit = null;
			}
		}
		#endregion

		#region Parts Kits
		private void c1PartsKits_Click(object sender, ClickEventArgs e)
		{
			ShowOpenKit(KitType.Parts);
		}

		private void PartsKit_Create(string KitName)
		{
			// Unlike labor kits, a parts kit is created with the user's name as well.
			EBisLib.Records.Kits.PartsKits.CreateKit(mySettings.dbString, KitName, mySettings.strUserName);
			PartsKit_Open(KitName);
		}

		private void PartsKit_Open(string KitName)
		{
			if (myPKitEdit != null)
			{
				myPKitEdit.Close();
			}
			myPKitEdit = new RensaTra.Kits.Parts.EditKit(mySettings, KitName);
			myPKitEdit.Closed += new EventHandler(myPKitEdit_Closed);
			myPKitEdit.LoadOpenScreenAfterDelete += new RensaTra.Kits.Parts.PartsKit_LoadOpenScreenAfterDelete(PartsKit_OpenScreen);
			myPKitEdit.OpenAnotherKit += new RensaTra.Kits.Parts.PartsKit_OpenAnotherKit(PartsKit_OpenScreen);
			myPKitEdit.MdiParent = this;
			myPKitEdit.Show();
			myPKitEdit.Select();
			myPKitEdit.Focus();
		}

		private void PartsKit_OpenScreen()
		{
			ShowOpenKit(KitType.Parts);
		}

		private void myPKitEdit_Closed(object sender, EventArgs e)
		{
			RensaTra.Kits.Parts.EditKit f = (RensaTra.Kits.Parts.EditKit)sender;
			f.Closed -= new EventHandler(myPKitEdit_Closed);
			f.LoadOpenScreenAfterDelete -= new RensaTra.Kits.Parts.PartsKit_LoadOpenScreenAfterDelete(PartsKit_OpenScreen);
			f.OpenAnotherKit -= new RensaTra.Kits.Parts.PartsKit_OpenAnotherKit(PartsKit_OpenScreen);
			if (myPKitEdit == f)
			{
				myPKitEdit = null;
			}
		}

		private void PartsKit_OpenAnalyzer()
		{
			// A second request for the analyzer brings the same window forward instead of building
			// another.
			if (myPKitAnalyzer == null)
			{
				myPKitAnalyzer = new RensaTra.Kits.Parts.PartAnalyzer(mySettings, false);
				myPKitAnalyzer.Closed += new EventHandler(myPKitAnalyzer_Closed);
				myPKitAnalyzer.MdiParent = this;
			}
			myPKitAnalyzer.Show();
			myPKitAnalyzer.Select();
			myPKitAnalyzer.Focus();
		}

		private void myPKitAnalyzer_Closed(object sender, EventArgs e)
		{
			if (myPKitAnalyzer != null)
			{
				myPKitAnalyzer.Closed -= new EventHandler(myPKitAnalyzer_Closed);
				myPKitAnalyzer = null;
			}
		}
		#endregion
	}
}
