/*
 * Lists the item column of each row of the given table on its own line, with a rule under it.
 * ReportStart applies the location's margins, the company page header and the footers before
 * binding the table.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using EBisLib.Reports;

namespace RendaFen.MultiUse
{
	/// <summary>The list of one kind of action items (the column item of each row), one a line.</summary>
	public class ActionItems : ActiveReport
	{
		private System.Data.DataTable dt;
		private EBisReportInfo objInfo;

		private PageHeader PageHeader;
		private Detail Detail;
		private PageFooter PageFooter;
		private DataDynamics.ActiveReports.TextBox txtItem;
		private DataDynamics.ActiveReports.Line Line1;

		public ActionItems(EBisReportInfo info, System.Data.DataTable t)
		{
			InitializeComponent();
			objInfo = info;
			dt = t;
		}

		private void ActionItems_ReportStart(object sender, EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);

			this.DataSource = dt;
		}

		/// <summary>
		/// The rule at 0.22 lies below the text box (0.03 plus 0.167 tall) and inside the 0.25
		/// band, so it underlines each item.
		/// </summary>
		public void InitializeComponent()
		{
			this.PageHeader = new PageHeader();
			this.Detail = new Detail();
			this.PageFooter = new PageFooter();
			this.txtItem = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			((ISupportInitialize)(this.txtItem)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.Detail.Controls.AddRange(new ARControl[] { this.txtItem, this.Line1 });
			this.Detail.Height = 0.25F;
			this.Detail.Name = "Detail";
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			this.txtItem.DataField = "item";
			this.txtItem.Height = 0.1666667F;
			this.txtItem.Left = 0F;
			this.txtItem.Name = "txtItem";
			this.txtItem.Style = "font-size: 8.25pt";
			this.txtItem.Top = 0.03F;
			this.txtItem.Width = 7.25F;
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.22F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.22F;
			this.Line1.Y2 = 0.22F;
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			((ISupportInitialize)(this.txtItem)).EndInit();
			((ISupportInitialize)(this)).EndInit();
			this.ReportStart += new EventHandler(this.ActionItems_ReportStart);
		}
	}
}
