/*
 * Builds one of four time clock printouts for a date range and either previews it or prints it.
 * The constructor fills the report list. It also fills the employee list, putting a blank entry at
 * the top. Both buttons call MakeReport, which checks the choices and builds the report from the
 * matching time clock query. It also stores the caption in reportName for the preview. The
 * window's position is read on Load and saved on Closed, using the form's Name as the key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.TimeClock
{
	/// <summary>
	/// The time clock printouts: the log of log-ins and log-outs (of one employee or all) and the
	/// hours of one employee, over a date range, previewed or printed.
	/// </summary>
	public class TimeClock_Report : System.Windows.Forms.Form
	{
		/// <summary>
		/// MakeReport picks the report by comparing cmbReport.Text with these same constants, so
		/// each text is both a list item and its own switch key.
		/// </summary>
		private const string RPT_LOG = "Time Clock Log";
		private const string RPT_HOURS = "Hours Worked (One Employee)";
		private const string RPT_WORK = "Time Clock vs. Work (One Employee)";
		private const string RPT_TIME = "Time Comparison (One Employee)";

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbReport;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbEmployee;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtFrom;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dtTo;
		private System.Windows.Forms.Button cmdPreview;
		private System.Windows.Forms.Button cmdPrint;
		private Settings mySettings;
		/// <summary>The name of the report MakeReport made last (the preview's caption).</summary>
		private string reportName = "";

		public TimeClock_Report(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			cmbReport.Items.AddRange(new object[] { RPT_LOG, RPT_HOURS, RPT_WORK, RPT_TIME });
			// Selects the first report so that cmbReport.Text is never empty.
			cmbReport.SelectedIndex = 0;
			DataTable users = LanraRel.Config.Users.List_TimeClockUsers(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, false);
			// The blank row (id 0, empty username) is first in the list: for the log it means
			// every employee, and the other reports refuse it.
			DataRow all = users.NewRow();
			all["id"] = 0;
			all["username"] = "";
			users.Rows.InsertAt(all, 0);
			cmbEmployee.DisplayMember = "username";
			cmbEmployee.ValueMember = "id";
			// DisplayMember and ValueMember are set before DataSource, so the list binds to those
			// columns right away.
			cmbEmployee.DataSource = users;
			// Sets the default range to the last seven days, ending today.
			dtFrom.Value = DateTime.Today.AddDays(-7);
			dtTo.Value = DateTime.Today;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cmbReport = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbEmployee = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dtFrom = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.dtTo = new System.Windows.Forms.DateTimePicker();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(70, 16);
			this.label1.Text = "Report";
			this.cmbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReport.Location = new System.Drawing.Point(80, 8);
			this.cmbReport.Name = "cmbReport";
			this.cmbReport.Size = new System.Drawing.Size(220, 21);
			this.cmbReport.TabIndex = 0;
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Size = new System.Drawing.Size(70, 16);
			this.label2.Text = "Employee";
			this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEmployee.Location = new System.Drawing.Point(80, 36);
			this.cmbEmployee.Name = "cmbEmployee";
			this.cmbEmployee.Size = new System.Drawing.Size(220, 21);
			this.cmbEmployee.TabIndex = 1;
			this.label3.Location = new System.Drawing.Point(8, 68);
			this.label3.Size = new System.Drawing.Size(70, 16);
			this.label3.Text = "From";
			this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFrom.Location = new System.Drawing.Point(80, 64);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Size = new System.Drawing.Size(100, 21);
			this.dtFrom.TabIndex = 2;
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Size = new System.Drawing.Size(70, 16);
			this.label4.Text = "To";
			this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtTo.Location = new System.Drawing.Point(80, 92);
			this.dtTo.Name = "dtTo";
			this.dtTo.Size = new System.Drawing.Size(100, 21);
			this.dtTo.TabIndex = 3;
			this.cmdPreview.Location = new System.Drawing.Point(144, 124);
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.Size = new System.Drawing.Size(75, 23);
			this.cmdPreview.TabIndex = 4;
			this.cmdPreview.Text = "Pre&view";
			this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
			this.cmdPrint.Location = new System.Drawing.Point(225, 124);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(75, 23);
			this.cmdPrint.TabIndex = 5;
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			this.ClientSize = new System.Drawing.Size(310, 156);
			this.Controls.AddRange(new Control[] { this.label1, this.cmbReport, this.label2, this.cmbEmployee, this.label3, this.dtFrom, this.label4, this.dtTo, this.cmdPreview, this.cmdPrint });
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "TClockReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Time Clock Logs";
			this.Load += new System.EventHandler(this.TimeClock_Report_Load);
			this.Closed += new System.EventHandler(this.TimeClock_Report_Closed);
			this.ResumeLayout(false);
		}

		private void TimeClock_Report_Load(object sender, EventArgs e)
		{
			// StartPosition is Manual, so the saved Left and Top position the form.
			int[] pos = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = pos[0];
			this.Top = pos[1];
		}

		private void TimeClock_Report_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		private void cmdPreview_Click(object sender, EventArgs e)
		{
			DataDynamics.ActiveReports.ActiveReport rpt = MakeReport();
			if (rpt != null) RensaTra.Reports.ShowReport.Show(rpt, this, reportName);
		}

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			DataDynamics.ActiveReports.ActiveReport rpt = MakeReport();
			if (rpt != null)
			{
				// Run lays out the report so that its Document has pages to print.
				rpt.Run();
				rpt.Document.Print(true, false);
			}
		}

		/// <summary>The chosen report over the chosen dates; null (after a message) when it cannot be made.</summary>
		public DataDynamics.ActiveReports.ActiveReport MakeReport()
		{
			// Only the dates are compared, so a one-day range (From equal to To) is allowed.
			if (dtTo.Value.Date < dtFrom.Value.Date)
			{
				MessageBox.Show(this, "Please enter a valid date range.");
				return null;
			}
			// This is the display text, so the blank row yields "" and the log lists every
			// employee.
			string employee = cmbEmployee.Text;
			string range = dtFrom.Value.ToShortDateString() + " - " + dtTo.Value.ToShortDateString();
			DataDynamics.ActiveReports.ActiveReport rpt;
			if (cmbReport.Text == RPT_LOG)
			{
				// The title is the report name plus the range, with the employee in parentheses
				// only when one is chosen.
				EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, RPT_LOG + " " + range + (employee == "" ? "" : " (" + employee + ")"));
				rpt = new RendaFen.TimeClock.Log(info, EBisLib.Records.TimeClock.TimeClock.ListLog(mySettings.dbString, dtFrom.Value, dtTo.Value, employee), mySettings.UseGrayOnPrintouts);
				reportName = info.ReportName;
			}
			else
			{
				// The hours and comparison reports all need one employee.
				if (employee == "")
				{
					MessageBox.Show(this, "Please select an employee.");
					return null;
				}
				if (cmbReport.Text == RPT_WORK || cmbReport.Text == RPT_TIME)
				{
					// the employee's time clock time beside the work logged on orders, day by day
					EBisLib.Reports.EBisReportInfo cmpInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, (cmbReport.Text == RPT_WORK ? "Time Clock vs. Work: " : "Time Comparison: ") + employee + " " + range);
					// Both comparison reports use one WorkComparison DataSet, and TimeComparison
					// gets only its first table.
					DataSet ds = EBisLib.Records.TimeClock.TimeClock.WorkComparison(mySettings.dbString, Convert.ToInt64(cmbEmployee.SelectedValue), dtFrom.Value, dtTo.Value);
					// This is set before the early returns, which skip the assignment after the
					// if.
					reportName = cmpInfo.ReportName;
					if (cmbReport.Text == RPT_WORK)
						return new RendaFen.TimeClock.WorkCompare(cmpInfo, ds, mySettings.UseGrayOnPrintouts, Convert.ToInt64(cmbEmployee.SelectedValue));
					return new RendaFen.TimeClock.TimeComparison(cmpInfo, ds.Tables[0]);
				}
				EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Hours Worked: " + employee + " " + range);
				rpt = new RendaFen.TimeClock.Individual(info, EBisLib.Records.TimeClock.TimeClock.ListIndividual(mySettings.dbString, Convert.ToInt64(cmbEmployee.SelectedValue), dtFrom.Value, dtTo.Value), mySettings.UseGrayOnPrintouts, mySettings.TimeClock_UseJobCodes);
				reportName = info.ReportName;
			}
			return rpt;
		}
	}
}
