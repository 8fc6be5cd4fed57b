/*
 * Prints one row per DataTable record with registration, serial, name and ATA code, then three
 * columns whose source fields, formats and headings the constructor picks by tracking mode. The
 * constructor must call InitializeComponent first, because that creates the controls it rewires.
 * Margins, page header and footers are applied, and the table is bound as the data source, only
 * when ReportStart fires.
 */
using System;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib;
using EBisLib.Reports;

namespace RendaFen.Customers
{
	public class Compliance_Inspection_Up : DataDynamics.ActiveReports.ActiveReport
	{
		#region private variables
		private System.Data.DataTable dt;
		EBisLib.Reports.EBisReportInfo objInfo;
		int row;
		bool bUseGray;
		#endregion

		#region constructor
		public Compliance_Inspection_Up(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray, bool IsDate, bool IsCycles)
		{
			// Creates the controls assigned below; calling it after these assignments would leave
			// lblCW and the other controls null.
			InitializeComponent();
			//
			// Save passed constructs
			//
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
			// IsDate takes precedence over IsCycles, and with both false the columns fall back to
			// hours; for example, IsDate false with IsCycles true selects the cycle fields.
			if(IsDate)
			{
				this.lblCW.Text = "C/W Date";
				this.txtCW.DataField = "compl_date";
				this.txtCW.OutputFormat = "d";
				this.lblInterval.Text = "Intrvl (Mo.)";
				this.txtTotal.DataField = "due_ntrvl_months";
				this.txtTotal.OutputFormat = "n";
				this.lblToGo.Text = "Date Due";
				this.txtToGo.DataField = "due_next_date";
				this.txtToGo.OutputFormat = "d";
			}
			else
			{
				if(IsCycles)
				{
					this.lblCW.Text = "C/W Cycles";
					this.txtCW.DataField = "compl_cycles";
					this.txtCW.OutputFormat = "n";
					this.lblInterval.Text = "Intrvl (Cyc)";
					this.txtTotal.DataField = "due_ntrvl_cycles";
					this.txtTotal.OutputFormat = "n";
					this.lblToGo.Text = "Cyc To Go";
					this.txtToGo.DataField = "due_next_cycles";
					this.txtToGo.OutputFormat = "n";
				}
				else
				{
					this.lblCW.Text = "C/W Hrs";
					this.txtCW.DataField = "compl_hours";
					this.txtCW.OutputFormat = "n";
					this.lblInterval.Text = "Intrvl (Hrs)";
					this.txtTotal.DataField = "due_ntrvl_hrs";
					this.txtTotal.OutputFormat = "n";
					this.lblToGo.Text = "Hrs To Go";
					this.txtToGo.DataField = "due_next_hrs";
					this.txtToGo.OutputFormat = "n";
				}
			}
		}
		#endregion

