/*
 * Builds a list of counter-sale rows for one part number and, at the end, the average cost and
 * retail totals. The constructor switches the thread culture to the database's default currency
 * locale. ReportStart then loads a DataSet, binds its first table to the detail band and sets the
 * field formats. Detail_Format walks the same table with a shared row counter to shade rows and
 * switch the culture when a row's currency changes. ReportFooter_Format reads a second table,
 * Vert_Info, and ReportEnd restores the culture captured when the object was built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;

using DataDynamics.ActiveReports;
using EBisLib;
using LanraRel.Config;
using EBisLib.Records.OTC;
using CalvaTia.Formatting;
using EBisLib.Reports;

using EBLib = EBisLib;

namespace RendaFen.OTC
{
	public partial class InvoicesWithPart : ActiveReport
	{
		EBisReportInfo objInfo;
		DataSet ds;

		string strPartNumber;

		string strLocID;
		string strCompanyName;
		bool bViewAll;

		bool bUseGray;

		/// <summary>
		/// Zero-based index into ds.Tables[0], advanced once per Detail_Format call. Shading and
		/// currency lookup both rely on one call per data row, in order.
		/// </summary>
		int row;

		/// <summary>
		/// Field initializers run before the constructor body, so this holds the culture from
		/// before the switch below.
		/// </summary>
		int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

		int intCurrencyLCID;
		/// <summary>
		/// Starts at 0, so the first currency comparison (at row 0) always counts as a change.
		/// </summary>
		int intPreviousCurrency;
		int intCurrentCurrency;

		bool bIncludeQuotes;

		public InvoicesWithPart(EBisReportInfo info, string PartNumber, string LocationID, string CompanyName, bool ViewAllLocations, bool UseGray, bool IncludeQuotes)
		{
			InitializeComponent();

			objInfo = info;

			strPartNumber = PartNumber;

			strLocID = LocationID;
			strCompanyName = CompanyName;
			bViewAll = ViewAllLocations;

			bUseGray = UseGray;

			bIncludeQuotes = IncludeQuotes;

			//--Used to format the total_cost field
			intCurrencyLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(info.ConnectionString);
			
			// ReportStart reads CurrentCulture for the date pattern, so dates follow this locale.
			// The thread stays switched until ReportEnd.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCurrencyLCID);
		}

		private void InvoicesWithPart_ReportStart(object sender, EventArgs eArgs) 
		{
			if(bIncludeQuotes)
			{
				objInfo.ReportName = "All OTC Quotes & Invoices with Part Number: " + strPartNumber;
			}
			else
			{
				objInfo.ReportName = "All OTC Invoices with Part Number: " + strPartNumber;
			}

			Document.Name = "EBis " + objInfo.ReportName;
			
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);			
			
			//Header
			  
			GeneratePageHeader.SetPageHeader( PageHeader,objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, true, false, "", true);
			Common.SetPageFooters(PageFooter);	
			
			//Info...
			ds = EBLib.Records.OTC.Parts.InvoicesWithPart(objInfo.ConnectionString, strLocID, strCompanyName, bViewAll, strPartNumber, bIncludeQuotes);
			// Only the first table is bound. The Vert_Info table is read directly by the footer.
			DataSource = ds.Tables[0];

			//----Format the TextBoxes...

			//--------NumberFormat changes
			//Get the currency Format:
			txtCost.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			txtRetail.OutputFormat = txtCost.OutputFormat;
			txtWithDiscount.OutputFormat = txtCost.OutputFormat;
			//------

			//--------DateFormat changes
			 
			txtCreated.OutputFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

			//-------------------------
			
			txtTotal_Cost.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Retail.OutputFormat = txtTotal_Cost.OutputFormat;
		}


		private void Detail_Format(object sender, EventArgs eArgs)
		{
			//Used for GrayingRows...
			if(bUseGray)
			{
				// Row 0 is even, so shading starts with gray: rows 0, 2, 4 are gray.
				if(row%2==0)
				{
					Detail.BackColor = System.Drawing.Color.LightGray;
				}
				else
				{
					Detail.BackColor = System.Drawing.Color.White;
				}
			}

			//--Changing the NumberFormats for multi_currencies...
			if(ds.Tables[0].Rows.Count > 0)
			{
				intCurrentCurrency = Convert.ToInt32(ds.Tables[0].Rows[row]["currency_lcid"]);
				if(intCurrentCurrency==0)
				{
					// A stored 0 is treated as LCID 1033.
					intCurrentCurrency = 1033;
				}

				// Row 0 always applies its own currency. Later rows that
				// repeat the previous currency keep their bound formatting.
				if(intCurrentCurrency!=intPreviousCurrency)
				{
					//--reset and update
					intPreviousCurrency = intCurrentCurrency;

					System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(intCurrentCurrency);
					// The bound text is replaced with a string built from the row's value in that
					// row's currency.
					txtCost.Text = Formatting.FormatAsNumber(Convert.ToDouble(txtCost.Value), intCurrentCurrency);
					txtRetail.Text = Formatting.FormatAsNumber(Convert.ToDouble(txtRetail.Value), intCurrentCurrency);
					txtWithDiscount.Text = Formatting.FormatAsNumber(Convert.ToDouble(txtWithDiscount.Value), intCurrentCurrency);
				}
			}

			//Increment Row
			row = row + 1;

		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			//Setting the totals on the bottom...
			txtTotal_Cost.Value = ds.Tables["Vert_Info"].Rows[0]["average_cost"];
			txtTotal_Retail.Value = ds.Tables["Vert_Info"].Rows[0]["average_retail"];

			// Vert_Info is expected to hold exactly one row. The warning is never hidden again
			// once shown.
			if(Convert.ToBoolean(ds.Tables["Vert_Info"].Rows[0]["is_multi_currencies"])==true)
			{
				lblTotalsWrong.Visible = true;
			}

		}

		private void InvoicesWithPart_ReportEnd(object sender, EventArgs eArgs)
		{
			// This returns the thread to the culture it had before the constructor ran.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);

		}
	}
}
