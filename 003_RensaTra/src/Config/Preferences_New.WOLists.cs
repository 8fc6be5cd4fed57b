/*
 * The preferences' W/O lists and time clock setup, hosted with 006's controls: the W/O & R/O statuses
 * (WO/SetupStatus, WO_Status: a "Completed" type completes an order), the custom item statuses
 * (Prefs_SmallList, WO_Item_Status), the sign-offs (Prefs_Signoff_Setup, Options_Signoffs), the time
 * clock job codes (Prefs_SmallList2, TimeClock_JobCodes) with the location's job code options (Options)
 * and the time clock log of every location (Options_All.tclock_logging); on a "Log Book" tab the location's
 * log book statements (Prefs_SmallList2, Options_LogBook_Statements), on a "Billing Info" tab its W/O and
 * R/O rates (Prefs_SmallList_Num, Options_Rates by is_ro), on a "Departments" tab its W/O departments
 * (Prefs_SmallList, Options_WO_Departments) and P/O departments with their prefixes (Prefs_SmallList2,
 * Options_PO_Departments) with the location's option that P/O's are by department (Options.po_usedepartment).
 * The lists write as they are edited; the options are saved with the others when the screen closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Config
{
	public partial class Preferences_New
	{
		private TabPage tbWO_Lists;
		private BriroVia.WO.SetupStatus setupStatus1;
		private BriroVia.Preferences.Prefs_SmallList prefs_ItemStatus;
		private BriroVia.Preferences.Prefs_Signoff_Setup prefs_Signoffs;
		private TabPage tbTimeClock;
		private BriroVia.Preferences.Prefs_SmallList2 prefs_JobCodes;
		private CheckBox chkTClock_UseJobCodes;
		private CheckBox chkTClock_DefaultNoPrompt;
		private TextBox txtTClock_DefaultJobCode;
		private CheckBox chkTClock_Logging;
		private BriroVia.Preferences.Prefs_SmallList2 prefs_LBStatements;
		private BriroVia.Preferences.Prefs_SmallList_Num prefs_WORates;
		private BriroVia.Preferences.Prefs_SmallList_Num prefs_RORates;
		private BriroVia.Preferences.Prefs_SmallList prefs_WODepartments;
		private BriroVia.Preferences.Prefs_SmallList2 prefs_PODepartments;
		private CheckBox chkPO_UseDepartment;

		/// <summary>A tab of lists, after the tabs there are.</summary>
		private FlowLayoutPanel NewListsTab(string Text)
		{
			TabPage tb = new TabPage(Text);
			FlowLayoutPanel lists = new FlowLayoutPanel();
			lists.Dock = DockStyle.Fill;
			lists.AutoScroll = true;
			tb.Controls.Add(lists);
			tabControl1.TabPages.Add(tb);
			return lists;
		}

		/// <summary>The location's return to service statements (name and text).</summary>
		private void LoadLogBookTab()
		{
			prefs_LBStatements = new BriroVia.Preferences.Prefs_SmallList2();
			NewListsTab("Log Book").Controls.Add(prefs_LBStatements);
			prefs_LBStatements.Initialize(mySettings.dbString, "Options_LogBook_Statements", "name", "statement", "Name", "Statement", "Log Book Statements", mySettings.glb_LocNow);
		}

		/// <summary>The location's rates a W/O or R/O picks (for every company of the location), where creating a W/O sends the user to set them up.</summary>
		private void LoadWORORates()
		{
			prefs_WORates = new BriroVia.Preferences.Prefs_SmallList_Num();
			prefs_RORates = new BriroVia.Preferences.Prefs_SmallList_Num();
			NewListsTab("Billing Info").Controls.AddRange(new Control[] { prefs_WORates, prefs_RORates });
			prefs_WORates.Set_Extra_Filter("is_ro", "0", "is_ro = 0");
			prefs_RORates.Set_Extra_Filter("is_ro", "1", "is_ro = 1");
			prefs_WORates.Initialize(mySettings.dbString, "Options_Rates", "name", "rate", "Rate Name", "Rate / Hr.", "W/O Rates", mySettings.glb_LocNow);
			prefs_RORates.Initialize(mySettings.dbString, "Options_Rates", "name", "rate", "Rate Name", "Rate / Hr.", "R/O Rates", mySettings.glb_LocNow);
		}

		/// <summary>The location's departments: those W/O items and charges are booked to (and an aircraft's contract rates are by), those P/O's are made for.</summary>
		private void LoadDepartments()
		{
			prefs_WODepartments = new BriroVia.Preferences.Prefs_SmallList();
			prefs_PODepartments = new BriroVia.Preferences.Prefs_SmallList2();
			chkPO_UseDepartment = new CheckBox();
			chkPO_UseDepartment.Text = "P/O's are by department (P/O Totals of one department)";
			chkPO_UseDepartment.AutoSize = true;
			NewListsTab("Departments").Controls.AddRange(new Control[] { prefs_WODepartments, prefs_PODepartments, chkPO_UseDepartment });
			prefs_WODepartments.Initialize(mySettings.dbString, "Options_WO_Departments", "name", "Department", "W/O Departments", mySettings.glb_LocNow);
			prefs_PODepartments.Initialize(mySettings.dbString, "Options_PO_Departments", "department_name", "prefix", "Department", "Prefix", "P/O Departments", mySettings.glb_LocNow);
			DataRow o = myOptions.GetActualDataTable().Rows[0];
			chkPO_UseDepartment.Checked = Convert.ToBoolean(o["po_usedepartment"]);
			chkPO_UseDepartment.CheckedChanged += delegate { o["po_usedepartment"] = chkPO_UseDepartment.Checked; myOptions.IsDirty = true; };
		}

		private void LoadWOLists()
		{
			tbWO_Lists = new TabPage("W/O Lists");
			FlowLayoutPanel lists = new FlowLayoutPanel();
			lists.Dock = DockStyle.Fill;
			lists.AutoScroll = true;
			setupStatus1 = new BriroVia.WO.SetupStatus();
			prefs_ItemStatus = new BriroVia.Preferences.Prefs_SmallList();
			prefs_Signoffs = new BriroVia.Preferences.Prefs_Signoff_Setup();
			lists.Controls.AddRange(new Control[] { setupStatus1, prefs_ItemStatus, prefs_Signoffs });
			tbWO_Lists.Controls.Add(lists);
			tabControl1.TabPages.Add(tbWO_Lists);

			tbTimeClock = new TabPage("Time Clock");
			TableLayoutPanel tc = NewTabPanel(tbTimeClock);
			prefs_JobCodes = new BriroVia.Preferences.Prefs_SmallList2();
			chkTClock_UseJobCodes = new CheckBox();
			chkTClock_DefaultNoPrompt = new CheckBox();
			txtTClock_DefaultJobCode = new TextBox();
			chkTClock_Logging = new CheckBox();
			AddRow(tc, null, "", chkTClock_UseJobCodes);
			chkTClock_UseJobCodes.Text = "Use job codes on time clock entries";
			AddRow(tc, null, "", chkTClock_DefaultNoPrompt);
			chkTClock_DefaultNoPrompt.Text = "Use the default job code without asking";
			AddRow(tc, new Label(), "Default job code", txtTClock_DefaultJobCode);
			AddRow(tc, null, "", chkTClock_Logging);
			chkTClock_Logging.Text = "Log every time clock log-in and log-out (all locations)";
			AddRow(tc, null, "", prefs_JobCodes);
			prefs_JobCodes.Width = prefs_JobCodes.PreferredSize.Width;
			tabControl1.TabPages.Add(tbTimeClock);

			setupStatus1.Initialize(mySettings.dbString);
			setupStatus1.LoadList();
			prefs_ItemStatus.Initialize(mySettings.dbString, "WO_Item_Status", "status", "Item Status", "Custom Item Statuses");
			prefs_ItemStatus.Inserted_Value += delegate { LoadSignoffs(); };
			prefs_ItemStatus.Deleted_ValueString += delegate { LoadSignoffs(); };
			LoadSignoffs();
			prefs_JobCodes.Initialize(mySettings.dbString, "TimeClock_JobCodes", "job_code", "descrip", "Job Code", "Description", "Time Clock Job Codes");

			DataRow o = myOptions.GetActualDataTable().Rows[0];
			chkTClock_UseJobCodes.Checked = Convert.ToBoolean(o["timeclock_usejobcodes"]);
			chkTClock_DefaultNoPrompt.Checked = Convert.ToBoolean(o["timeclock_entries_defaultandnoprompt"]);
			txtTClock_DefaultJobCode.Text = o["timeclock_defaultjobcode"].ToString();
			chkTClock_Logging.Checked = Convert.ToBoolean(myOptions_All.GetActualDataTable().Rows[0]["tclock_logging"]);
			chkTClock_UseJobCodes.CheckedChanged += delegate { o["timeclock_usejobcodes"] = chkTClock_UseJobCodes.Checked; myOptions.IsDirty = true; };
			chkTClock_DefaultNoPrompt.CheckedChanged += delegate { o["timeclock_entries_defaultandnoprompt"] = chkTClock_DefaultNoPrompt.Checked; myOptions.IsDirty = true; };
			txtTClock_DefaultJobCode.TextChanged += delegate { o["timeclock_defaultjobcode"] = txtTClock_DefaultJobCode.Text; myOptions.IsDirty = true; };
			chkTClock_Logging.CheckedChanged += delegate { myOptions_All.GetActualDataTable().Rows[0]["tclock_logging"] = chkTClock_Logging.Checked; myOptions_All.IsDirty = true; };
			this.FormClosing += delegate { setupStatus1.Save(); };
		}

		/// <summary>The sign-offs with the item statuses a sign-off may set (as the W/O screen lists them).</summary>
		private void LoadSignoffs()
		{
			DataTable st = new DataTable();
			st.Columns.Add("status", typeof(string));
			foreach (string s in new string[] { "", "Open", "Insp. Required" })
				st.Rows.Add(s);
			foreach (DataRow r in EBisLib.Records.WO.Estimate.ListCustomItemStatus(mySettings.dbString).Rows)
				st.Rows.Add(r[0].ToString());
			foreach (string s in new string[] { "Finished", "Rejected", "Continued" })
				st.Rows.Add(s);
			prefs_Signoffs.Initialize(mySettings.dbString, st);
		}
	}
}