		#region Report events
		/// <summary>
		/// Subscribed at the end of InitializeComponent; binding dt here means every row is read
		/// with the columns chosen in the constructor.
		/// </summary>
		private void Compliance_Inspection_Up_ReportStart(object sender, System.EventArgs eArgs)
		{
			//
			// Handles page margins
			//
			Common.SetReportMargins(this,objInfo.ConnectionString,objInfo.LocationID);
			//
			// Set Page Header
			//
			GeneratePageHeader.SetPageHeader(this.PageHeader,
				objInfo.myType,
				objInfo.ReportName,
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID,
				objInfo.logoPrefs);
			//
			// Date and page numbering set
			//
			Common.SetPageFooters(PageFooter);
			//
			// Set data source
			//
			this.DataSource = dt;
		}
		#endregion
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label lblCW;
		private DataDynamics.ActiveReports.Label lblRecurringDate;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label lblToGo;
		private DataDynamics.ActiveReports.Label lblInterval;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtName;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		/// <summary>
		/// The designer sets no DataField for this box or the next two, so the constructor's
		/// assignments are their only binding.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtCW;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.TextBox txtToGo;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label10;
		/// <summary>
		/// Positions are in inches, and each header label shares its Left with the detail box
		/// beneath it, so lblCW and txtCW both sit at 4.458333; KeepTogether keeps the footer
		/// disclaimer on one page.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_Inspection_Up));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.lblCW = new DataDynamics.ActiveReports.Label();
			this.lblRecurringDate = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.lblToGo = new DataDynamics.ActiveReports.Label();
			this.lblInterval = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.txtName = new DataDynamics.ActiveReports.TextBox();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.txtCW = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtToGo = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblToGo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToGo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtName,
																						 this.TextBox,
																						 this.TextBox1,
																						 this.TextBox2,
																						 this.txtCW,
																						 this.txtTotal,
																						 this.txtToGo,
																						 this.Line});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Label10});
			this.ReportFooter.Height = 0.4583333F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.Label33,
																							  this.Label13,
																							  this.lblCW,
																							  this.lblRecurringDate,
																							  this.Line1,
																							  this.lblToGo,
																							  this.lblInterval,
																							  this.Label1});
			this.PageHeader.Height = 0.1875F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label33.Text = "Reg. Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 0.875F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 2F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label13.Text = "Name";
			this.Label13.Top = 0F;
			this.Label13.Width = 1.333333F;
			// 
			// lblCW
			// 
			this.lblCW.Height = 0.1666665F;
			this.lblCW.HyperLink = null;
			this.lblCW.Left = 4.458333F;
			this.lblCW.Name = "lblCW";
			this.lblCW.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblCW.Text = "C/W Hrs";
			this.lblCW.Top = 0F;
			this.lblCW.Width = 0.75F;
			// 
			// lblRecurringDate
			// 
			this.lblRecurringDate.Height = 0.1666665F;
			this.lblRecurringDate.HyperLink = null;
			this.lblRecurringDate.Left = 3.385417F;
			this.lblRecurringDate.Name = "lblRecurringDate";
			this.lblRecurringDate.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.lblRecurringDate.Text = "ATA Code";
			this.lblRecurringDate.Top = 0F;
			this.lblRecurringDate.Width = 1.020833F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.1666667F;
			this.Line1.Width = 7.291667F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.291667F;
			this.Line1.Y1 = 0.1666667F;
			this.Line1.Y2 = 0.1666667F;
			// 
			// lblToGo
			// 
			this.lblToGo.Height = 0.1666665F;
			this.lblToGo.HyperLink = null;
			this.lblToGo.Left = 6.541667F;
			this.lblToGo.Name = "lblToGo";
			this.lblToGo.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblToGo.Text = "Hrs To Go";
			this.lblToGo.Top = 0F;
			this.lblToGo.Width = 0.7083333F;
			// 
			// lblInterval
			// 
			this.lblInterval.Height = 0.1666665F;
			this.lblInterval.HyperLink = null;
			this.lblInterval.Left = 5.25F;
			this.lblInterval.Name = "lblInterval";
			this.lblInterval.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblInterval.Text = "Intrvl Hrs";
			this.lblInterval.Top = 0F;
			this.lblInterval.Width = 1.041667F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666665F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.9166667F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label1.Text = "Serial";
			this.Label1.Top = 0F;
			this.Label1.Width = 1.041667F;
			// 
			// txtName
			// 
			this.txtName.DataField = "nnumber";
			this.txtName.Height = 0.1666667F;
			this.txtName.Left = 0F;
			this.txtName.Name = "txtName";
			this.txtName.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; vertical-align: top";
			this.txtName.Text = "nnumber";
			this.txtName.Top = 0.04166669F;
			this.txtName.Width = 0.875F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "serial";
			this.TextBox.Height = 0.1666667F;
			this.TextBox.Left = 0.9166667F;
			this.TextBox.Name = "TextBox";
			this.TextBox.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox.Text = "serial";
			this.TextBox.Top = 0.04166667F;
			this.TextBox.Width = 1.041667F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "name";
			this.TextBox1.Height = 0.1666667F;
			this.TextBox1.Left = 2F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox1.Text = "name";
			this.TextBox1.Top = 0.04166667F;
			this.TextBox1.Width = 1.333333F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "ata_code";
			this.TextBox2.Height = 0.1666667F;
			this.TextBox2.Left = 3.375F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "ata_code";
			this.TextBox2.Top = 0.04166667F;
			this.TextBox2.Width = 1.041667F;
			// 
			// txtCW
			// 
			this.txtCW.Height = 0.1666667F;
			this.txtCW.Left = 4.458333F;
			this.txtCW.Name = "txtCW";
			this.txtCW.OutputFormat = resources.GetString("txtCW.OutputFormat");
			this.txtCW.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtCW.Text = "time_limit";
			this.txtCW.Top = 0.04166667F;
			this.txtCW.Width = 0.75F;
			// 
			// txtTotal
			// 
			this.txtTotal.Height = 0.1666667F;
			this.txtTotal.Left = 5.25F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
			this.txtTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotal.Text = "total_comp_time";
			this.txtTotal.Top = 0.04166667F;
			this.txtTotal.Width = 1.041667F;
			// 
			// txtToGo
			// 
			this.txtToGo.Height = 0.1666667F;
			this.txtToGo.Left = 6.333333F;
			this.txtToGo.Name = "txtToGo";
			this.txtToGo.OutputFormat = resources.GetString("txtToGo.OutputFormat");
			this.txtToGo.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtToGo.Text = "due_next_hrs";
			this.txtToGo.Top = 0.04166667F;
			this.txtToGo.Width = 0.9270833F;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.2083333F;
			this.Line.Width = 7.291667F;
			this.Line.X1 = 0F;
			this.Line.X2 = 7.291667F;
			this.Line.Y1 = 0.2083333F;
			this.Line.Y2 = 0.2083333F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.3750001F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.04166667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "";
			this.Label10.Text = "This report is supplied for planning purposes only and is not intended to supplem" +
				"ent or replace permanent log book records.";
			this.Label10.Top = 0.04166667F;
			this.Label10.Width = 7.291667F;
			// 
			// Compliance_Inspection_Up
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon"+
				"t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol"+
				"d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon"+
				"t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblToGo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToGo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Compliance_Inspection_Up_ReportStart);

		}
		#endregion
	}
}
