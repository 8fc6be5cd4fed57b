/*
 * Prints a caller-supplied DataTable as an ActiveReports report grouped by work_order. Each group
 * has a bold work order heading, column captions and a closing rule, and each row shows item,
 * part, description, quantity, serial, retail and total retail. The constructor stores the inputs,
 * and ReportStart, attached at the end of InitializeComponent, sets up the page and then binds the
 * table.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;

namespace RendaFen.Customers
{
	/// <summary>
	/// Lists the parts used on each customer work order.
	/// </summary>
	public class Customer_Parts : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Bound as DataSource only when the report starts.
		/// </summary>
		DataTable dt;
		int row = 0;
		/// <summary>
		/// Read on every group header format.
		/// </summary>
		bool bUseGray = false;
		EBisLib.Reports.EBisReportInfo objInfo;

		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtDestination;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label40;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		/// <summary>
		/// Bound to qty_used and placed under the Qty Used caption.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPONumber;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.TextBox txtDestItem;
		private DataDynamics.ActiveReports.TextBox txtArrive;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label1;

		public Customer_Parts(EBisLib.Reports.EBisReportInfo info, DataTable t, bool UseGray )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
		}

		private void Outstanding_ByDestination_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			// Page setup runs before DataSource is assigned, so the layout is fixed before any row
			// is formatted.
			Common.SetReportMargins( this, objInfo.ConnectionString, objInfo.LocationID );
			GeneratePageHeader.SetPageHeader( PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName , objInfo.glb_loctype , objInfo.LocationID , objInfo.logoPrefs );
			Common.SetPageFooters( PageFooter );

			DataSource = dt;
		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			// Only sets the gray color; when the flag is off, the designer's back color stays.
			if( bUseGray == true )
				GroupHeader1.BackColor = Color.LightGray; 
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
		}

		private void Outstanding_ByDestination_ReportEnd(object sender, EventArgs eArgs)
		{

		}

		/// <summary>
		/// GroupHeader1 breaks whenever work_order changes from the previous row, so rows for one
		/// work order need to be adjacent in the table.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Customer_Parts));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtDestination = new DataDynamics.ActiveReports.TextBox();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.txtPONumber = new DataDynamics.ActiveReports.TextBox();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.txtDestItem = new DataDynamics.ActiveReports.TextBox();
			this.txtArrive = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArrive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportFooter.Height = 0.28125F;
			this.ReportFooter.Name = "ReportFooter";
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDestination,
            this.Label42,
            this.Label44,
            this.Label45,
            this.Label40,
            this.Label36,
            this.Label41,
            this.Line1,
            this.Label});
			this.GroupHeader1.DataField = "work_order";
			this.GroupHeader1.Height = 0.4229167F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);


			this.txtDestination.DataField = "work_order";
			this.txtDestination.Height = 0.2083333F;
			this.txtDestination.Left = 0F;
			this.txtDestination.MultiLine = false;
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.Style = "text-align: left; font-weight: bold; font-size: 11.25pt";
			this.txtDestination.Text = "work_order";
			this.txtDestination.Top = 0.04166667F;
			this.txtDestination.Width = 7.291667F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 0.6597223F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label42.Text = "Part Number";
			this.Label42.Top = 0.25F;
			this.Label42.Width = 1.131944F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666665F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 1.833333F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label44.Text = "Description";
			this.Label44.Top = 0.25F;
			this.Label44.Width = 1.541667F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.1666665F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 0F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label45.Text = "Item No.";
			this.Label45.Top = 0.25F;
			this.Label45.Width = 0.6180556F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 3.416667F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label40.Text = "Qty Used";
			this.Label40.Top = 0.25F;
			this.Label40.Width = 0.5833333F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 4.041667F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label36.Text = "New Serial";
			this.Label36.Top = 0.25F;
			this.Label36.Width = 1.381944F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 5.458333F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label41.Text = "Price Ea.";
			this.Label41.Top = 0.25F;
			this.Label41.Width = 0.8333333F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.4166667F;
			this.Line1.Width = 7.291667F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.291667F;
			this.Line1.Y1 = 0.4166667F;
			this.Line1.Y2 = 0.4166667F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666665F;
			this.Label.HyperLink = null;
			this.Label.Left = 6.333333F;
			this.Label.Name = "Label";
			this.Label.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label.Text = "Total Retail";
			this.Label.Top = 0.25F;
			this.Label.Width = 0.8333333F;
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNumber,
            this.txtDescrip,
            this.txtPONumber,
            this.txtVendor,
            this.txtDestItem,
            this.txtArrive,
            this.Line2,
            this.TextBox});
			this.Detail.Height = 0.2326389F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);

			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1666667F;
			this.txtPartNumber.Left = 0.6666667F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.04166667F;
			this.txtPartNumber.Width = 1.125F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1666667F;
			this.txtDescrip.Left = 1.833333F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.04166667F;
			this.txtDescrip.Width = 1.541667F;
			// 
			// txtPONumber
			// 
			this.txtPONumber.DataField = "qty_used";
			this.txtPONumber.Height = 0.1666667F;
			this.txtPONumber.Left = 3.416667F;
			this.txtPONumber.Name = "txtPONumber";
			this.txtPONumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPONumber.Text = "qty_used";
			this.txtPONumber.Top = 0.04166667F;
			this.txtPONumber.Width = 0.5833333F;
			// 
			// txtVendor
			// 
			this.txtVendor.DataField = "serial";
			this.txtVendor.Height = 0.1666667F;
			this.txtVendor.Left = 4.041667F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtVendor.Text = "serial";
			this.txtVendor.Top = 0.04166667F;
			this.txtVendor.Width = 1.375F;
			// 
			// txtDestItem
			// 
			this.txtDestItem.DataField = "item_num";
			this.txtDestItem.Height = 0.1666667F;
			this.txtDestItem.Left = 0F;
			this.txtDestItem.Name = "txtDestItem";
			this.txtDestItem.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDestItem.Text = "item_num";
			this.txtDestItem.Top = 0.04166669F;
			this.txtDestItem.Width = 0.625F;
			// 
			// txtArrive
			// 
			this.txtArrive.DataField = "retail";
			this.txtArrive.Height = 0.1666667F;
			this.txtArrive.Left = 5.458333F;
			this.txtArrive.Name = "txtArrive";
			this.txtArrive.OutputFormat = resources.GetString("txtArrive.OutputFormat");
			this.txtArrive.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtArrive.Text = "retail";
			this.txtArrive.Top = 0.04166667F;
			this.txtArrive.Width = 0.8333333F;
			// 
			// Line2
			// 
			this.Line2.Height = 5.553663E-05F;
			this.Line2.Left = 0.006944444F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.2256944F;
			this.Line2.Width = 7.284722F;
			this.Line2.X1 = 0.006944444F;
			this.Line2.X2 = 7.291667F;
			this.Line2.Y1 = 0.2256944F;
			this.Line2.Y2 = 0.22575F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "total_retail";
			this.TextBox.Height = 0.1666667F;
			this.TextBox.Left = 6.333333F;
			this.TextBox.Name = "TextBox";
			this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
			this.TextBox.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox.Text = "total_retail";
			this.TextBox.Top = 0.04166667F;
			this.TextBox.Width = 0.8333333F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line4});
			this.GroupFooter1.Height = 0.08333334F;
			this.GroupFooter1.Name = "GroupFooter1";

			// 
			// Line4
			// 
			this.Line4.Height = 0.000500001F;
			this.Line4.Left = -0.02083331F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.0625F;
			this.Line4.Width = 7.3125F;
			this.Line4.X1 = -0.02083331F;
			this.Line4.X2 = 7.291667F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 0.063F;
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1});
			this.Label1.Height = 0.1666665F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.04166667F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8.25pt; vertical" +
				"-align: top";
			this.Label1.Text = "* The pricing information does not include any discounts that may have been applie" +
				"d to the whole work order.";
			this.Label1.Top = 0.04166667F;
			this.Label1.Width = 6.5F;
			// 
			// Customer_Parts
			// 
			this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);			
			DDCssLib.StyleSheetRule styleRule83 = new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal");
			DDCssLib.StyleSheetRule styleRule84 = new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
					"old; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal");
			DDCssLib.StyleSheetRule styleRule85 = new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fon" +
					"t-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
					"it", "Heading2", "Normal");
			DDCssLib.StyleSheetRule styleRule86 = new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
					"t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal");
			this.StyleSheet.Add(styleRule83);
			this.StyleSheet.Add(styleRule84);
			this.StyleSheet.Add(styleRule85);
			this.StyleSheet.Add(styleRule86);
			((System.ComponentModel.ISupportInitialize)(this.txtDestination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArrive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			// Attach Report Events
			this.ReportStart += new EventHandler(this.Outstanding_ByDestination_ReportStart);
			this.ReportEnd += new EventHandler(this.Outstanding_ByDestination_ReportEnd);
		}
	}
}
