/*
 * Lays out and fills a grouped report of part transfers from a DataTable. The constructor stores
 * the report info, the table and a shading flag, and picks which location column the group header
 * breaks on. The other location column goes into each detail row. When the report starts,
 * Transfer_ReportStart applies margins, page header and footer from the stored info, binds the
 * table and can shade group headers gray. InitializeComponent runs first in the constructor
 * because it creates every control the constructor then changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;

namespace RendaFen.MasterParts
{
	/// <summary>
	/// Report of part transfers between locations.
	/// </summary>
	public class Transfer : ActiveReport
	{
        private System.Data.DataTable dt;
        private EBisReportInfo objInfo;
        private bool bUseGray;

		public Transfer(EBisReportInfo info, System.Data.DataTable t, bool UseGray, bool SortBy_SentTo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            objInfo = info;
            dt = t;
            bUseGray = UseGray;
            // True groups by to_loc and shows from_loc in each row. False does the reverse, so a
            // row never repeats the header's location. A new group starts wherever the field's
            // value changes, so rows should come in ordered by it.
            if (SortBy_SentTo)
            {
                GroupHeader1.DataField = "to_loc";
                lblGrpHeader1.Text = "Parts Sent To:";
                txtGrpHeader1.DataField = "to_loc";
                lblSentTo.Text = "Sent From";
                txtSentTo.DataField = "from_loc";
            }
            else
            {
                GroupHeader1.DataField = "from_loc";
                lblGrpHeader1.Text = "Parts Sent From:";
                txtGrpHeader1.DataField = "from_loc";
                lblSentTo.Text = "Sent To";
                txtSentTo.DataField = "to_loc";
            }
        }

		private void Transfer_ReportStart(object sender, System.EventArgs eArgs)
		{
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            Common.SetPageFooters(this.PageFooter);
            // The table is bound only here, at report start, not in the constructor.
            this.DataSource = dt;
            if (bUseGray)
            {
                GroupHeader1.BackColor = System.Drawing.Color.LightGray;
            }
        }

		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblGrpHeader1;
		private DataDynamics.ActiveReports.TextBox txtGrpHeader1;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Label lblSentTo;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		/// <summary>
		/// Bound to date_log despite its name. It and TextBox1 show the same column under the Date
		/// Logged and Time Logged headings, each through its own output format.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		/// <summary>
		/// Has no DataField in the designer code; the constructor sets one.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtSentTo;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// Sections print in the order they are added. The page header and footer have zero height
		/// here; the helper calls in Transfer_ReportStart fill them.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transfer));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblGrpHeader1 = new DataDynamics.ActiveReports.Label();
			this.txtGrpHeader1 = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.lblSentTo = new DataDynamics.ActiveReports.Label();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.txtSentTo = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblGrpHeader1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpHeader1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSentTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSentTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtPartNumber,
				this.txtDescrip,
				this.Line3,
				this.TextBox1,
				this.TextBox2,
				this.TextBox3,
				this.TextBox4,
				this.txtSentTo});
			this.Detail.Height = 0.2638889F;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblGrpHeader1,
				this.txtGrpHeader1,
				this.Line1,
				this.Label33,
				this.Label34,
				this.Label35,
				this.Label36,
				this.Line2,
				this.Label37,
				this.Label38,
				this.lblSentTo});
			this.GroupHeader1.Height = 0.6659722F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// lblGrpHeader1
			// 
			this.lblGrpHeader1.Height = 0.1666665F;
			this.lblGrpHeader1.HyperLink = null;
			this.lblGrpHeader1.Left = 0.04166668F;
			this.lblGrpHeader1.Name = "lblGrpHeader1";
			this.lblGrpHeader1.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8.25pt";
			this.lblGrpHeader1.Text = "lblGrpHeader1";
			this.lblGrpHeader1.Top = 0.0625F;
			this.lblGrpHeader1.Width = 4.333333F;
			// 
			// txtGrpHeader1
			// 
			this.txtGrpHeader1.Height = 0.2F;
			this.txtGrpHeader1.Left = 0.04166662F;
			this.txtGrpHeader1.Name = "txtGrpHeader1";
			this.txtGrpHeader1.Style = "ddo-char-set: 1; font-weight: bold; font-size: 11pt";
			this.txtGrpHeader1.Text = "txtGrpHeader1";
			this.txtGrpHeader1.Top = 0.2291667F;
			this.txtGrpHeader1.Width = 4.375F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.04166667F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04166667F;
			this.Line1.Width = 7.208333F;
			this.Line1.X1 = 0.04166667F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.04166667F;
			this.Line1.Y2 = 0.04166667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0.04166667F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0.5F;
			this.Label33.Width = 1.125F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 4.291667F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label34.Text = "Username";
			this.Label34.Top = 0.5F;
			this.Label34.Width = 1.125001F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666665F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 2.666667F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label35.Text = "Reason";
			this.Label35.Top = 0.5F;
			this.Label35.Width = 1.541667F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 5.458333F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label36.Text = "Date Logged";
			this.Label36.Top = 0.5F;
			this.Label36.Width = 0.875F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.04166667F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.4583333F;
			this.Line2.Width = 7.208333F;
			this.Line2.X1 = 0.04166667F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.4583333F;
			this.Line2.Y2 = 0.4583333F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 6.375F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label37.Text = "Time Logged";
			this.Label37.Top = 0.5F;
			this.Label37.Width = 0.875F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 1.208333F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label38.Text = "Qty";
			this.Label38.Top = 0.5F;
			this.Label38.Width = 0.4166666F;
			// 
			// lblSentTo
			// 
			this.lblSentTo.Height = 0.1666665F;
			this.lblSentTo.HyperLink = null;
			this.lblSentTo.Left = 1.666667F;
			this.lblSentTo.Name = "lblSentTo";
			this.lblSentTo.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.lblSentTo.Text = "Sent To";
			this.lblSentTo.Top = 0.5F;
			this.lblSentTo.Width = 0.75F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0.04166667F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.04166668F;
			this.txtPartNumber.Width = 1.125F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "date_log";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 5.458333F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.OutputFormat = resources.GetString("txtDescrip.OutputFormat");
			this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDescrip.Text = "date_log";
			this.txtDescrip.Top = 0.04166667F;
			this.txtDescrip.Width = 0.875F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0.04166667F;
			this.Line3.LineWeight = 2F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.25F;
			this.Line3.Width = 7.208333F;
			this.Line3.X1 = 0.04166667F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 0.25F;
			this.Line3.Y2 = 0.25F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "date_log";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 6.375F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox1.Text = "date_log";
			this.TextBox1.Top = 0.04166667F;
			this.TextBox1.Width = 0.875F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "reason";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 2.666667F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "Reason";
			this.TextBox2.Top = 0.04166667F;
			this.TextBox2.Width = 1.583333F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "username";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 4.291667F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox3.Text = "username";
			this.TextBox3.Top = 0.04166667F;
			this.TextBox3.Width = 1.125F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "qty";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 1.208333F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
			this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox4.Text = "qty";
			this.TextBox4.Top = 0.04166667F;
			this.TextBox4.Width = 0.4166666F;
			// 
			// txtSentTo
			// 
			this.txtSentTo.Height = 0.1875F;
			this.txtSentTo.Left = 1.666667F;
			this.txtSentTo.Name = "txtSentTo";
			this.txtSentTo.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtSentTo.Text = "txtSentTo";
			this.txtSentTo.Top = 0.04166667F;
			this.txtSentTo.Width = 0.9583333F;
			// 
			// Transfer
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblGrpHeader1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpHeader1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSentTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSentTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Transfer_ReportStart);
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
		}
		#endregion
	}
}
