/*
 * Reads one row of the Instructions table for a company and location and exposes its text columns
 * as properties; static helpers fill the [*...*] markup in such texts. Load asks Rpt_Table for the
 * best-matching row and keeps it in rpt_Row, which every property getter reads through Text and
 * returns "" until a row is found. Setters go through Set, which creates a new row when none was
 * loaded, and SaveInfo writes it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>
	/// The printed instructions and disclaimers of a company at a location (table Instructions, one row
	/// per company_name and loc_id; the company's row with an empty loc_id applies to its other locations).
	/// </summary>
	public partial class Instructions
	{
		/// <summary>
		/// Connection string, location and company that Load and Set use to find or create the row.
		/// </summary>
		private string rpt_dbString;
		private string rpt_LocationID;
		private string rpt_CompanyName;
		/// <summary>
		/// Null until Load finds a row, or after Dispose; Text then returns "" for every column.
		/// </summary>
		private DataRow rpt_Row;

		/// <summary>
		/// Null location or company becomes "", so the query parameters and a newly created row
		/// never hold null.
		/// </summary>
		public Instructions(string ConnectionString, string UserName, string LocationID, string CompanyName)
		{
			rpt_dbString = ConnectionString;
			rpt_LocationID = LocationID ?? "";
			rpt_CompanyName = CompanyName ?? "";
		}

		/// <summary>
		/// Must run before the properties return anything. It replaces any earlier row, including
		/// unsaved changes made through Set, with the current best match or null.
		/// </summary>
		public void Load()
		{
			DataTable t = Rpt_Table(rpt_dbString, rpt_LocationID, rpt_CompanyName);
			rpt_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		/// <summary>
		/// Only drops the loaded row, so later reads return "" until Load runs again.
		/// </summary>
		public void Dispose()
		{
			rpt_Row = null;
		}

		/// <summary>
		/// Empty loc_id and company_name act as wildcards, and the descending order puts non-empty
		/// values first, with location deciding before company. For example, for location "A1" and
		/// company "Acme" the rows are tried as (A1, Acme), (A1, ''), ('', Acme), then ('', '').
		/// </summary>
		private static DataTable Rpt_Table(string ConnectionString, string LocationID, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 * FROM Instructions WHERE (loc_id = @loc_id OR loc_id = '') AND (company_name = @company_name OR company_name = '') " +
				"ORDER BY loc_id DESC, company_name DESC", cmd).Tables[0];
		}

		private string Text(string Column)
		{
			// A DBNull column gives "". A column name the table lacks makes the DataRow indexer
			// throw.
			return rpt_Row == null ? "" : rpt_Row[Column].ToString();
		}

		public string WorkOrder_PartsEstimate { get { return Text("wo_parts_estimate"); } }
		public string WorkOrder_PartsInvoice { get { return Text("wo_parts_invoice"); } }
		public string LineService_Invoice { get { return Text("line_invoice"); } set { Set("line_invoice", value); } }
		public string PurchaseOrder_Parts { get { return Text("po_parts"); } set { Set("po_parts", value); } }
		public string PurchaseOrder_Service { get { return Text("po_service"); } set { Set("po_service", value); } }
		public string PurchaseOrder_RequestPricing { get { return Text("po_request_pricing"); } set { Set("po_request_pricing", value); } }
		public string PurchaseOrder_RequestPricing_Bold { get { return Text("po_request_pricing_bold"); } set { Set("po_request_pricing_bold", value); } }
		public string OTC_Quote { get { return Text("otc_quote"); } }
		public string OTC_Invoice { get { return Text("otc_invoice"); } }
		public string OTC_Return { get { return Text("otc_return"); } }
		public string OTC_PackingSlip { get { return Text("otc_packingslip"); } }
		public string Cores_Invoice { get { return Text("cores_invoice"); } }
		public string RO_PackingSlip_ConformityHeader { get { return Text("ro_ps_conformity_header"); } }
		public string RO_PackingSlip_ConformityText { get { return Text("ro_ps_conformity_text"); } }
		public string RO_PackingSlip_DeliveryHeader { get { return Text("ro_ps_delivery_header"); } }
		public string RO_PackingSlip_DeliveryText { get { return Text("ro_ps_delivery_text"); } }

		/// <summary>The location's default statement printed on repair order paperwork.</summary>
		public static string GetDefault_ROStatement(string ConnectionString, string LocationID)
		{
			// Passing "" as the company lets only rows with an empty company_name match, so a
			// company's own row never supplies this statement.
			DataTable t = Rpt_Table(ConnectionString, LocationID, "");
			return t.Rows.Count == 0 ? "" : t.Rows[0]["ro_statement"].ToString();
		}

		/// <summary>
		/// Fills the markup fields of an instruction text: [*CompanyName*], [*Location*], [*WONumber*] (W/O or R/O),
		/// [*QuoteNumber*], [*InvoiceNumber*], [*Date*] (the date given, short format) and [*WOorRO*].
		/// </summary>
		public static string AfterMarkupTranslation(string ConnectionString, int glb_loctype, string LocationID, string CompanyName, string Text,
			string WONumber, string QuoteNumber, string InvoiceNumber, bool IsRepairOrder, bool IsEstimate, string DateToShow)
		{
			if (Text == null)
				return "";
			string date = "";
			// Text that is not a date makes Convert.ToDateTime throw. Parsing and the short format
			// both follow the current culture.
			if (DateToShow != null && DateToShow != "")
				date = Convert.ToDateTime(DateToShow).ToShortDateString();
			// For [*WOorRO*], IsEstimate wins over IsRepairOrder: both true gives "Estimate", only
			// IsRepairOrder gives "R/O", neither gives "W/O".
			return Text.Replace("[*CompanyName*]", CompanyName ?? "")
				.Replace("[*Location*]", LocationID ?? "")
				.Replace("[*WONumber*]", WONumber ?? "")
				.Replace("[*QuoteNumber*]", QuoteNumber ?? "")
				.Replace("[*InvoiceNumber*]", InvoiceNumber ?? "")
				.Replace("[*WOorRO*]", IsEstimate ? "Estimate" : (IsRepairOrder ? "R/O" : "W/O"))
				.Replace("[*Date*]", date);
		}

		/// <summary>
		/// Fills the currency markup of an instruction text: [*Currency*] (the currency, or the default one when
		/// none) and [*ExchangeRate*] (its rate in table Currencies).
		/// </summary>
		public static string AfterMarkupTranslation_CurrencyOnly(string ConnectionString, string Text, string CurrencyName, string DateToShow)
		{
			if (Text == null)
				return "";
			// When neither currency placeholder is present, the text comes back unchanged without
			// a database query.
			if (Text.IndexOf("[*Currency*]") == -1 && Text.IndexOf("[*ExchangeRate*]") == -1)
				return Text;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CurrencyName ?? "");
			// An empty name matches only the row flagged is_default = 1. A non-empty name matches
			// only its own row.
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 name, exchange_rate FROM Currencies WHERE name = @name OR (@name = '' AND is_default = 1)", cmd).Tables[0];
			// With no matching row, [*Currency*] gets the name as passed, and [*ExchangeRate*]
			// gets "". A rate of 1.25 prints as "1.2500", with the current culture's decimal
			// separator.
			string name = t.Rows.Count > 0 ? t.Rows[0]["name"].ToString() : (CurrencyName ?? "");
			string rate = t.Rows.Count > 0 && t.Rows[0]["exchange_rate"] != DBNull.Value ? Convert.ToDouble(t.Rows[0]["exchange_rate"]).ToString("0.0000") : "";
			return Text.Replace("[*Currency*]", name).Replace("[*ExchangeRate*]", rate);
		}
	}
}
