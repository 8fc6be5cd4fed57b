/*
 * Builds a physical-inventory report listing parts with description, P/O, price, total, unit,
 * location and quantity, one detail row per record. Either constructor first lays out the
 * controls, then adjusts them: the first takes a caller-supplied DataView, while the second loads
 * a DataTable itself. When the report starts, ReportStart sets margins, header and footer, asks a
 * stored procedure which location column to print, and binds the chosen source. Detail_Format then
 * runs for each row, shading alternate rows and periodically calling ClearMemory.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using System.Data;

namespace RendaFen.MasterParts
{
	public class PhysicalInventory_Location : DataDynamics.ActiveReports.ActiveReport
	{
		EBisLib.Reports.EBisReportInfo objInfo;

		System.Data.DataView dv;
		private int row;
		string serial = "";
		bool bUseGray;
		private EBisLib.Records.MasterParts.Reports.FilterOptions filterOptions;
		/// <summary>
		/// True only when the second constructor loaded dt itself; ReportStart uses it to pick dt
		/// over dv as the data source.
		/// </summary>
		private bool bisDT = false;
		private System.Data.DataTable dt;
		int memCounter;
		public PhysicalInventory_Location(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, bool UseGray,
			EBisLib.Records.MasterParts.Reports.FilterOptions o, bool ShowCost_Instead, bool HideQty)
		{
			// InitializeComponent must run before the cost and quantity options, because it sets
			// the default retail bindings and visibility that those branches overwrite.
			InitializeComponent();
			
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			filterOptions = o;

			// Header labels and price bindings are swapped together so the column titles match the
			// cost and total_cost values shown.
			if (ShowCost_Instead == true)
			{
				lblRetail.Text = "Cost";
				lblTotalRetail.Text = "Total Cost";
				txtRetail.DataField = "cost";
				txtTotalRetail.DataField = "total_cost";
			}

			if (HideQty == true)
			{
				lblQty.Visible = false;
				txtQty.Visible = false;
			}

		}
		public PhysicalInventory_Location(EBisLib.Reports.EBisReportInfo info, bool UseGray,
			bool ShowCost_Instead, bool HideQty)
		{
			InitializeComponent();
			
			objInfo = info;
			bUseGray = UseGray;
			bisDT = true;
			// The query runs here at construction, for the report's location, before the report
			// starts.
			dt = EBisLib.Records.MasterParts.Reports.Reports.MParts_Breakdown_AllItems(objInfo.ConnectionString, objInfo.LocationID, false);
			
			if (ShowCost_Instead == true)
			{
				lblRetail.Text = "Cost";
				lblTotalRetail.Text = "Total Cost";
				txtRetail.DataField = "cost";
				txtTotalRetail.DataField = "total_cost";
			}

			if (HideQty == true)
			{
				lblQty.Visible = false;
				txtQty.Visible = false;
			}

		}
		
		private void PhysicalInventory_Location_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name= "GarnoDor " + objInfo.ReportName;
			objInfo.logoPrefs.FileName = "";
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			RendaFen.GeneratePageHeader.SetPageHeader
				(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, 
				objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);

			// The stored procedure, keyed by the location ID, decides whether the location column
			// prints general_location instead of the designer's location field.
			SqlCommand cmdExists = new SqlCommand();
			cmdExists.Parameters.Add("@loc_id", SqlDbType.VarChar, 50);
			cmdExists.Parameters["@loc_id"].Value = objInfo.LocationID;
			bool ShowGenLoc = CalvaTia.Data.AccessSP.Boolean_SP(objInfo.ConnectionString,
				"Options_MPartsPhysInvent_UseGenLoc", cmdExists);
			cmdExists.Dispose();
			cmdExists = null;

			if (ShowGenLoc == true)
				this.txtLocation.DataField = "general_location";

			if (bisDT == true)
				this.DataSource = dt;
			else
				this.DataSource = dv;

			txtRetail.OutputFormat = "n";
			txtTotalRetail.OutputFormat = "c";
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (bUseGray == true)
			{
				// row advances only while shading is on: row 1 is odd and stays transparent, row 2
				// turns gray, row 3 transparent again.
				row++;
				if (row % 2 == 0)
					this.Detail.BackColor = System.Drawing.Color.LightGray;
				else
					this.Detail.BackColor = System.Drawing.Color.Transparent;
			}
			// memCounter climbs 1 to 501; on the 501st row it exceeds 500, resets to 0 and
			// ClearMemory runs, so clearing repeats every 501 detail rows.
			memCounter++;
			if (memCounter > 500)
			{
				memCounter = 0;
				ClearMemory();
			}
		}
		private void ClearMemory()
		{
			CalvaTia.Processes.ClearMemory c = new CalvaTia.Processes.ClearMemory();
			c.RunMemoryClearing(120000);
			c = null;
		}

		private void PhysicalInventory_Location_ReportEnd(object sender, System.EventArgs eArgs)
		{
		}

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label lblQty;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label lblTotalRetail;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Label lblRetail;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox txtRetail;
		private DataDynamics.ActiveReports.TextBox txtLocation;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtQty;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtTotalRetail;
		private DataDynamics.ActiveReports.TextBox txtUnit;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// Lays out the report in inches, binds each detail TextBox to a column through DataField,
		/// and at the end attaches the ReportStart, ReportEnd and Detail.Format handlers.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhysicalInventory_Location));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.lblQty = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.lblTotalRetail = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.lblRetail = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtUnit = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtPO,
																						 this.txtRetail,
																						 this.txtLocation,
																						 this.txtPartNumber,
																						 this.txtDescrip,
																						 this.txtQty,
																						 this.Line2,
																						 this.txtTotalRetail,
																						 this.txtUnit});
			this.Detail.Height = 0.2569444F;
			this.Detail.Name = "Detail";
			this.Detail.KeepTogether = true;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.Label33,
																							 this.Label34,
																							 this.lblQty,
																							 this.Label14,
																							 this.lblTotalRetail,
																							 this.Label27,
																							 this.lblRetail,
																							 this.Line1,
																							 this.Label38,
																							 this.Label39});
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
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 0.9583333F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 1F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label34.Text = "Description";
			this.Label34.Top = 0F;
			this.Label34.Width = 1.208333F;
			// 
			// lblQty
			// 
			this.lblQty.Height = 0.1666665F;
			this.lblQty.HyperLink = null;
			this.lblQty.Left = 6F;
			this.lblQty.Name = "lblQty";
			this.lblQty.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.lblQty.Text = "Qty";
			this.lblQty.Top = 0F;
			this.lblQty.Width = 0.541666F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 4.708333F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label14.Text = "Unit";
			this.Label14.Top = 0F;
			this.Label14.Width = 0.375F;
			// 
			// lblTotalRetail
			// 
			this.lblTotalRetail.Height = 0.1666665F;
			this.lblTotalRetail.HyperLink = null;
			this.lblTotalRetail.Left = 3.916667F;
			this.lblTotalRetail.Name = "lblTotalRetail";
			this.lblTotalRetail.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblTotalRetail.Text = "Total Retail";
			this.lblTotalRetail.Top = 0F;
			this.lblTotalRetail.Width = 0.7395833F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 5.125F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label27.Text = "Location";
			this.Label27.Top = 0F;
			this.Label27.Width = 0.8333333F;
			// 
			// lblRetail
			// 
			this.lblRetail.Height = 0.1666665F;
			this.lblRetail.HyperLink = null;
			this.lblRetail.Left = 3.208333F;
			this.lblRetail.Name = "lblRetail";
			this.lblRetail.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblRetail.Text = "Retail";
			this.lblRetail.Top = 0F;
			this.lblRetail.Width = 0.6666672F;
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
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 6.541667F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label38.Text = "Qty on Hand";
			this.Label38.Top = 0F;
			this.Label38.Width = 0.75F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 2.25F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label39.Text = "P/O";
			this.Label39.Top = 0F;
			this.Label39.Width = 0.9166667F;
			// 
			// txtPO
			// 
			this.txtPO.DataField = "inspect_po";
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 2.25F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPO.Text = "inspect_po";
			this.txtPO.Top = 0.04166669F;
			this.txtPO.Width = 0.9166667F;
			// 
			// txtRetail
			// 
			this.txtRetail.DataField = "retail";
			this.txtRetail.Height = 0.1875F;
			this.txtRetail.Left = 3.208333F;
			this.txtRetail.Name = "txtRetail";
			this.txtRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtRetail.Text = "retail";
			this.txtRetail.Top = 0.04166665F;
			this.txtRetail.Width = 0.6666667F;
			// 
			// txtLocation
			// 
			this.txtLocation.DataField = "location";
			this.txtLocation.Height = 0.1875F;
			this.txtLocation.Left = 5.125F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtLocation.Text = "location";
			this.txtLocation.Top = 0.04166669F;
			this.txtLocation.Width = 0.8333333F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.04166672F;
			this.txtPartNumber.Width = 0.9583333F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 1F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.04166671F;
			this.txtDescrip.Width = 1.208333F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1875F;
			this.txtQty.Left = 6F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtQty.Text = "qty";
			this.txtQty.Top = 0.04166669F;
			this.txtQty.Width = 0.5416666F;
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
			// txtTotalRetail
			// 
			this.txtTotalRetail.DataField = "total_retail";
			this.txtTotalRetail.Height = 0.1875F;
			this.txtTotalRetail.Left = 3.916667F;
			this.txtTotalRetail.Name = "txtTotalRetail";
			this.txtTotalRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotalRetail.Text = "total_retail";
			this.txtTotalRetail.Top = 0.04166669F;
			this.txtTotalRetail.Width = 0.75F;
			// 
			// txtUnit
			// 
			this.txtUnit.DataField = "unit_measure";
			this.txtUnit.Height = 0.1875F;
			this.txtUnit.Left = 4.708333F;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtUnit.Text = "unit_measure";
			this.txtUnit.Top = 0.04166667F;
			this.txtUnit.Width = 0.375F;
			// 
			// PhysicalInventory_Location
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
				"t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new EventHandler(this.PhysicalInventory_Location_ReportStart);
			this.ReportEnd += new EventHandler(this.PhysicalInventory_Location_ReportEnd);
			this.Detail.Format += new EventHandler(this.Detail_Format);

		}

		#endregion
	}
}
