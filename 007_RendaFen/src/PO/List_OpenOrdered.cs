/*
 * Renders a list of open purchase orders, grouped by vendor, from a DataTable the caller supplies,
 * with vendor subtotals and a grand total. ReportStart binds that table and sets the output
 * formats. Detail_Format then walks the same table with its own row counter, kept in step with the
 * engine. For each row it shades alternate rows, collapses empty notes and switches the thread
 * culture whenever the row's currency changes. The report footer shows a warning only if such a
 * change was seen, and ReportEnd restores the culture captured when the report object was built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using System.Data;
using System.Threading;
using System.Globalization;
using CalvaTia.Formatting;

namespace RendaFen.PO
{
	public class List_OpenOrdered : ActiveReport
	{
		private DataTable dt;
		/// <summary>
		/// Index into dt that advances once per formatted detail band; it stays aligned with the
		/// bound record only while each data row is formatted exactly once, in table order.
		/// </summary>
		private int row;
		private bool bShowAll;
		private bool bUseGray;
		private int intPreviousCurrency;
		private int intCurrentCurrency;
		/// <summary>
		/// Set once any row's currency differs from the row before it, and never cleared.
		/// </summary>
		private bool bIsMultiCurrency;
		/// <summary>
		/// Captured at construction, before any row can switch the thread culture, so ReportEnd has
		/// the original culture to restore.
		/// </summary>
		int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
		EBisReportInfo objInfo = new EBisReportInfo();
		public List_OpenOrdered(EBisReportInfo info, bool ShowAllLocations, bool UseGray, DataTable dtReport)
		{
			InitializeComponent();
			objInfo = info;
			bShowAll = ShowAllLocations;
			bUseGray = UseGray;
			this.dt = dtReport;
		}

		private void List_OpenOrdered_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, false, false, "", true);
			Common.SetPageFooters(this.PageFooter);
			// Detail_Format indexes this same table by position, so the two must stay the same
			// object.
			this.DataSource = dt;

			txtPartsSubTotal.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Vendor.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtEstArrival.OutputFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			
		}
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if (dt.Rows.Count > 0)
			{
				if (this.bUseGray)
				{
					// Even rows are grey and odd rows white, so the third order (row 2) is grey.
					if (row % 2 == 0)
					{
						this.Detail.BackColor = System.Drawing.Color.LightGray;
					}
					else
					{
						this.Detail.BackColor = System.Drawing.Color.White;
					}
				}

				if (this.dt.Rows[row]["subtotal"].ToString() == "")
				{
					this.txtPartsSubTotal.Value = "0";
				}

				//Check for multicurrency
				intCurrentCurrency = System.Convert.ToInt32(dt.Rows[row]["currency_lcid"]);

				// A zero LCID would not name a usable culture, so it falls back to 1033.
				if (intCurrentCurrency == 0)
				{
					intCurrentCurrency = 1033;
				}

				// The first row seeds the comparison and sets its culture. For LCIDs 1033, 1033, 2057, the flag is
				// set and the culture switched on the third row.
				if (row > 0)
				{
					if (intCurrentCurrency != intPreviousCurrency)
					{
						bIsMultiCurrency = true;
						intPreviousCurrency = intCurrentCurrency;

						//Temporarily changes the current thread culture to be that of the resultset passed in so that it displays the correct currency symbol.
						//Once the pages are done generating, the culture is set back to what it was originally.
						System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(intCurrentCurrency);
						// The new culture stays in force for every later row until the next change
						// or ReportEnd.
						Thread.CurrentThread.CurrentCulture = culture;

						// Only the row where the change happens has its subtotal text rebuilt with
						// the new currency; later rows depend on the thread culture set above.
						this.txtPartsSubTotal.Text = Formatting.FormatAsCurrency(System.Convert.ToDouble(txtPartsSubTotal.Value), intCurrentCurrency);
					}
				}
				else
				{
					intPreviousCurrency = intCurrentCurrency;
					Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCurrentCurrency);
				}
				
				// The height is set on every row because the section keeps whatever height the
				// previous row left.
				if (dt.Rows[row]["notes"].ToString() == "")
				{
					this.txtNotes.Visible = false;
                    // Auto adjust section height to hide the notes.
					this.Detail.Height = (txtPO.Top + txtPO.Height);
				}
				else
				{
					this.txtNotes.Visible = true;
					this.txtNotes.Text = "Notes: " + this.txtNotes.Text;
                    // Auto adjust section height to show the notes.
					this.Detail.Height = (txtNotes.Top + txtNotes.Height);
				}

				row += 1;
			}
		}

		private void List_OpenOrdered_ReportEnd(object sender, EventArgs eArgs)
		{
			// Sets the current threads culture back to what it originally was before the report started to generate.
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(defaultCulture);
			Thread.CurrentThread.CurrentCulture = culture;
		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			// The grand and vendor totals add raw subtotals across currencies, so mixed rows make
			// them meaningless sums.
			if (bIsMultiCurrency)
			{
				this.lblTotalsWrong.Visible = true;
			}
			else
			{
				this.lblTotalsWrong.Visible = false;
				// The footer shrinks to about the warning label's top (0.2917), so the hidden
				// label leaves no gap. The invariant culture keeps "0.292" parsing correctly even
				// after a row has changed the thread culture.
				this.ReportFooter.Height = Convert.ToSingle("0.292", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		/// <summary>
		/// The engine starts a new group whenever the vendor value changes between consecutive
		/// rows, so rows must arrive ordered by vendor.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox txtContact;
		private DataDynamics.ActiveReports.TextBox txtShipMethod;
		private DataDynamics.ActiveReports.TextBox txtPartsSubTotal;
		private DataDynamics.ActiveReports.TextBox txtCreatedBy;
		private DataDynamics.ActiveReports.TextBox txtIsService;
		private DataDynamics.ActiveReports.TextBox txtEstArrival;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// Sums the Subtotal column per vendor group, resetting at each new vendor.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTotal_Vendor;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Label lblTotalsWrong;

		/// <summary>
		/// Builds the sections and controls, then attaches the event handlers after EndInit.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(List_OpenOrdered));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtContact = new DataDynamics.ActiveReports.TextBox();
			this.txtShipMethod = new DataDynamics.ActiveReports.TextBox();
			this.txtPartsSubTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtCreatedBy = new DataDynamics.ActiveReports.TextBox();
			this.txtIsService = new DataDynamics.ActiveReports.TextBox();
			this.txtEstArrival = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Vendor = new DataDynamics.ActiveReports.TextBox();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.lblTotalsWrong = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsSubTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIsService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstArrival)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Vendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalsWrong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Line2,
						this.txtPO,
						this.txtContact,
						this.txtShipMethod,
						this.txtPartsSubTotal,
						this.txtCreatedBy,
						this.txtIsService,
						this.txtEstArrival,
						this.txtNotes});
			this.Detail.Height = 0.4375F;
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
						this.Line4,
						this.Label21,
						this.txtTotal,
						this.Label22,
						this.lblTotalsWrong});
			this.ReportFooter.Height = 0.6354167F;
			this.ReportFooter.Name = "ReportFooter";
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
						this.txtVendor,
						this.Line1,
						this.Label12,
						this.Label11,
						this.Label13,
						this.Label14,
						this.Label17,
						this.Label18,
						this.Label19});
			this.GroupHeader1.DataField = "vendor";
			this.GroupHeader1.Height = 0.4576389F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.txtTotal_Vendor,
						this.Label20,
						this.Line3});
			this.GroupFooter1.Height = 0.25F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtVendor
			// 
			this.txtVendor.DataField = "vendor";
			this.txtVendor.Height = 0.2083333F;
			this.txtVendor.Left = 0F;
			this.txtVendor.MultiLine = false;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "text-align: justify; font-weight: bold; font-size: 11.25pt";
			this.txtVendor.Text = "txtVendor";
			this.txtVendor.Top = 0.08333334F;
			this.txtVendor.Width = 7.291667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = -0.04166665F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04166667F;
			this.Line1.Width = 7.333333F;
			this.Line1.X1 = -0.04166665F;
			this.Line1.X2 = 7.291667F;
			this.Line1.Y1 = 0.04166667F;
			this.Line1.Y2 = 0.04166667F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label12.Text = "P/O No.";
			this.Label12.Top = 0.2916667F;
			this.Label12.Width = 1.041667F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.104167F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label11.Text = "Is Service";
			this.Label11.Top = 0.2916667F;
			this.Label11.Width = 0.6458334F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 2.729167F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label13.Text = "Contact";
			this.Label13.Top = 0.2916667F;
			this.Label13.Width = 1.104167F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 6.4375F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label14.Text = "Subtotal";
			this.Label14.Top = 0.2916667F;
			this.Label14.Width = 0.8541667F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 1.791667F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label17.Text = "Est. Arrival";
			this.Label17.Top = 0.2916667F;
			this.Label17.Width = 0.875F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 3.875F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label18.Text = "Created By";
			this.Label18.Top = 0.2916667F;
			this.Label18.Width = 1.208333F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 5.166667F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label19.Text = "Ship Method";
			this.Label19.Top = 0.2916667F;
			this.Label19.Width = 1.229167F;
			// 
			// Line2
			// 
			this.Line2.Height = 2.980232E-08F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0F;
			this.Line2.Width = 7.291667F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.291667F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 2.980232E-08F;
			// 
			// txtPO
			// 
			this.txtPO.CanGrow = false;
			this.txtPO.DataField = "po";
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 0F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPO.Text = "po";
			this.txtPO.Top = 0.04166668F;
			this.txtPO.Width = 1.041667F;
			// 
			// txtContact
			// 
			this.txtContact.CanGrow = false;
			this.txtContact.DataField = "contact";
			this.txtContact.Height = 0.1666667F;
			this.txtContact.Left = 2.729F;
			this.txtContact.Name = "txtContact";
			this.txtContact.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtContact.Text = "contact";
			this.txtContact.Top = 0.04200001F;
			this.txtContact.Width = 1.104333F;
			// 
			// txtShipMethod
			// 
			this.txtShipMethod.CanGrow = false;
			this.txtShipMethod.DataField = "ship_method";
			this.txtShipMethod.Height = 0.1666667F;
			this.txtShipMethod.Left = 5.166667F;
			this.txtShipMethod.Name = "txtShipMethod";
			this.txtShipMethod.OutputFormat = resources.GetString("txtShipMethod.OutputFormat");
			this.txtShipMethod.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtShipMethod.Text = "ship_method";
			this.txtShipMethod.Top = 0.04166667F;
			this.txtShipMethod.Width = 1.083333F;
			// 
			// txtPartsSubTotal
			// 
			this.txtPartsSubTotal.CanGrow = false;
			this.txtPartsSubTotal.DataField = "Subtotal";
			this.txtPartsSubTotal.Height = 0.1666667F;
			this.txtPartsSubTotal.Left = 6.416667F;
			this.txtPartsSubTotal.Name = "txtPartsSubTotal";
			this.txtPartsSubTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtPartsSubTotal.Text = "Subtotal";
			this.txtPartsSubTotal.Top = 0.04166667F;
			this.txtPartsSubTotal.Width = 0.8750007F;
			// 
			// txtCreatedBy
			// 
			this.txtCreatedBy.CanGrow = false;
			this.txtCreatedBy.DataField = "created_by";
			this.txtCreatedBy.Height = 0.1666667F;
			this.txtCreatedBy.Left = 3.875F;
			this.txtCreatedBy.Name = "txtCreatedBy";
			this.txtCreatedBy.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtCreatedBy.Text = "created_by";
			this.txtCreatedBy.Top = 0.04166667F;
			this.txtCreatedBy.Width = 1.25F;
			// 
			// txtIsService
			// 
			this.txtIsService.CanGrow = false;
			this.txtIsService.DataField = "is_service";
			this.txtIsService.Height = 0.1875F;
			this.txtIsService.Left = 1.083333F;
			this.txtIsService.Name = "txtIsService";
			this.txtIsService.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtIsService.Text = "is_service";
			this.txtIsService.Top = 0.04166668F;
			this.txtIsService.Width = 0.7083333F;
			// 
			// txtEstArrival
			// 
			this.txtEstArrival.CanGrow = false;
			this.txtEstArrival.DataField = "date_arrive";
			this.txtEstArrival.Height = 0.1666667F;
			this.txtEstArrival.Left = 1.791667F;
			this.txtEstArrival.Name = "txtEstArrival";
			this.txtEstArrival.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtEstArrival.Text = "date_arrive";
			this.txtEstArrival.Top = 0.04166668F;
			this.txtEstArrival.Width = 0.875F;
			// 
			// txtNotes
			// 
			this.txtNotes.DataField = "notes";
			this.txtNotes.Height = 0.1875F;
			this.txtNotes.Left = 0.25F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtNotes.Text = "notes";
			this.txtNotes.Top = 0.25F;
			this.txtNotes.Width = 7.041667F;
			// 
			// txtTotal_Vendor
			// 
			this.txtTotal_Vendor.DataField = "Subtotal";
			this.txtTotal_Vendor.Height = 0.1666667F;
			this.txtTotal_Vendor.Left = 6.208333F;
			this.txtTotal_Vendor.Name = "txtTotal_Vendor";
			this.txtTotal_Vendor.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.txtTotal_Vendor.SummaryGroup = "GroupHeader1";
			this.txtTotal_Vendor.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotal_Vendor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotal_Vendor.Text = "Subtotal";
			this.txtTotal_Vendor.Top = 0.08333334F;
			this.txtTotal_Vendor.Width = 1.083333F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666665F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 4.666667F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label20.Text = "Total Amount for Vendor:";
			this.Label20.Top = 0.08333334F;
			this.Label20.Width = 1.458333F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 4.666667F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.04166667F;
			this.Line3.Width = 2.625F;
			this.Line3.X1 = 4.666667F;
			this.Line3.X2 = 7.291667F;
			this.Line3.Y1 = 0.04166667F;
			this.Line3.Y2 = 0.04166667F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.04166667F;
			this.Line4.Width = 7.291667F;
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.291667F;
			this.Line4.Y1 = 0.04166667F;
			this.Line4.Y2 = 0.04166667F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666665F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 4.625F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label21.Text = "Total Subtotal:";
			this.Label21.Top = 0.08333334F;
			this.Label21.Width = 1.5F;
			// 
			// txtTotal
			// 
			this.txtTotal.DataField = "Subtotal";
			this.txtTotal.Height = 0.1666667F;
			this.txtTotal.Left = 6.208333F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.txtTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotal.Text = "PartsSubTotal";
			this.txtTotal.Top = 0.08333334F;
			this.txtTotal.Width = 1.083333F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666665F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 0.04166651F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.Label22.Text = "Each subtotal does not include any shipping charges.";
			this.Label22.Top = 0.08333334F;
			this.Label22.Width = 3.416667F;
			// 
			// lblTotalsWrong
			// 
			this.lblTotalsWrong.Height = 0.2916667F;
			this.lblTotalsWrong.HyperLink = null;
			this.lblTotalsWrong.Left = 0.04166667F;
			this.lblTotalsWrong.Name = "lblTotalsWrong";
			this.lblTotalsWrong.Style = "ddo-char-set: 1; font-size: 8pt";
			this.lblTotalsWrong.Text = "The totals could be wrong because you have more than one currency being used.  These values need to be converted to the proper currency manually.";
			this.lblTotalsWrong.Top = 0.2916667F;
			this.lblTotalsWrong.Visible = false;
			this.lblTotalsWrong.Width = 4.333333F;
			// 
			// List_OpenOrdered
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsSubTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIsService)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstArrival)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Vendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalsWrong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.List_OpenOrdered_ReportStart);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.ReportEnd += new System.EventHandler(this.List_OpenOrdered_ReportEnd);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
		}

		private void Detail_BeforePrint(object sender, EventArgs eArgs)
		{

		}

		#endregion
	}
}
