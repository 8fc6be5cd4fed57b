/*
 * Declares the OTC_Overview record on the shared base record class, ties it to its table and maps
 * the table's columns to typed properties. Each property reads or writes one column of the loaded
 * row through the base class's typed helpers. A row must be loaded with LoadFromID, or added with
 * AddNew, before these are used. Methods elsewhere in the class set them and then call SaveInfo,
 * as CreateNew does after AddNew.
 */
using System;

namespace EBisLib.Records.OTC
{
	/// <summary>An over-the-counter invoice, quote or return (table OTC_Overview, one row each).</summary>
	public partial class OTC_Overview : EBisGeneral_Record
	{
		public OTC_Overview(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "OTC_Overview";
		}

		/// <summary>
		/// The instance methods act on the PrimaryKey of the loaded row. For example,
		/// ConvertToInvoice calls this to open the invoice CreateNew has just made.
		/// </summary>
		public void LoadFromID(long ID)
		{
			LoadByID("OTC_Overview", ID);
		}

		/// <summary>
		/// The table stores num as a number: queries take MAX(num) and cast it to varchar. Here it
		/// is read and written as text, and CreateNew writes the next number with ToString.
		/// </summary>
		public string OTCNumber { get { return String_Read("num"); } set { String_Write("num", value); } }
		public string LocationID { get { return String_Read("loc_id"); } set { String_Write("loc_id", value); } }
		public string CompanyName { get { return String_Read("company_name"); } set { String_Write("company_name", value); } }
		/// <summary>
		/// The customer's OTC customer id. It joins to Customers_OTCInfo.cust_id, not to
		/// Customers.id.
		/// </summary>
		public string CustomerID { get { return String_Read("cust_id"); } set { String_Write("cust_id", value); } }
		public string BuyerContact { get { return String_Read("buyer_contact"); } set { String_Write("buyer_contact", value); } }
		/// <summary>The currency the invoice is billed in; empty for the default currency.</summary>
		public string CurrencyOverride { get { return String_Read("currency_override"); } set { String_Write("currency_override", value); } }
		/// <summary>Date the invoice was processed (short date); empty while it is open.</summary>
		public string DateProcessed { get { return Date_Read("date_proc"); } set { Date_Write("date_proc", value); } }
		/// <summary>Parts discount (a fraction, 0.1 = 10%) of the customer.</summary>
		public double Discount_Parts { get { return Double_Read("discount_parts"); } set { Double_Write("discount_parts", value); } }
		/// <summary>
		/// CreateNew copies Discount_Parts_Use and Discount_Parts_IsOverCost, together with
		/// Discount_Parts, from the customer's OTC account when it makes the record.
		/// </summary>
		public bool Discount_Parts_IsOverCost { get { return Bool_Read("discount_parts_isovercost"); } set { Bool_Write("discount_parts_isovercost", value); } }
		public bool Discount_Parts_Use { get { return Bool_Read("discount_parts_use"); } set { Bool_Write("discount_parts_use", value); } }
		public bool Discount_UseDealerPrices { get { return Bool_Read("discount_usedealerprices"); } set { Bool_Write("discount_usedealerprices", value); } }
		public bool HideNotesOnPrintout { get { return Bool_Read("hide_notes_printout"); } set { Bool_Write("hide_notes_printout", value); } }
		/// <summary>
		/// IsInvoice and IsReturn together give the row's kind. CreateReturn writes a return as an
		/// invoice with otc_return set, and MoveStock then puts stock back instead of taking it.
		/// </summary>
		public bool IsReturn { get { return Bool_Read("otc_return"); } set { Bool_Write("otc_return", value); } }
		public bool IsInvoice { get { return Bool_Read("is_invoice"); } set { Bool_Write("is_invoice", value); } }
		public string Notes { get { return String_Read("notes"); } set { String_Write("notes", value); } }
		public string PONumber { get { return String_Read("po_num"); } set { String_Write("po_num", value); } }
		public string ShipMethod { get { return String_Read("ship_method"); } set { String_Write("ship_method", value); } }
		public string Ship_TrackingNumber { get { return String_Read("ship_tracking_number"); } set { String_Write("ship_tracking_number", value); } }
		public string SoldBy { get { return String_Read("sold_by"); } set { String_Write("sold_by", value); } }
		public string Terms { get { return String_Read("terms"); } set { String_Write("terms", value); } }
	}
}
