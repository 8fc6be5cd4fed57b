/*
 * The main window's commands of the configuration and admin screens: the admin menu and the
 * preferences (one instance each, built on first use), the change of location and of the company name in use, and the
 * two session switches of the File menu (currency conversion, manufacturer part numbers).
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using LanraRel.Config;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region Admin menu
		private void c1ShowAdmin_Click(object sender, ClickEventArgs e)
		{
			if (myFrm_Admin == null)
			{
				myFrm_Admin = new RensaTra.Admin.AdminMain(mySettings);
				myFrm_Admin.Closed += new EventHandler(myFrm_Admin_Closed);
				myFrm_Admin.MdiParent = this;
			}
			myFrm_Admin.Show();
			myFrm_Admin.Select();
			myFrm_Admin.Focus();
		}

		private void myFrm_Admin_Closed(object sender, EventArgs e)
		{
			if (myFrm_Admin != null)
			{
				myFrm_Admin.Closed -= new EventHandler(myFrm_Admin_Closed);
				myFrm_Admin = null;
			}
		}
		#endregion

		#region Change location
		private void c1ChangeLocation_Click(object sender, ClickEventArgs e)
		{
			DataTable dt = Company_MLocations.ListAllCompanies(mySettings.dbString);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "No locations are set up.", "Change Location", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ArrayList widths = new ArrayList(new object[] { 50, 50 });
			string loc = ObreRa.MultiUse.EnterName_FromC1Flex.ShowScreen("Change Location",
				"Now at: " + mySettings.glb_LocNow, dt, true, 0, widths);
			if (loc == null || loc == "" || loc == mySettings.glb_LocNow)
				return;
			ChangeLocation(loc);
		}

		/// <summary>Works at location LocationID from now on: its company, licence and options.</summary>
		private void ChangeLocation(string LocationID)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				mySettings.glb_LocNow = LocationID;
				CompanyInfo comp = new CompanyInfo(mySettings.dbString);
				comp.Load(LocationID);
				mySettings.MainCompany = comp.CompanyName;
				mySettings.UsingCompany = mySettings.MainCompany;
				mySettings.UsingCompany_ForReports = mySettings.MainCompany;
				VersionAccess(true, false, LocationID);
				LoadOptionSettings();
				Menu_SetAccess(mySettings.strUserName);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Different company / division
		private void c1UseDifferentComp_Click(object sender, ClickEventArgs e)
		{
			string comp = SelectCompany("Use Different Company Name", mySettings.UsingCompany);
			if (comp != "")
				mySettings.UsingCompany = comp;
		}

		private void c1UseDivision_Click(object sender, ClickEventArgs e)
		{
			string comp = SelectCompany("Use Different Division", mySettings.UsingCompany_ForReports);
			if (comp != "")
				mySettings.UsingCompany_ForReports = comp;
		}

		/// <summary>The main company or one of the names set up under it; empty when none was chosen.</summary>
		private string SelectCompany(string Title, string Current)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Company", typeof(string));
			dt.Rows.Add(new object[] { mySettings.MainCompany });
			foreach (object name in Company_MCompanies.ListAllCompanies_ForMain(mySettings.dbString, mySettings.MainCompany))
				dt.Rows.Add(new object[] { name.ToString() });
			string comp = ObreRa.MultiUse.EnterName_FromC1Flex.ShowScreen(Title, "Now using: " + Current,
				dt, true, 0, new ArrayList(new object[] { 100 }));
			return comp ?? "";
		}
		#endregion

		#region Preferences
		private void c1Prefs_Click(object sender, ClickEventArgs e)
		{
			if (myFrm_PrefsNew == null)
			{
				myFrm_PrefsNew = new RensaTra.Config.Preferences_New(this);
				myFrm_PrefsNew.Closed += new EventHandler(myFrm_PrefsNew_Closed);
				myFrm_PrefsNew.MdiParent = this;
			}
			myFrm_PrefsNew.Show();
			myFrm_PrefsNew.Select();
			myFrm_PrefsNew.Focus();
		}

		private void myFrm_PrefsNew_Closed(object sender, EventArgs e)
		{
			if (myFrm_PrefsNew != null)
			{
				myFrm_PrefsNew.Closed -= new EventHandler(myFrm_PrefsNew_Closed);
				myFrm_PrefsNew = null;
				// the options saved there (as "use job codes") and the job codes set up there reach the time clock at once
				LoadOptionSettings();
				mySettings.dtJobCodes = null;
				LoadJobCodes();
			}
		}
		#endregion

		#region Session switches
		private void c1CurrencyConversion_CheckedChanged(object sender, CheckedChangedEventArgs e)
		{
			mySettings.CurrencyConvertedIsActive = c1CurrencyConversion.Checked;
		}

		private void c1CurrencyConversion_Click(object sender, ClickEventArgs e)
		{
			// CheckAutoToggle flips the check; CheckedChanged keeps the setting.
		}

		private void c1DefaultManufPart_CheckedChanged(object sender, CheckedChangedEventArgs e)
		{
			mySettings.Parts_User_DefaultToManufact_PartNum = c1DefaultManufPart.Checked;
		}

		private void c1DefaultManufPart_Click(object sender, ClickEventArgs e)
		{
			// CheckAutoToggle flips the check; CheckedChanged keeps the setting.
		}
		#endregion

		#region Automatic part pricing, accounting integration log, on the job training reports
		private void c1AutoPartPricing_Click(object sender, ClickEventArgs e)
		{
			RensaTra.Config.AutoPartPricing frm = new RensaTra.Config.AutoPartPricing(mySettings, false);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void c1AutoMatrixOnline_Click(object sender, ClickEventArgs e)
		{
			RensaTra.Config.AutoPartPricing frm = new RensaTra.Config.AutoPartPricing(mySettings, true);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void c1AccountingLog_Click(object sender, ClickEventArgs e)
		{
			if (mySMALog == null)
			{
				mySMALog = new RensaTra.Accounting.SBA_Log(mySettings);
				mySMALog.Closed += new EventHandler(mySMALog_Closed);
				mySMALog.MdiParent = this;
			}
			mySMALog.Show();
			mySMALog.Select();
			mySMALog.Focus();
		}

		private void mySMALog_Closed(object sender, EventArgs e)
		{
			if (mySMALog != null)
			{
				mySMALog.Closed -= new EventHandler(mySMALog_Closed);
				mySMALog = null;
			}
		}

		private void c1OTJReports_Click(object sender, ClickEventArgs e)
		{
			RensaTra.WO.Reports.OnTheJobReport frm = new RensaTra.WO.Reports.OnTheJobReport(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
		}
		#endregion

		#region Commands whose screens no file holds (see the README)
		// Options > Background Options: only the delegate UpdatedBackdrop is named, no screen or stored backdrop
		private void c1Background_Click(object sender, ClickEventArgs e) { }
		// hidden Configure Online Options: no file holds a screen or the options it would set
		private void c1OnlineOptions_Click(object sender, ClickEventArgs e) { }
		// hidden Debug > Debug Test: its code does not say what it does
		private void c1DebugTest_Click(object sender, ClickEventArgs e) { }
		#endregion
	}
}
