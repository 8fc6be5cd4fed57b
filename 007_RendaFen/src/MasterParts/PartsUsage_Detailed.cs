/*
 * Builds a paged ActiveReports report of part usage, grouped by part_number, where each group
 * header shows the part's number, description, supplier and stock quantity, and each detail row
 * shows date logged, quantity used, details and username. The constructor runs
 * InitializeComponent, which lays out the sections and hooks the event handlers, then stores the
 * caller's report info, DataView, shading flag and date strings. When the report starts, the name,
 * margins, header and footers are set and the DataView is bound; during formatting, group headers
 * may be shaded and a row counter periodically triggers memory clearing.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib;
using EBisLib.Reports;
using EBisLib.Records.MasterParts.Reports;
using CalvaTia.Processes;
using System.Data;

namespace RendaFen.MasterParts
{
	/// <summary>
	/// Summary description for PartsUsage_Detailed.
	/// </summary>
	public class PartsUsage_Detailed : DataDynamics.ActiveReports.ActiveReport
	{
		#region class vars
		DataView			dv;
		int				row;
		EBisReportInfo	objInfo = new EBisReportInfo();
		bool				bUseGray;
		FilterOptions		filterOptions;
		string			strStart;
		string			strEnd;
		/// <summary>
		/// Counts detail rows formatted since the last memory clearing; it is reset to 0 each time
		/// clearing runs.
		/// </summary>
		int				memCounter;
		#endregion

		public PartsUsage_Detailed(EBisReportInfo info, DataView v, bool UseGray, FilterOptions o, 
			string StartDate, string EndDate)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			filterOptions = o;
			strStart = StartDate;
			strEnd = EndDate;

		}

		private void PartsUsage_Detailed_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			// The start and end strings are shown as passed, without parsing; a report named Usage
			// with start A and end B gets the subtitle "Usage (A to B)".
			string strSubTitle = objInfo.ReportName + " (" + strStart + " to " + strEnd + ")";

			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, strSubTitle, objInfo.ConnectionString, 
				objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);

			Common.SetPageFooters(this.PageFooter);

			this.DataSource = dv;
		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			// bUseGray is fixed at construction, so either every group header is gray or none is.
			if(bUseGray)
			{
				this.GroupHeader1.BackColor = Color.LightGray;
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			memCounter ++;
			// Trace: the counter starts at 0, reaches 501 on the 501st detail row, is reset to 0
			// and clearing runs; the next clearing comes 501 rows later.
			if(memCounter > 500)
			{
				memCounter = 0;
				ClearMemory();
			}
		}

		private void ClearMemory()
		{
			ClearMemory c = new ClearMemory();			
			c.RunMemoryClearing(120000);
			c = null;

		}

		private void PartsUsage_Detailed_ReportEnd(object sender, EventArgs eArgs)
		{		
		}

		#region ActiveReports Designer generated code





		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label Label33 = null;
		private DataDynamics.ActiveReports.TextBox txtPartNumber = null;
		private DataDynamics.ActiveReports.Label Label34 = null;
		private DataDynamics.ActiveReports.TextBox txtDescrip = null;
		private DataDynamics.ActiveReports.Label Label36 = null;
		private DataDynamics.ActiveReports.TextBox TextBox5 = null;
		private DataDynamics.ActiveReports.Label Label38 = null;
		private DataDynamics.ActiveReports.TextBox TextBox7 = null;
		private DataDynamics.ActiveReports.Label Label31 = null;
		private DataDynamics.ActiveReports.Label Label32 = null;
		private DataDynamics.ActiveReports.Label Label13 = null;
		private DataDynamics.ActiveReports.Label Label27 = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox txtUsername = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.TextBox txtQtyUsed = null;
		private DataDynamics.ActiveReports.TextBox txtTypeInfo = null;
		private DataDynamics.ActiveReports.TextBox txtDateLog = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsUsage_Detailed));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.Label32 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtUsername = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtQtyUsed = new DataDynamics.ActiveReports.TextBox();
			this.txtTypeInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtDateLog = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtUsername,
																						 this.Line2,
																						 this.txtQtyUsed,
																						 this.txtTypeInfo,
																						 this.txtDateLog});
			this.Detail.Height = 0.2569444F;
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
																								this.Label33,
																								this.txtPartNumber,
																								this.Label34,
																								this.txtDescrip,
																								this.Label36,
																								this.TextBox5,
																								this.Label38,
																								this.TextBox7,
																								this.Label31,
																								this.Label32,
																								this.Label13,
																								this.Label27,
																								this.Line4});
			this.GroupHeader1.DataField = "part_number";
			this.GroupHeader1.Height = 0.5465278F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Line3});
			this.GroupFooter1.Height = 0.08333334F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0.04166668F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 1.083333F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0.04166667F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.1666667F;
			this.txtPartNumber.Width = 1.375F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 1.458333F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label34.Text = "Description";
			this.Label34.Top = 0F;
			this.Label34.Width = 1.083333F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 1.458333F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.1666667F;
			this.txtDescrip.Width = 2.875F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 4.375F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label36.Text = "Supplier";
			this.Label36.Top = 0F;
			this.Label36.Width = 1.145833F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "supplier";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 4.385417F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox5.Text = "supplier";
			this.TextBox5.Top = 0.1666667F;
			this.TextBox5.Width = 2.03125F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 6.447917F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label38.Text = "Total Qty Stk";
			this.Label38.Top = 0F;
			this.Label38.Width = 0.8020833F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "qty";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 6.447917F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox7.Text = "qty";
			this.TextBox7.Top = 0.1666667F;
			this.TextBox7.Width = 0.8020833F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 2.041667F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label31.Text = "Qty Used";
			this.Label31.Top = 0.375F;
			this.Label31.Width = 0.5833333F;
			// 
			// Label32
			// 
			this.Label32.Height = 0.1666665F;
			this.Label32.HyperLink = null;
			this.Label32.Left = 0.2916667F;
			this.Label32.Name = "Label32";
			this.Label32.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label32.Text = "Date/Time Logged";
			this.Label32.Top = 0.375F;
			this.Label32.Width = 1.708333F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 2.708333F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label13.Text = "Details";
			this.Label13.Top = 0.375F;
			this.Label13.Width = 2.916667F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 5.666667F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label27.Text = "Username";
			this.Label27.Top = 0.375F;
			this.Label27.Width = 1.583333F;
			// 
			// Line4
			// 
			this.Line4.Height = 1.192093E-07F;
			this.Line4.Left = 0.2916667F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.5416666F;
			this.Line4.Width = 6.958333F;
			this.Line4.X1 = 0.2916667F;
			this.Line4.X2 = 7.25F;
			this.Line4.Y1 = 0.5416666F;
			this.Line4.Y2 = 0.5416667F;
			// 
			// txtUsername
			// 
			this.txtUsername.DataField = "username";
			this.txtUsername.Height = 0.1875F;
			this.txtUsername.Left = 5.666667F;
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtUsername.Text = "username";
			this.txtUsername.Top = 0.04166667F;
			this.txtUsername.Width = 1.583333F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.2916667F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.25F;
			this.Line2.Width = 7.006945F;
			this.Line2.X1 = 0.2916667F;
			this.Line2.X2 = 7.298611F;
			this.Line2.Y1 = 0.25F;
			this.Line2.Y2 = 0.25F;
			// 
			// txtQtyUsed
			// 
			this.txtQtyUsed.DataField = "qty_used";
			this.txtQtyUsed.Height = 0.1875F;
			this.txtQtyUsed.Left = 2.041667F;
			this.txtQtyUsed.Name = "txtQtyUsed";
			this.txtQtyUsed.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
			this.txtQtyUsed.Text = "qty_used";
			this.txtQtyUsed.Top = 0.04166667F;
			this.txtQtyUsed.Width = 0.5833333F;
			// 
			// txtTypeInfo
			// 
			this.txtTypeInfo.DataField = "type_info";
			this.txtTypeInfo.Height = 0.1875F;
			this.txtTypeInfo.Left = 2.708333F;
			this.txtTypeInfo.Name = "txtTypeInfo";
			this.txtTypeInfo.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTypeInfo.Text = "type_info";
			this.txtTypeInfo.Top = 0.04166667F;
			this.txtTypeInfo.Width = 2.916667F;
			// 
			// txtDateLog
			// 
			this.txtDateLog.DataField = "date_log";
			this.txtDateLog.Height = 0.1875F;
			this.txtDateLog.Left = 0.2916667F;
			this.txtDateLog.Name = "txtDateLog";
			this.txtDateLog.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDateLog.Text = "date_log";
			this.txtDateLog.Top = 0.04166667F;
			this.txtDateLog.Width = 1.708333F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = -0.02083331F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.0625F;
			this.Line3.Width = 7.291667F;
			this.Line3.X1 = -0.02083331F;
			this.Line3.X2 = 7.270833F;
			this.Line3.Y1 = 0.0625F;
			this.Line3.Y2 = 0.0625F;
			// 
			// PartsUsage_Detailed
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-siz" +
				"e: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold;" +
				" font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-siz" +
				"e: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.PartsUsage_Detailed_ReportStart);
			this.ReportEnd += new System.EventHandler(this.PartsUsage_Detailed_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);

		}
		#endregion










		#endregion

	}
}
