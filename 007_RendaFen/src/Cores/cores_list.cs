/*
 * Lays out and fills a landscape ActiveReports list of deposit rows from a DataView passed in by
 * the caller. The constructor only stores the inputs. When the report starts, it chooses which
 * columns to show and binds them, using the stored list type. A status group header is shown only
 * when the stored flag says all statuses were loaded. InitializeComponent builds placeholder
 * labels and text boxes. The report-start handler then renames, moves and binds them, so layout
 * changes made only in the designer are mostly overwritten at run time.
 */
namespace RendaFen.Cores
{
	using System;
	using System.Data;
	using System.Globalization;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using EBisLib.Records.Cores;

	/// <summary>
	/// Column layout is fixed once per run in ReportStart, not per row, so every detail row uses
	/// the same set of fields.
	/// </summary>
	public class Cores_List : ActiveReport
	{
		/// <summary>
		/// Rows to print; set as the DataSource when the report starts, not in the constructor.
		/// </summary>
		DataView dv;
		/// <summary>
		/// Supplies the report name, company, location and logo settings used to build the shared
		/// page header.
		/// </summary>
		EBisLib.Reports.EBisReportInfo objInfo;
		private CoreList_Type type;
		/// <summary>
		/// When false, rows are still grouped on status but the group header band is hidden.
		/// </summary>
		bool LoadedAllStatus;

