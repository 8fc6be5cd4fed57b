/*
 * View > Work Order & Repair Order Totals, which no file holds: the totals of the completed orders
 * (all, or completed in a date range; W/Os, R/Os or both) printed or previewed as the W/O totals
 * printout chosen (Totals, Technician Grouping, Department, Parts Percentage) or exported as the profit
 * report by department (an Excel book), the list of orders whose totals were exported, and the OTC and
 * P/O totals screens that the main window opens when asked (Load_OTCTotals, Load_POTotals).
 * The window's place is kept per user (WindowSettings).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	public partial class WO_Totals : System.Windows.Forms.Form
	{
		/// <summary>
		/// Source of the connection string, location, company, location type and printout options
		/// used by every query and report here.
		/// </summary>
		private Settings mySettings;
		private RadioButton optAllDates;
		private RadioButton optRange;
		private DateTimePicker dtFrom;
		private DateTimePicker dtTo;
		private ComboBox cmbType;
		private ComboBox cmbPrintout;
		private Button cmdPreview;
		private Button cmdPrint;
		private Button cmdExported;
		private Button cmdProfitExcel;
		private Button cmdOTCTotals;
		private Button cmdPOTotals;
		private Button cmdClose;

		/// <summary>Asks the main window for the OTC totals screen.</summary>
		public event LoadOTCTotals Load_OTCTotals;
		/// <summary>Asks the main window for the P/O totals screen.</summary>
		public event LoadPOTotals Load_POTotals;

		public WO_Totals(Settings settings)
		{
			mySettings = settings;
			// The controls must exist before the lists below fill them; SelectedIndex 0 starts on
			// both order kinds and the Totals printout.
			InitializeComponent();
			cmbType.Items.AddRange(new object[] { "Work Orders & Repair Orders", "Work Orders", "Repair Orders" });
			cmbType.SelectedIndex = 0;
			cmbPrintout.Items.AddRange(new object[] { "Totals", "Technician Grouping", "Department", "Parts Percentage" });
			cmbPrintout.SelectedIndex = 0;
			// Here only Work Orders is offered, so OrderType gives 1 and every title begins "Work
			// Orders".
			if (mySettings.IsMotorCycle)
			{
				cmbType.Items.Clear();
				cmbType.Items.Add("Work Orders");
				cmbType.SelectedIndex = 0;
				this.Text = "Work Order Totals";
			}
		}

		/// <summary>
		/// The dates start disabled because All Completed Dates starts checked; both radio buttons
		/// sit on this form, so checking one clears the other.
		/// </summary>
		private void InitializeComponent()
		{
			this.optAllDates = new RadioButton();
			this.optRange = new RadioButton();
			this.dtFrom = new DateTimePicker();
			this.dtTo = new DateTimePicker();
			this.cmbType = new ComboBox();
			this.cmbPrintout = new ComboBox();
			this.cmdPreview = new Button();
			this.cmdPrint = new Button();
			this.cmdExported = new Button();
			this.cmdProfitExcel = new Button();
			this.cmdOTCTotals = new Button();
			this.cmdPOTotals = new Button();
			this.cmdClose = new Button();
			Label lblFrom = new Label(), lblTo = new Label(), lblType = new Label(), lblPrintout = new Label();

			lblType.Text = "Show:";
			lblType.SetBounds(12, 15, 60, 18);
			this.cmbType.Name = "cmbType";
			this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbType.SetBounds(76, 12, 220, 21);
			this.optAllDates.Name = "optAllDates";
			this.optAllDates.Text = "All Completed Dates";
			this.optAllDates.Checked = true;
			this.optAllDates.SetBounds(12, 44, 200, 20);
			this.optRange.Name = "optRange";
			this.optRange.Text = "Completed Within a Date Range";
			this.optRange.SetBounds(12, 68, 220, 20);
			this.optRange.CheckedChanged += new EventHandler(this.optRange_CheckedChanged);
			lblFrom.Text = "From:";
			lblFrom.SetBounds(30, 97, 44, 18);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Format = DateTimePickerFormat.Short;
			this.dtFrom.SetBounds(76, 94, 100, 21);
			this.dtFrom.Enabled = false;
			lblTo.Text = "To:";
			lblTo.SetBounds(184, 97, 24, 18);
			this.dtTo.Name = "dtTo";
			this.dtTo.Format = DateTimePickerFormat.Short;
			this.dtTo.SetBounds(210, 94, 100, 21);
			this.dtTo.Enabled = false;
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.Text = "Pre&view";
			this.cmdPreview.SetBounds(12, 130, 96, 24);
			this.cmdPreview.Click += new EventHandler(this.cmdPreview_Click);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.SetBounds(114, 130, 96, 24);
			this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
			this.cmdExported.Name = "cmdExported";
			this.cmdExported.Text = "&Exported...";
			this.cmdExported.SetBounds(216, 130, 96, 24);
			this.cmdExported.Click += new EventHandler(this.cmdExported_Click);
			this.cmdOTCTotals.Name = "cmdOTCTotals";
			this.cmdOTCTotals.Text = "&OTC Totals...";
			this.cmdOTCTotals.SetBounds(12, 160, 96, 24);
			this.cmdOTCTotals.Click += new EventHandler(this.cmdOTCTotals_Click);
			this.cmdPOTotals.Name = "cmdPOTotals";
			this.cmdPOTotals.Text = "P/O &Totals...";
			this.cmdPOTotals.SetBounds(114, 160, 96, 24);
			this.cmdPOTotals.Click += new EventHandler(this.cmdPOTotals_Click);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Text = "&Close";
			this.cmdClose.SetBounds(216, 160, 96, 24);
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);

			lblPrintout.Text = "Printout:";
			lblPrintout.SetBounds(12, 195, 60, 18);
			this.cmbPrintout.Name = "cmbPrintout";
			this.cmbPrintout.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPrintout.SetBounds(76, 192, 220, 21);
			this.cmdProfitExcel.Name = "cmdProfitExcel";
			this.cmdProfitExcel.Text = "Profit by Department (E&xcel)...";
			this.cmdProfitExcel.SetBounds(76, 222, 220, 24);
			this.cmdProfitExcel.Click += new EventHandler(this.cmdProfitExcel_Click);
			this.Controls.AddRange(new Control[] { lblPrintout, this.cmbPrintout, this.cmdProfitExcel });
			this.Controls.AddRange(new Control[] { lblType, this.cmbType, this.optAllDates, this.optRange, lblFrom, this.dtFrom, lblTo, this.dtTo,
				this.cmdPreview, this.cmdPrint, this.cmdExported, this.cmdOTCTotals, this.cmdPOTotals, this.cmdClose });
			this.ClientSize = new Size(324, 256);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WO_Totals";
			this.Text = "Work Order & Repair Order Totals";
			this.StartPosition = FormStartPosition.Manual;
			this.Load += new EventHandler(this.WO_Totals_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.WO_Totals_Closing);
		}

		private void WO_Totals_Load(object sender, EventArgs e)
		{
			int[] n = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			// The first two saved values become Left and Top, the same pair WO_Totals_Closing
			// writes.
			this.Left = n[0];
			this.Top = n[1];
		}

		private void WO_Totals_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		private void optRange_CheckedChanged(object sender, EventArgs e)
		{
			// This only enables the pickers; TotalsData passes their values either way, with
			// optRange.Checked telling the query whether the range applies.
			dtFrom.Enabled = optRange.Checked;
			dtTo.Enabled = optRange.Checked;
		}

		/// <summary>The range is whole days; a From day after the To day is refused.</summary>
		private bool ValidateInfo()
		{
			// A range is checked only when chosen; equal days pass, and focus moves to To so the
			// user can fix it.
			if (optRange.Checked && dtFrom.Value.Date > dtTo.Value.Date)
			{
				dtTo.Select();
				MessageBox.Show(this, "Please enter a 'To' date that is greater than the 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>1 = W/Os only, 2 = R/Os only, 0 = both.</summary>
		private int OrderType()
		{
			// Matches the shown text, so these strings must equal the items added in the
			// constructor; "Work Orders & Repair Orders" falls through to 0.
			if (cmbType.Text == "Work Orders") return 1;
			if (cmbType.Text == "Repair Orders") return 2;
			return 0;
		}

		/// <summary>The completed orders' rows that Printout reads (the profit report reads Department's); null, said to the user, when there are none.</summary>
		private DataTable TotalsData(string Printout)
		{
			// The finally restores the cursor even when a query throws, though the exception still
			// reaches the caller.
			Cursor = Cursors.WaitCursor;
			DataTable dt;
			try
			{
				// Totals and Parts Percentage share the Totals_WOROs rows; only Technician
				// Grouping and Department have their own queries.
				if (Printout == "Technician Grouping")
					dt = EBisLib.Records.WO.Overview.Totals_TechGrouping(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, optRange.Checked,
						dtFrom.Value, dtTo.Value, OrderType(), mySettings.glb_LocType);
				else if (Printout == "Department")
					dt = EBisLib.Records.WO.Overview.Totals_Departments(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, optRange.Checked,
						dtFrom.Value, dtTo.Value, OrderType(), mySettings.glb_LocType);
				else
					dt = EBisLib.Records.WO.Overview.Totals_WOROs(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, optRange.Checked,
						dtFrom.Value, dtTo.Value, OrderType(), mySettings.glb_LocType);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			// An empty result is reported to the user here, so callers simply stop on null.
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "No completed orders were found.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return null;
			}
			return dt;
		}

		/// <summary>The W/O totals printout of the chosen orders, printed (PrintDirectly) or previewed.</summary>
		private void ViewTotals(bool PrintDirectly)
		{
			if (!ValidateInfo())
				return;
			DataTable dt = TotalsData(cmbPrintout.Text);
			if (dt == null)
				return;
			// With Work Orders over all dates this gives "Work Orders Totals: All Dates"; a range
			// puts the two short dates after the colon instead.
			string title = cmbType.Text + " Totals" + (optRange.Checked ? ": " + dtFrom.Value.ToShortDateString() + " - " + dtTo.Value.ToShortDateString() : ": All Dates");
			EBisLib.Reports.EBisReportInfo oReportInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
			oReportInfo.ReportName = title;
			DataDynamics.ActiveReports.ActiveReport rpt;
			// Other printouts drop " Totals" and keep the part from the first colon, which none of
			// the type names contains: Department over all dates becomes "Work Orders Department:
			// All Dates".
			if (cmbPrintout.Text != "Totals")
				oReportInfo.ReportName = title = cmbType.Text + " " + cmbPrintout.Text + title.Substring(title.IndexOf(':'));
			// Department reads the table's DefaultView, and Parts Percentage also gets the current
			// location's parts markup option.
			if (cmbPrintout.Text == "Technician Grouping")
				rpt = new RendaFen.WO.Totals.TechGrouping(oReportInfo, dt, mySettings.UseGrayOnPrintouts);
			else if (cmbPrintout.Text == "Department")
				rpt = new RendaFen.WO.Totals.Department(oReportInfo, dt.DefaultView, mySettings.UseGrayOnPrintouts);
			else if (cmbPrintout.Text == "Parts Percentage")
				rpt = new RendaFen.WO.Totals.PartsPercentage(oReportInfo, dt, mySettings.UseGrayOnPrintouts, LanraRel.Config.Options.Parts_DoNotUseMarkup(mySettings.dbString, mySettings.glb_LocNow));
			else
				rpt = new RendaFen.WO.Totals.GeneralTotals2(oReportInfo, dt, mySettings.UseGrayOnPrintouts);
			if (PrintDirectly)
			{
				// Run builds the report's pages before its document is printed; the preview path
				// leaves that to ShowReport.
				rpt.Run();
				rpt.Document.Print(true, false);
			}
			else
			{
				RensaTra.Reports.ShowReport.Show(rpt, this, title);
			}
		}

		private void cmdPreview_Click(object sender, EventArgs e)
		{
			ViewTotals(false);
		}

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			ViewTotals(true);
		}

		/// <summary>The profit of the chosen orders by department, exported to the Excel book the user names (MakeExcelProfitReport).</summary>
		private void cmdProfitExcel_Click(object sender, EventArgs e)
		{
			// The range is checked before the file dialog, and the file before the query, so
			// either refusal costs no database work.
			if (!ValidateInfo())
				return;
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Title = "Export Profit by Department";
			dlg.Filter = "Excel Files (*.xls)|*.xls";
			dlg.FileName = "ProfitByDepartment.xls";
			// A cancelled dialog yields an empty path, which ends the export before any query
			// runs.
			string path = dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : "";
			dlg.Dispose();
			if (path == "")
				return;
			DataTable dt = TotalsData("Department");
			if (dt == null)
				return;
			// The header follows the printout title pattern, e.g. "Repair Orders Profit by
			// Department: All Dates".
			string header = cmbType.Text + " Profit by Department" + (optRange.Checked ? ": " + dtFrom.Value.ToShortDateString() + " - " + dtTo.Value.ToShortDateString() : ": All Dates");
			new MakeExcelProfitReport(mySettings.dbString).ProfitReport_ByDepartment_ExcelFormat(dt, header, path, mySettings.IsMotorCycle);
		}

		private void cmdExported_Click(object sender, EventArgs e)
		{
			WO_Totals_AlreadyExported frm = new WO_Totals_AlreadyExported(mySettings);
			// Modal, and disposed once it closes.
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void cmdOTCTotals_Click(object sender, EventArgs e)
		{
			// With no subscriber the button does nothing; the main window decides what opens.
			if (Load_OTCTotals != null)
				Load_OTCTotals();
		}

		private void cmdPOTotals_Click(object sender, EventArgs e)
		{
			if (Load_POTotals != null)
				Load_POTotals();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
