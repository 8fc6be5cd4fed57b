/*
 * Prints a parts listing from a DataView supplied by the caller, binding part number, description,
 * general cost and retail, stock quantity, quantity used and minimum level to detail text boxes.
 * The constructor only stores its inputs. When the report starts, the page header gets a title
 * built from the start and end strings, the view is bound and currency formats are set. Each
 * detail then optionally alternates shading and periodically runs a memory-clearing routine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;


namespace RendaFen.MasterParts
{
	public class PartsUsage_Summary : DataDynamics.ActiveReports.ActiveReport
	{
	
		DataView dv;
		int row;
		bool bUseGray;
		int memCounter;
		EBisLib.Records.MasterParts.Reports.FilterOptions filterOptions;
		string strStart;
		string strEnd;
    private EBisLib.Reports.EBisReportInfo objInfo;
    private DataDynamics.ActiveReports.TextBox textBox1;
    private DataDynamics.ActiveReports.Label label1;
    private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtCost;
		private DataDynamics.ActiveReports.TextBox txtRetail;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtQty;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtQtyUsed;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	
		/// <summary>
		/// InitializeComponent must run first so the designer controls exist before the event
		/// handlers use them.
		/// </summary>
		public PartsUsage_Summary(EBisLib.Reports.EBisReportInfo info, DataView v, bool UseGray, EBisLib.Records.MasterParts.Reports.FilterOptions o, string StartDate, string EndDate)
		{
			InitializeComponent();
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			filterOptions = o;
			strStart = StartDate;
			strEnd = EndDate;
		}

		private void PartsUsage_Summary_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor " + objInfo.ReportName ;
			Common.SetReportMargins (this, objInfo.ConnectionString, objInfo.LocationID);
			string title;
			// A name Usage with start A and end B gives "Usage (A to B)".
			title = objInfo.ReportName + " (" + strStart + " to " + strEnd + ")";
		
			GeneratePageHeader.SetPageHeader(PageHeader
				, objInfo.myType
				, title
				, objInfo.ConnectionString
				, objInfo.CompanyName
				, objInfo.glb_loctype
				, objInfo.LocationID
				, objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);
			
			this.DataSource = dv;
			txtCost.OutputFormat = "c";
			txtRetail.OutputFormat = "c";
			// Only the cost column can switch to four decimals; retail keeps the plain currency
			// format.
			if (LanraRel.Config.Options_All.UseFourDecimals(objInfo.ConnectionString))
			{
				txtCost.OutputFormat = "c4";
			}

		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dv.Count > 0)
			{
				if (bUseGray)
				{
					// The row counter starts at 0, so the first detail is light gray and the
					// second is white; it advances even when shading is off.
					if (row%2==0)
					{
						Detail.BackColor = Color.LightGray;
					}
					else
					{
						Detail.BackColor = Color.White;
					}
				}
				row++;
			}


			// Counts every format, so clearing runs on the 501st call and on every 501st call
			// after that.
			memCounter++;
			if (memCounter > 500)
			{
				memCounter = 0;
				ClearMemory();
			}
		}

		private void ClearMemory()
		{
			CalvaTia.Processes.ClearMemory clearing = new CalvaTia.Processes.ClearMemory();
			clearing.RunMemoryClearing(120000);
			clearing = null;
		}

		private void PartsUsage_Summary_ReportEnd(object sender, System.EventArgs eArgs)
		{

		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Each detail DataField must match a column name in the DataView, and each header label
		/// shares its column's Left offset.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsUsage_Summary));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtCost = new DataDynamics.ActiveReports.TextBox();
			this.txtRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtQtyUsed = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCost,
            this.txtRetail,
            this.txtPartNumber,
            this.txtDescrip,
            this.txtQty,
            this.Line2,
            this.txtQtyUsed,
            this.textBox1});
			this.Detail.Height = 0.2569444F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtCost
			// 
			this.txtCost.DataField = "general_cost";
			this.txtCost.Height = 0.188F;
			this.txtCost.Left = 3.375F;
			this.txtCost.Name = "txtCost";
			this.txtCost.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtCost.Text = "999,999.99";
			this.txtCost.Top = 0.04166667F;
			this.txtCost.Width = 0.74F;
			// 
			// txtRetail
			// 
			this.txtRetail.DataField = "general_retail";
			this.txtRetail.Height = 0.188F;
			this.txtRetail.Left = 4.146F;
			this.txtRetail.Name = "txtRetail";
			this.txtRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtRetail.Text = "general_retail";
			this.txtRetail.Top = 0.042F;
			this.txtRetail.Width = 0.74F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.04166668F;
			this.txtPartNumber.Width = 1.208333F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 1.25F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.04166667F;
			this.txtDescrip.Width = 2.083333F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1875F;
			this.txtQty.Left = 4.938F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQty.Text = "qty";
			this.txtQty.Top = 0.042F;
			this.txtQty.Width = 0.6870001F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.25F;
			this.Line2.Width = 7.291667F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.291667F;
			this.Line2.Y1 = 0.25F;
			this.Line2.Y2 = 0.25F;
			// 
			// txtQtyUsed
			// 
			this.txtQtyUsed.DataField = "qty_used";
			this.txtQtyUsed.Height = 0.1875F;
			this.txtQtyUsed.Left = 5.667F;
			this.txtQtyUsed.Name = "txtQtyUsed";
			this.txtQtyUsed.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQtyUsed.Text = "qty_used";
			this.txtQtyUsed.Top = 0.042F;
			this.txtQtyUsed.Width = 0.8333333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label13,
            this.Label14,
            this.Label33,
            this.Label34,
            this.Label35,
            this.Line1,
            this.Label36,
            this.label1});
			this.PageHeader.Height = 0.1875F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 3.375F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label13.Text = "Gen. Cost";
			this.Label13.Top = 0F;
			this.Label13.Width = 0.7400002F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 4.938F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label14.Text = "Stock Qty";
			this.Label14.Top = 0F;
			this.Label14.Width = 0.6873333F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 1.208333F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 1.25F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label34.Text = "Description";
			this.Label34.Top = 0F;
			this.Label34.Width = 2.083333F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666665F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 4.146F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label35.Text = "Gen. Retail";
			this.Label35.Top = 0F;
			this.Label35.Width = 0.7399998F;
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
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 5.667F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label36.Text = "Qty Used";
			this.Label36.Top = 0.0003333539F;
			this.Label36.Width = 0.8333333F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// textBox1
			// 
			this.textBox1.DataField = "min_level";
			this.textBox1.Height = 0.1875F;
			this.textBox1.Left = 6.532001F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.textBox1.Text = "min_level";
			this.textBox1.Top = 0.042F;
			this.textBox1.Width = 0.7083335F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 6.532001F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label1.Text = "Min. Level";
			this.label1.Top = 0F;
			this.label1.Width = 0.7083335F;
			// 
			// PartsUsage_Summary
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetString("$this.StyleSheet"))), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
						"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
						": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
						"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.PartsUsage_Summary_ReportEnd);
			this.ReportStart += new System.EventHandler(this.PartsUsage_Summary_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