		public Cores_List (EBisLib.Reports.EBisReportInfo info, DataView dv, CoreList_Type type, Boolean LoadedAllStatus)
		{
			InitializeComponent();
			objInfo = info;
			this.dv = dv;
			this.type = type;
			this.LoadedAllStatus = LoadedAllStatus;
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label Lbl1 = null;
		private DataDynamics.ActiveReports.Label Lbl2 = null;
		private DataDynamics.ActiveReports.Label Lbl3 = null;
		private DataDynamics.ActiveReports.Label Lbl4 = null;
		private DataDynamics.ActiveReports.Label Lbl5 = null;
		private DataDynamics.ActiveReports.Label Lbl6 = null;
		private DataDynamics.ActiveReports.Label Lbl7 = null;
		private DataDynamics.ActiveReports.Label Lbl8 = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.TextBox txtGroup_Name = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox txt1 = null;
		private DataDynamics.ActiveReports.TextBox txt2 = null;
		private DataDynamics.ActiveReports.TextBox txt3 = null;
		private DataDynamics.ActiveReports.TextBox txt4 = null;
		private DataDynamics.ActiveReports.TextBox txt5 = null;
		private DataDynamics.ActiveReports.TextBox txt6 = null;
		private DataDynamics.ActiveReports.TextBox txt7 = null;
		private DataDynamics.ActiveReports.TextBox txt8 = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		/// <summary>
		/// Creates the sections in the order page header, group header, detail, group footer, page
		/// footer, and hooks the start and format events. Both footers are zero height, so they
		/// take no space on the page.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cores_List));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Lbl1 = new DataDynamics.ActiveReports.Label();
			this.Lbl2 = new DataDynamics.ActiveReports.Label();
			this.Lbl3 = new DataDynamics.ActiveReports.Label();
			this.Lbl4 = new DataDynamics.ActiveReports.Label();
			this.Lbl5 = new DataDynamics.ActiveReports.Label();
			this.Lbl6 = new DataDynamics.ActiveReports.Label();
			this.Lbl7 = new DataDynamics.ActiveReports.Label();
			this.Lbl8 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.txtGroup_Name = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.txt1 = new DataDynamics.ActiveReports.TextBox();
			this.txt2 = new DataDynamics.ActiveReports.TextBox();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txt4 = new DataDynamics.ActiveReports.TextBox();
			this.txt5 = new DataDynamics.ActiveReports.TextBox();
			this.txt6 = new DataDynamics.ActiveReports.TextBox();
			this.txt7 = new DataDynamics.ActiveReports.TextBox();
			this.txt8 = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.Lbl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroup_Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txt1,
            this.txt2,
            this.txt3,
            this.txt4,
            this.txt5,
            this.txt6,
            this.txt7,
            this.txt8,
            this.Line4});
			this.Detail.Height = 0.2527778F;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Lbl1,
            this.Lbl2,
            this.Lbl3,
            this.Lbl4,
            this.Lbl5,
            this.Lbl6,
            this.Lbl7,
            this.Lbl8,
            this.Line1});
			this.PageHeader.Height = 0.21875F;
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
            this.txtGroup_Name,
            this.Line2,
            this.Line3});
			this.GroupHeader1.DataField = "status";
			this.GroupHeader1.Height = 0.34375F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Lbl1
			// 
			this.Lbl1.Height = 0.1666667F;
			this.Lbl1.HyperLink = null;
			this.Lbl1.Left = 0F;
			this.Lbl1.Name = "Lbl1";
			this.Lbl1.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl1.Text = "Lbl1";
			this.Lbl1.Top = 0.04166668F;
			this.Lbl1.Width = 1.083333F;
			// 
			// Lbl2
			// 
			this.Lbl2.Height = 0.1666667F;
			this.Lbl2.HyperLink = null;
			this.Lbl2.Left = 1.125F;
			this.Lbl2.Name = "Lbl2";
			this.Lbl2.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl2.Text = "Lbl2";
			this.Lbl2.Top = 0.04166667F;
			this.Lbl2.Width = 0.4166666F;
			// 
			// Lbl3
			// 
			this.Lbl3.Height = 0.1666667F;
			this.Lbl3.HyperLink = null;
			this.Lbl3.Left = 1.625F;
			this.Lbl3.Name = "Lbl3";
			this.Lbl3.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl3.Text = "Lbl3";
			this.Lbl3.Top = 0.04166667F;
			this.Lbl3.Width = 2.166667F;
			// 
			// Lbl4
			// 
			this.Lbl4.Height = 0.1666667F;
			this.Lbl4.HyperLink = null;
			this.Lbl4.Left = 3.833333F;
			this.Lbl4.Name = "Lbl4";
			this.Lbl4.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl4.Text = "Lbl4";
			this.Lbl4.Top = 0.04166667F;
			this.Lbl4.Width = 0.9583333F;
			// 
			// Lbl5
			// 
			this.Lbl5.Height = 0.167F;
			this.Lbl5.HyperLink = null;
			this.Lbl5.Left = 5.375F;
			this.Lbl5.Name = "Lbl5";
			this.Lbl5.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl5.Text = "Lbl5";
			this.Lbl5.Top = 0.042F;
			this.Lbl5.Width = 1.125F;
			// 
			// Lbl6
			// 
			this.Lbl6.Height = 0.1666667F;
			this.Lbl6.HyperLink = null;
			this.Lbl6.Left = 6.541667F;
			this.Lbl6.Name = "Lbl6";
			this.Lbl6.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl6.Text = "Lbl6";
			this.Lbl6.Top = 0.04166667F;
			this.Lbl6.Width = 1.708333F;
			// 
			// Lbl7
			// 
			this.Lbl7.Height = 0.1666667F;
			this.Lbl7.HyperLink = null;
			this.Lbl7.Left = 8.291667F;
			this.Lbl7.Name = "Lbl7";
			this.Lbl7.Style = "font-weight: bold; font-size: 9pt";
			this.Lbl7.Text = "Lbl7";
			this.Lbl7.Top = 0.04166667F;
			this.Lbl7.Width = 1.041666F;
			// 
			// Lbl8
			// 
			this.Lbl8.Height = 0.1666667F;
			this.Lbl8.HyperLink = null;
			this.Lbl8.Left = 9.375F;
			this.Lbl8.Name = "Lbl8";
			this.Lbl8.Style = "text-align: left; font-weight: bold; font-size: 9pt; vertical-align: top";
			this.Lbl8.Text = "Lbl8";
			this.Lbl8.Top = 0.04166667F;
			this.Lbl8.Width = 0.583334F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.006944472F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.2152778F;
			this.Line1.Width = 10F;
			this.Line1.X1 = 0.006944472F;
			this.Line1.X2 = 10.00694F;
			this.Line1.Y1 = 0.2152778F;
			this.Line1.Y2 = 0.2152778F;
			// 
			// txtGroup_Name
			// 
			this.txtGroup_Name.DataField = "status";
			this.txtGroup_Name.Height = 0.1875F;
			this.txtGroup_Name.Left = 0F;
			this.txtGroup_Name.Name = "txtGroup_Name";
			this.txtGroup_Name.Style = "font-weight: bold; font-size: 11.25pt";
			this.txtGroup_Name.Text = "txtGroup_Name";
			this.txtGroup_Name.Top = 0.08333334F;
			this.txtGroup_Name.Width = 9.916667F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.04166667F;
			this.Line2.Width = 10F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 10F;
			this.Line2.Y1 = 0.04166667F;
			this.Line2.Y2 = 0.04166667F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.3229167F;
			this.Line3.Width = 10F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 10F;
			this.Line3.Y1 = 0.3229167F;
			this.Line3.Y2 = 0.3229167F;
			// 
			// txt1
			// 
			this.txt1.Height = 0.1875F;
			this.txt1.Left = 0F;
			this.txt1.Name = "txt1";
			this.txt1.Style = "font-size: 9pt";
			this.txt1.Text = "txt1";
			this.txt1.Top = 0.04166669F;
			this.txt1.Width = 1.125F;
			// 
			// txt2
			// 
			this.txt2.Height = 0.1875F;
			this.txt2.Left = 1.166667F;
			this.txt2.Name = "txt2";
			this.txt2.Style = "font-size: 9pt";
			this.txt2.Text = "txt2";
			this.txt2.Top = 0.04166667F;
			this.txt2.Width = 1.125F;
			// 
			// txt3
			// 
			this.txt3.Height = 0.1875F;
			this.txt3.Left = 2.333333F;
			this.txt3.Name = "txt3";
			this.txt3.Style = "font-size: 9pt";
			this.txt3.Text = "txt3";
			this.txt3.Top = 0.04166667F;
			this.txt3.Width = 1.125F;
			// 
			// txt4
			// 
			this.txt4.Height = 0.1875F;
			this.txt4.Left = 3.5F;
			this.txt4.Name = "txt4";
			this.txt4.Style = "font-size: 9pt";
			this.txt4.Text = "txt4";
			this.txt4.Top = 0.04166667F;
			this.txt4.Width = 1.125F;
			// 
			// txt5
			// 
			this.txt5.Height = 0.1875F;
			this.txt5.Left = 4.666667F;
			this.txt5.Name = "txt5";
			this.txt5.Style = "font-size: 9pt";
			this.txt5.Text = "txt5";
			this.txt5.Top = 0.04166667F;
			this.txt5.Width = 1.125F;
			// 
			// txt6
			// 
			this.txt6.Height = 0.1875F;
			this.txt6.Left = 5.833333F;
			this.txt6.Name = "txt6";
			this.txt6.Style = "font-size: 9pt";
			this.txt6.Text = "txt6";
			this.txt6.Top = 0.04166667F;
			this.txt6.Width = 1.125F;
			// 
			// txt7
			// 
			this.txt7.Height = 0.1875F;
			this.txt7.Left = 7F;
			this.txt7.Name = "txt7";
			this.txt7.Style = "font-size: 9pt";
			this.txt7.Text = "txt7";
			this.txt7.Top = 0.04166667F;
			this.txt7.Width = 1.125F;
			// 
			// txt8
			// 
			this.txt8.Height = 0.1875F;
			this.txt8.Left = 8.166667F;
			this.txt8.Name = "txt8";
			this.txt8.Style = "font-size: 9pt";
			this.txt8.Text = "txt8";
			this.txt8.Top = 0.04166667F;
			this.txt8.Width = 1.125F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0.006944444F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.2465278F;
			this.Line4.Width = 9.958333F;
			this.Line4.X1 = 0.006944444F;
			this.Line4.X2 = 9.965278F;
			this.Line4.Y1 = 0.2465278F;
			this.Line4.Y2 = 0.2465278F;
			// 
			// Cores_List
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
						" font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
						"ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
						" font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Lbl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lbl8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroup_Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Cores_List_ReportStart);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);

		}

		#endregion

		/// <summary>
		/// The paper is set to landscape here, while the designer says 8.5 by 11. Letter landscape
		/// is 11 inches wide, and 11 minus two half-inch margins leaves 10 inches, which matches
		/// PrintWidth and the 10-inch header rules.
		/// </summary>
		private void Cores_List_ReportStart(object sender, EventArgs eArgs)
		{
			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.Margins.Left = .5F;
			this.PageSettings.Margins.Top = .5F;
			this.PageSettings.Margins.Bottom = .5F;
			this.PageSettings.Margins.Right = .5F;
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
			Common.SetPageFooters(this.PageFooter, false, true);

			// Group breaks come from changes in status between consecutive rows, so the view
			// should already be ordered by status, or the same status will head several groups.
			this.DataSource = dv;
			
			if (LoadedAllStatus == false)
			{
				this.GroupHeader1.Visible = false;
			}

			// Each case sets header text, position and width, and binds the detail fields. Left
			// values count from the margin, for example Lbl4 at 3.833 plus width 2.167 gives 6.0,
			// just before Lbl5 at 6.042 in the WithoutCoupon case. Money uses the "c" currency
			// format and dates use the current culture's short date pattern.
			switch (type)
			{
				case CoreList_Type.WithoutCoupon:
					this.Lbl1.Left = 0;
					this.Lbl1.Text = "Date Created";
					this.Lbl2.Left = 1.125f;
					this.Lbl2.Text = "Qty";
					this.Lbl3.Width = 2.167f;
					this.Lbl3.Text = "Part Number";
					this.Lbl4.Left = 3.833f;
					this.Lbl4.Width = 2.167f;
					this.Lbl4.Text = "Vendor";
					this.Lbl5.Width = 2.208f;
					this.Lbl5.Text = "Destination";
					this.Lbl5.Left = 6.042f;
					this.Lbl6.Width = 1.042f;
					this.Lbl6.Text = "Core Price";
					this.Lbl6.Left = 8.292f;
					this.Lbl7.Width = .583f;
					this.Lbl7.Text = "Days";
					this.Lbl7.Left = 9.375f;
					// Without a coupon there are only seven columns, so Days moves into slot seven
					// and slot eight is dropped; txt8 is left unbound and is hidden below.
					this.Lbl8.Visible = false;

					txt1.DataField = "date_created";
					txt1.OutputFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
					this.txt2.DataField = "qty";
					this.txt3.DataField = "part_number_ext";
					this.txt4.DataField = "vendor";
					this.txt5.DataField = "manual_destination";
					this.txt6.DataField = "core_charge";
					txt6.OutputFormat = "c";
					this.txt7.DataField = "days";
					break;
				case CoreList_Type.NotReceived:
					this.Lbl1.Left = 0;
					this.Lbl1.Text = "Date Created";
					this.Lbl2.Left = 1.125f;
					this.Lbl2.Text = "Qty";
					this.Lbl3.Width = 1.833f;
					this.Lbl3.Text = "Customer";
					this.Lbl4.Width = .958f;
					this.Lbl4.Text = "Invoice";
					this.Lbl4.Left = 3.5f;
					this.Lbl5.Width = 1.833f;
					this.Lbl5.Text = "Vendor";
					this.Lbl5.Left = 4.5f;
					this.Lbl6.Width = 1.792f;
					this.Lbl6.Text = "Destination";
					this.Lbl6.Left = 6.417f;
					this.Lbl7.Width = 1.042f;
					this.Lbl7.Text = "Core Price";
					this.Lbl7.Left = 8.292f;
					this.Lbl8.Width = .583f;
					this.Lbl8.Text = "Days";
					this.Lbl8.Left = 9.375f;
					this.txt1.DataField = "date_created";
					txt1.OutputFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
					this.txt2.DataField = "qty";
					this.txt3.DataField = "customer_name";
					this.txt4.DataField = "invoice_num";
					this.txt5.DataField = "vendor_ext";
					this.txt6.DataField = "manual_destination";
					this.txt7.DataField = "core_charge";
					this.txt7.OutputFormat = "c";
					this.txt8.DataField = "days";
					break;
				case CoreList_Type.Receivable:
					this.Lbl1.Left = 0;
					this.Lbl1.Text = "Date Created";
					this.Lbl2.Left = 1.125f;
					this.Lbl2.Text = "Qty";
					this.Lbl3.Width = 1.833f;
					this.Lbl3.Text = "Part Number";
					this.Lbl4.Width = 1.792f;
					this.Lbl4.Text = "Customer";
					this.Lbl4.Left = 3.500f;
					this.Lbl5.Width = 1.125f;
					this.Lbl5.Text = "Invoice";
					this.Lbl5.Left = 5.375f;
					this.Lbl6.Width = 1.708f;
					this.Lbl6.Text = "Destination";
					this.Lbl6.Left = 6.542f;
					this.Lbl7.Width= .958f;
					this.Lbl7.Text = "Core Price";
					this.Lbl7.Left = 8.292f;
					this.Lbl8.Width = .583f;
					this.Lbl8.Text = "Days";
					this.Lbl8.Left = 9.375f;
					this.txt1.DataField = "date_created";
					txt1.OutputFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
					this.txt2.DataField = "qty";
					this.txt3.DataField = "part_number_ext";
					this.txt4.DataField = "customer_name";
					this.txt5.DataField = "invoice_num";
					this.txt6.DataField = "manual_destination";
					this.txt7.DataField = "core_charge";
					this.txt7.OutputFormat = "c";
					this.txt8.DataField = "days";
					break;
			
			}
				
			// Last step of this method
			this.txt1.Left = this.Lbl1.Left;
			this.txt1.Width = this.Lbl1.Width;

			this.txt2.Left = this.Lbl2.Left;
			this.txt2.Width = this.Lbl2.Width;

			this.txt3.Left = this.Lbl3.Left;
			this.txt3.Width = this.Lbl3.Width;

			this.txt4.Left = this.Lbl4.Left;
			this.txt4.Width = this.Lbl4.Width;

			this.txt5.Left = this.Lbl5.Left;
			this.txt5.Width = this.Lbl5.Width;

			this.txt6.Left = this.Lbl6.Left;
			this.txt6.Width = this.Lbl6.Width;

			this.txt7.Left = this.Lbl7.Left;
			this.txt7.Width = this.Lbl7.Width;

			// Lbl8 is hidden only in the WithoutCoupon case, so the matching text box is hidden
			// too.
			if (this.Lbl8.Visible)
			{
				this.txt8.Left = this.Lbl8.Left;
				this.txt8.Width = this.Lbl8.Width;
			} // end if
			else
				this.txt8.Visible = false;
		}

		/// <summary>
		/// Runs for each group after the status value is bound, so a status value S is shown as "S
		/// Cores".
		/// </summary>
		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			if (LoadedAllStatus)
				txtGroup_Name.Text += " Cores";
		}

		private void PageFooter_Format(object sender, EventArgs eArgs)
		{

		}
	}
}
