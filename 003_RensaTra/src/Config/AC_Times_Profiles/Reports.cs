/*
 * Report defaults of the time profiles (Manage Aircraft Time Profiles > report defaults): for every
 * reading of every profile, the reports it prints on (AC_Times_Profiles_Items.reports, names
 * separated by "|", read by Aircraft_Times_Profiles.GetReadingsForReport). Changes are written
 * when the window closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records.Customers;

namespace RensaTra.Config.AC_Times_Profiles
{
	public class Reports : System.Windows.Forms.Form
	{
		/// <summary>The reports that print an aircraft's times through a profile.</summary>
		private static readonly string[] ReportNames = { "Maintenance Printout", "Discrepancy Action Report", "Discrepancy List", "Service List" };

		private Settings mySettings;
		private DataGridView grdReadings;
		/// <summary>
		/// One row per reading: a hidden id, the profile and reading names, and a check column per
		/// report.
		/// </summary>
		private DataTable dtReadings;

		public Reports(Settings settings)
		{
			mySettings = settings;
			this.Text = "Time Profiles - Reports";
			this.Name = "AC_Times_Profiles_Reports";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(700, 360);

			dtReadings = new DataTable("readings");
			dtReadings.Columns.Add("id", typeof(long));
			dtReadings.Columns.Add("Profile", typeof(string));
			dtReadings.Columns.Add("Reading", typeof(string));
			foreach (string r in ReportNames)
				dtReadings.Columns.Add(r, typeof(bool));
			foreach (DataRow dr in Aircraft_Times_Profiles.Readings_ListAll(mySettings.dbString).Rows)
			{
				DataRow n = dtReadings.NewRow();
				n["id"] = Convert.ToInt64(dr["id"]);
				n["Profile"] = dr["profile"].ToString();
				n["Reading"] = dr["reading_name"].ToString();
				foreach (string r in ReportNames)
					n[r] = ("|" + dr["reports"].ToString() + "|").IndexOf("|" + r + "|") != -1;
				dtReadings.Rows.Add(n);
			}
			// Marks every loaded row Unchanged so that only rows the user edits become Modified
			// and are written at close.
			dtReadings.AcceptChanges();

			grdReadings = new DataGridView();
			grdReadings.Name = "grdReadings";
			grdReadings.Dock = DockStyle.Fill;
			grdReadings.AllowUserToAddRows = false;
			grdReadings.AllowUserToDeleteRows = false;
			grdReadings.DataSource = dtReadings;
			this.Controls.Add(grdReadings);
			this.Load += new EventHandler(Reports_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(Reports_Closing);
		}

		/// <summary>
		/// Only the report check columns are left editable, and the id stays hidden.
		/// </summary>
		private void Reports_Load(object sender, EventArgs e)
		{
			grdReadings.Columns["id"].Visible = false;
			grdReadings.Columns["Profile"].ReadOnly = true;
			grdReadings.Columns["Reading"].ReadOnly = true;
		}

		private void Reports_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Commits the cell being edited so the last tick made is counted.
			grdReadings.EndEdit();
			foreach (DataRow dr in dtReadings.Rows)
			{
				// A box ticked and then cleared still leaves the row Modified, so it is written
				// back with its original value.
				if (dr.RowState != DataRowState.Modified) continue;
				string reports = "";
				foreach (string r in ReportNames)
					if (Convert.ToBoolean(dr[r])) reports += (reports == "" ? "" : "|") + r;
				Aircraft_Times_Profiles.Readings_SetReports(mySettings.dbString, Convert.ToInt64(dr["id"]), reports);
			}
		}
	}
}
