using System;

namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>List the lines of a location's OTC quotes in the order they were added (by id).</summary>
		public static bool OTC_Quote_SortByDateCreate(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "otc_quote_sortbydatecreate"); }
		/// <summary>List the lines of a location's OTC invoices in the order they were added (by id).</summary>
		public static bool OTC_Invoice_SortByDateCreate(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "otc_invoice_sortbydatecreate"); }
		/// <summary>Ask for the date completed each time an OTC invoice is processed.</summary>
		public static bool OTC__AskForDateCompleted(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "otc_askfordatecompleted"); }
	}
}
