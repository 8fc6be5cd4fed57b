/*
 * Line Service Totals: the location's invoices processed in a date range with their fuel, parts and
 * other sales, the cost of the fuel sold and the profit, printed through the fuel totals report.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class Totals : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Button cmdLoad;
		private System.Windows.Forms.Button cmdPrint;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Settings mySettings;
		/// <summary>
		/// Kept for printing; null until the first load, which makes Print do nothing.
		/// </summary>
		private DataTable dtTotals;

		public Totals(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
		}

		private void InitializeComponent()
		{
			this.dtStart = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.cmdLoad = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.SuspendLayout();
			this.dtStart.Format = DateTimePickerFormat.Short;
			this.dtStart.Location = new System.Drawing.Point(8, 8);
			this.dtStart.Size = new System.Drawing.Size(100, 20);
			this.dtStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			this.dtEnd.Format = DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(116, 8);
			this.dtEnd.Size = new System.Drawing.Size(100, 20);
			this.cmdLoad.FlatStyle = FlatStyle.System;
			this.cmdLoad.Location = new System.Drawing.Point(224, 6);
			this.cmdLoad.Name = "cmdLoad";
			this.cmdLoad.Size = new System.Drawing.Size(75, 24);
			this.cmdLoad.Text = "&Load";
			this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
			this.cmdPrint.FlatStyle = FlatStyle.System;
			this.cmdPrint.Location = new System.Drawing.Point(307, 6);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(75, 24);
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.AllowEditing = false;
			this.c1List.Location = new System.Drawing.Point(8, 38);
			this.c1List.Name = "c1List";
			this.c1List.Size = new System.Drawing.Size(676, 300);
			this.ClientSize = new System.Drawing.Size(692, 346);
			this.Controls.Add(this.dtStart);
			this.Controls.Add(this.dtEnd);
			this.Controls.Add(this.cmdLoad);
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.c1List);
			this.Name = "Totals";
			this.Text = "Line Service Totals";
			this.ResumeLayout(false);
		}

		/// <summary>Lists the invoices processed from Start to End.</summary>
		public void LoadTotals(DateTime Start, DateTime End)
		{
			// The pickers are set to the range actually loaded, so the printed title matches the
			// rows.
			dtStart.Value = Start;
			dtEnd.Value = End;
			dtTotals = EBisLib.Records.Fuel.Invoice.Overview.List_Totals(mySettings.dbString, mySettings.glb_LocNow, Start, End);
			c1List.DataSource = dtTotals;
			// the grid's column of table column c is c + 1 (0 is the grid's fixed column)
			for (int c = 5; c < dtTotals.Columns.Count; c++)
				c1List.Cols[c + 1].Format = "c";
			// Grid column Count maps to the last table column (Count − 1 + 1), so this overrides
			// the loop's currency format with percent; with 15 table columns it is grid column 15.
			c1List.Cols[dtTotals.Columns.Count].Format = "p";
			// Captions are set by column name, so each of these names must be present in the
			// returned table.
			c1List.Cols["invoice_num"].Caption = "Invoice";
			c1List.Cols["nnumber"].Caption = "Reg. No.";
			c1List.Cols["date_open"].Caption = "Created";
			c1List.Cols["date_completed"].Caption = "Completed";
			c1List.Cols["accounting_invoice"].Caption = "Acct #";
			c1List.Cols["total_fuel_pretax"].Caption = "Total Fuel";
			c1List.Cols["total_fuel_taxes"].Caption = "Total Fuel Taxes";
			c1List.Cols["total_fuel_cost"].Caption = "Fuel Cost";
			c1List.Cols["total_parts"].Caption = "Total Parts";
			c1List.Cols["total_parts_cost"].Caption = "Parts Cost";
			c1List.Cols["total_other"].Caption = "Total Other";
			c1List.Cols["total_other_cost"].Caption = "Other Cost";
			c1List.Cols["profit"].Caption = "Total Profit";
			c1List.Cols["average_markup"].Caption = "Profit %";
		}

		private void cmdLoad_Click(object sender, System.EventArgs e)
		{
			LoadTotals(dtStart.Value, dtEnd.Value);
		}

		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// An empty or unloaded list prints nothing.
			if (dtTotals == null || dtTotals.Rows.Count == 0)
				return;
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Line Service Totals");
			// The report name carries the picker dates in the short date format.
			info.ReportName = "Line Service Totals " + dtStart.Value.ToShortDateString() + " - " + dtEnd.Value.ToShortDateString();
			// The report takes the same table the grid shows.
			RendaFen.Fuel.Totals_Invoice rpt = new RendaFen.Fuel.Totals_Invoice(info, dtTotals, false);
			RensaTra.Reports.ShowReport.Show(rpt, this, "Line Service Totals");
		}
	}
}
