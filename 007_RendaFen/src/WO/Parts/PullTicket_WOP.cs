/*
 * Prints a pull list of parts for one work-order overview ID as an ActiveReports report. The
 * constructor stores the report info, ticket type, ID and gray-banding flag, and the designer code
 * lays out header labels above matching detail columns. At report start, margins, header and
 * footer are set, then rows are loaded from the stock or purchase-order pull list, sorted, and
 * bound as the data source. Each detail row is hidden when its part number is empty, and visible
 * rows alternate gray and transparent when banding is on.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using EBisLib.Reports;

namespace RendaFen.WO.Parts
{
	public class PullTicket_WOP : DataDynamics.ActiveReports.ActiveReport
	{
		private EBisReportInfo objInfo = new EBisReportInfo();
		private bool bUseGray;
		private long lngWOID;

		private DataView dv;
		/// <summary>
		/// Counts only visible detail rows, so hidden rows don't break the alternating band
		/// colours.
		/// </summary>
		private int row;
		private PullTicketType type;

		public PullTicket_WOP(EBisReportInfo info, PullTicketType t, long WO_Overview_ID, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo =info ;
			bUseGray = UseGray;
			lngWOID = WO_Overview_ID;
			type = t;
		}

		private void PullTicket_Inventory_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor " + objInfo.ReportName;
			Common.SetReportMargins(this, this.objInfo.ConnectionString,objInfo.LocationID);

			// Setup the page header
			RendaFen.GeneratePageHeader.SetPageHeader(this.PageHeader,this.objInfo.myType, this.objInfo.ReportName, 
				this.objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs) ;

			// Setup the page footers			
			Common.SetPageFooters(this.PageFooter);

			// Any type other than Stock takes the purchase-order branch.
			if (type == PullTicketType.Stock)
			{
				dv = new DataView(EBisLib.Records.WO.Parts.List_PartsToPull_Stock(this.objInfo.ConnectionString, this.lngWOID));
				dv.Sort = "part_location ASC, part_number ASC";
			}
			else
			{
				dv = new DataView(EBisLib.Records.WO.Parts.List_PartsToPull_PurchaseOrders(this.objInfo.ConnectionString, this.lngWOID));
				dv.Sort = "pull_po_number ASC, part_number ASC";
				// The Location and Qty columns are re-pointed at the PO fields, so one layout
				// serves both ticket types.
				this.txtLocation.DataField = "pull_po_number";
				this.txtQty.DataField = "pull_po_qty";
			}

			this.DataSource = dv;
			
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// TextBox4 holds the bound part number; an empty value hides the whole row.
			if (this.TextBox4.Text == "")
				this.Detail.Visible = false;
			else
				this.Detail.Visible = true;

			if (this.bUseGray)
			{
				// The colour is chosen before row is advanced: the first visible row (row 0) is
				// gray, the second transparent, the third gray.
				if (this.row % 2 == 0)
					this.Detail.BackColor = Color.LightGray;
				else
					this.Detail.BackColor = Color.Transparent;
			}

			if (this.Detail.Visible)
				this.row++;
		}

		#region ActiveReports Designer generated code
        private PageHeader PageHeader = null;
        private Label Label1 = null;
        private Label Label5 = null;
        private Label Label2 = null;
        private Label Label13 = null;
        private Label Label14 = null;
        private Label Label15 = null;
        private Label Label16 = null;
        private Line Line1 = null;
        private Detail Detail = null;
        private TextBox txtLocation = null;
        private TextBox txtQty = null;
        private TextBox TextBox4 = null;
        private TextBox txtDescription = null;
        private TextBox txtSN = null;
        private TextBox txtLot = null;
        private TextBox txtItemNum = null;
        private Line Line2 = null;
        private PageFooter PageFooter = null;

		/// <summary>
		/// txtQty defaults to pull_stock_qty here, which is what the Stock branch uses.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PullTicket_WOP));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.txtSN = new DataDynamics.ActiveReports.TextBox();
            this.txtLot = new DataDynamics.ActiveReports.TextBox();
            this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label16 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtLocation,
            this.txtQty,
            this.TextBox4,
            this.txtDescription,
            this.txtSN,
            this.txtLot,
            this.txtItemNum,
            this.Line2});
            this.Detail.Height = 0.2569444F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtLocation
            // 
            this.txtLocation.DataField = "part_location";
            this.txtLocation.Height = 0.1875F;
            this.txtLocation.Left = 0F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLocation.Text = "txtLocation";
            this.txtLocation.Top = 0.04166667F;
            this.txtLocation.Width = 1.166667F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "pull_stock_qty";
            this.txtQty.Height = 0.1875F;
            this.txtQty.Left = 1.208333F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtQty.Text = "txtQty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.4166666F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "part_number";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 1.666667F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox4.Text = "part_number";
            this.TextBox4.Top = 0.04166667F;
            this.TextBox4.Width = 1.208333F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "descrip";
            this.txtDescription.Height = 0.1875F;
            this.txtDescription.Left = 2.916667F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDescription.Text = "descrip";
            this.txtDescription.Top = 0.04166667F;
            this.txtDescription.Width = 1.708333F;
            // 
            // txtSN
            // 
            this.txtSN.DataField = "new_sn";
            this.txtSN.Height = 0.1875F;
            this.txtSN.Left = 4.666667F;
            this.txtSN.Name = "txtSN";
            this.txtSN.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtSN.Text = "new_sn";
            this.txtSN.Top = 0.04166667F;
            this.txtSN.Width = 1.083333F;
            // 
            // txtLot
            // 
            this.txtLot.DataField = "inspect_lot";
            this.txtLot.Height = 0.1875F;
            this.txtLot.Left = 5.791667F;
            this.txtLot.Name = "txtLot";
            this.txtLot.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLot.Text = "inspect_lot";
            this.txtLot.Top = 0.04166667F;
            this.txtLot.Width = 0.9583333F;
            // 
            // txtItemNum
            // 
            this.txtItemNum.DataField = "item_num";
            this.txtItemNum.Height = 0.1875F;
            this.txtItemNum.Left = 6.833333F;
            this.txtItemNum.Name = "txtItemNum";
            this.txtItemNum.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtItemNum.Text = "item_num";
            this.txtItemNum.Top = 0.04166665F;
            this.txtItemNum.Width = 0.4166665F;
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label5,
            this.Label2,
            this.Label13,
            this.Label14,
            this.Label15,
            this.Label16,
            this.Line1});
            this.PageHeader.Height = 0.2076389F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666667F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1.666667F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label1.Text = "Part Number";
            this.Label1.Top = 0F;
            this.Label1.Width = 1.1875F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666667F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 2.916667F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label5.Text = "Description";
            this.Label5.Top = 0F;
            this.Label5.Width = 1.708333F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 4.666666F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label2.Text = "Serial Number";
            this.Label2.Top = 0F;
            this.Label2.Width = 1.083333F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666667F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 1.208333F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label13.Text = "Qty";
            this.Label13.Top = 0F;
            this.Label13.Width = 0.4166665F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666667F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 0F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label14.Text = "Location";
            this.Label14.Top = 0F;
            this.Label14.Width = 1.166667F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666667F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 5.802083F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label15.Text = "Lot";
            this.Label15.Top = 0F;
            this.Label15.Width = 0.9479167F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1666667F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 6.822917F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label16.Text = "Item";
            this.Label16.Top = 0F;
            this.Label16.Width = 0.4166665F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = -0.02083331F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 7.291667F;
            this.Line1.X1 = -0.02083331F;
            this.Line1.X2 = 7.270833F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 0.1875F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PullTicket_WOP
            // 
            this.MasterReport = false;
            this.Name = "PullTicket_WOP";
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PullTicket_Inventory_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
