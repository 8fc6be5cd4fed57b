/*
 * Lists each row of the given table with the last three money columns summed in the report footer.
 * ReportStart applies margins, page header and footers, then binds the table. InitializeComponent
 * builds every box through Box, placing each footer sum at the same Left and Width as its detail
 * column so the totals line up underneath.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using EBisLib.Reports;

namespace RendaFen.OTC
{
	/// <summary>The counter sales processed today, one a line: number, customer, amount, deposit and balance, with their sums.</summary>
	public class OTC_QuickCashSnapshot : ActiveReport
	{
		private System.Data.DataTable dt;
		private EBisReportInfo objInfo;

		private PageHeader PageHeader;
		private Detail Detail;
		private ReportFooter ReportFooter;
		private PageFooter PageFooter;

		public OTC_QuickCashSnapshot(EBisReportInfo info, System.Data.DataTable t)
		{
			InitializeComponent();
			objInfo = info;
			dt = t;
		}

		private void OTC_QuickCashSnapshot_ReportStart(object sender, EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);
			this.DataSource = dt;
		}

		/// <summary>
		/// A summary box gets "_Sum" added to its name, so the detail box and the footer box of a
		/// field get different names, as with txttotal_amount and txttotal_amount_Sum. Money boxes
		/// are right-aligned and use the "n" number format. GrandTotal adds the field over all rows
		/// of the report.
		/// </summary>
		private TextBox Box(string Field, float Left, float Width, bool Money, SummaryType Sum)
		{
			TextBox t = new TextBox();
			t.DataField = Field;
			t.Name = "txt" + Field + (Sum == SummaryType.None ? "" : "_Sum");
			t.Left = Left;
			t.Top = 0.03F;
			t.Width = Width;
			t.Height = 0.17F;
			t.Style = "font-size: 8.25pt" + (Money ? "; text-align: right" : "");
			if (Money) t.OutputFormat = "n";
			t.SummaryType = Sum;
			return t;
		}

		public void InitializeComponent()
		{
			this.PageHeader = new PageHeader();
			this.Detail = new Detail();
			this.ReportFooter = new ReportFooter();
			this.PageFooter = new PageFooter();
			((ISupportInitialize)(this)).BeginInit();
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.Detail.Controls.AddRange(new ARControl[] {
				Box("otcnumber", 0F, 0.8F, false, SummaryType.None), Box("customername", 0.85F, 2.6F, false, SummaryType.None),
				Box("total_amount", 3.5F, 1.2F, true, SummaryType.None), Box("total_deposit", 4.75F, 1.2F, true, SummaryType.None),
				Box("total_balance", 6F, 1.2F, true, SummaryType.None) });
			this.Detail.Height = 0.22F;
			this.Detail.Name = "Detail";
			this.ReportFooter.Controls.AddRange(new ARControl[] {
				Box("total_amount", 3.5F, 1.2F, true, SummaryType.GrandTotal), Box("total_deposit", 4.75F, 1.2F, true, SummaryType.GrandTotal),
				Box("total_balance", 6F, 1.2F, true, SummaryType.GrandTotal) });
			this.ReportFooter.Height = 0.25F;
			this.ReportFooter.Name = "ReportFooter";
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.ReportFooter);
			this.Sections.Add(this.PageFooter);
			((ISupportInitialize)(this)).EndInit();
			this.ReportStart += new EventHandler(this.OTC_QuickCashSnapshot_ReportStart);
		}
	}
}
