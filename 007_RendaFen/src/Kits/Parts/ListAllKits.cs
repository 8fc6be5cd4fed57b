/*
 * The list of parts kits (View > Parts Kits > Preview/Print): each kit's name and description, then its parts
 * with their description and quantity in the kit.
 */
using System;
using DataDynamics.ActiveReports;

namespace RendaFen.Kits.Parts
{
	public class ListAllKits : ActiveReport
	{
		private EBisLib.Reports.EBisReportInfo objInfo;
		/// <summary>
		/// When false, ReportStart clears the gray back color that InitializeComponent gives the
		/// kit heading band.
		/// </summary>
		bool bUseGray = false;
		bool bIndivInspect = false;

		public ListAllKits(EBisLib.Reports.EBisReportInfo info, bool UseGray, bool IsIndividualInspection)
		{
			InitializeComponent();
			objInfo = info;
			bUseGray = UseGray;
			bIndivInspect = IsIndividualInspection;
		}

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.TextBox txtKitName;
		private DataDynamics.ActiveReports.TextBox txtKitDescrip;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtQty;

		private void ListAllKits_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Margins, page header and footers are set up before the data is read, at the start of
			// each run.
			this.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);
			// The group header starts a new kit heading whenever kit_name changes from one row to
			// the next, so the rows of one kit need to come together.
			this.DataSource = EBisLib.Records.Kits.PartsKits.ListAllKits_WithParts(objInfo.ConnectionString);
			if (!bUseGray)
			{
				this.GroupHeader1.BackColor = System.Drawing.Color.Transparent;
			}
		}

		/// <summary>
		/// Every field shares the same top of 0.03 and height of 0.2, so the boxes of a band line
		/// up; Left and Width are in inches.
		/// </summary>
		private static DataDynamics.ActiveReports.TextBox Field(string Name, string DataField, float Left, float Width)
		{
			DataDynamics.ActiveReports.TextBox t = new DataDynamics.ActiveReports.TextBox();
			t.Name = Name;
			t.DataField = DataField;
			t.Left = Left;
			t.Top = 0.03F;
			t.Width = Width;
			t.Height = 0.2F;
			return t;
		}

		/// <summary>
		/// Part rows are indented 0.3 inch under the kit name and all end by 7.1 inches, inside the
		/// 7.5 inch print width. The quantity format prints 1234.5 as "1,234.5" and 2 as "2".
		/// </summary>
		public void InitializeComponent()
		{
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtKitName = Field("txtKitName", "kit_name", 0F, 2F);
			this.txtKitDescrip = Field("txtKitDescrip", "kit_descrip", 2.1F, 5F);
			this.txtPartNumber = Field("txtPartNumber", "part_number", 0.3F, 1.8F);
			this.txtDescrip = Field("txtDescrip", "descrip", 2.2F, 4F);
			this.txtQty = Field("txtQty", "qty", 6.3F, 0.8F);
			this.txtKitName.Style = "font-weight: bold; font-size: 10pt";
			this.txtQty.OutputFormat = "#,##0.##";
			this.txtQty.Style = "text-align: right";
			this.PageHeader.Height = 0.01F;
			this.PageHeader.Name = "PageHeader";
			this.GroupHeader1.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.txtKitName, this.txtKitDescrip });
			this.GroupHeader1.DataField = "kit_name";
			this.GroupHeader1.Height = 0.28F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupFooter1.Height = 0.1F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.txtPartNumber, this.txtDescrip, this.txtQty });
			this.Detail.Height = 0.25F;
			this.Detail.Name = "Detail";
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.ReportStart += new System.EventHandler(this.ListAllKits_ReportStart);
		}
	}
}
