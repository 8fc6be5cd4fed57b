/*
 * Gives the printed reports a location's options from the Options table in two ways. An instance
 * holds a connection string and a location, reads the row once through LoadInfo, and answers its
 * flag properties from that cached row until DisposeEverything drops it. The preferences code in
 * the other part of the class shares the same cached row. The static methods run Rpt_Row's SELECT
 * TOP 1 on every call instead, so each costs one query and sees the stored values. When the
 * location has no row, flags read false, nudges read 0 and text comes from DBNull.ToString().
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>
	/// The options of one location (table Options, one row per loc_id): what the printed reports read.
	/// </summary>
	public partial class Options
	{
		private string rpt_dbString;
		private string rpt_LocationID;
		/// <summary>
		/// Null until LoadInfo or GetActualDataTable fills it.
		/// </summary>
		private DataRow rpt_Row;

		/// <summary>
		/// Only stores the connection string and location; no query runs until something needs the
		/// row.
		/// </summary>
		public Options(string ConnectionString, string LocationID)
		{
			rpt_dbString = ConnectionString;
			rpt_LocationID = LocationID;
		}

		/// <summary>Loads the location's row of options.</summary>
		public void LoadInfo()
		{
			// Replaces the cached row, so any unsaved edits made through the preferences setters
			// are dropped.
			DataTable t = Rpt_Row(rpt_dbString, rpt_LocationID);
			// With no row, rpt_Row stays null and every Rpt_Flag reads false.
			rpt_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		public void DisposeEverything()
		{
			// Only drops the cached row; the next GetActualDataTable or LoadInfo reads it again.
			rpt_Row = null;
		}

		private bool Rpt_Flag(string Column)
		{
			// The same test as ConfigRow.Flag: a null row or a DBNull value gives false.
			return rpt_Row != null && rpt_Row[Column] != DBNull.Value && Convert.ToBoolean(rpt_Row[Column]);
		}

		public bool Show_TaxedItems_Invoice { get { return Rpt_Flag("otc_show_taxed_parts"); } }
		public bool Show_TaxBreakdown { get { return Rpt_Flag("otc_show_tax_breakdown"); } }
		public bool Show_TaxBreakdown_Final { get { return Rpt_Flag("otc_show_tax_breakdown_final"); } }
		public bool OTC_ShowCustomerDiscountPercentOnInvoice { get { return Rpt_Flag("otc_show_cust_discount"); } }
		public bool OTC_ShowTrackingNumberOnInvoice { get { return Rpt_Flag("otc_show_track_num"); } }
		public bool LineServices_ShowCustomerDiscounts { get { return Rpt_Flag("line_show_cust_discounts"); } }
		public bool LineServices_ShowTaxBreakdown { get { return Rpt_Flag("line_show_tax_breakdown"); } }

		/// <summary>
		/// Every static accessor goes through this query, and Tables[0] holds zero or one row with
		/// all columns of Options.
		/// </summary>
		private static DataTable Rpt_Row(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 * FROM Options WHERE loc_id = @loc_id", cmd).Tables[0];
		}

		/// <summary>One column of the location's options; DBNull when the location has no row.</summary>
		private static object Rpt_Value(string ConnectionString, string LocationID, string Column)
		{
			DataTable t = Rpt_Row(ConnectionString, LocationID);
			// A column name that Options lacks throws from the indexer only when a row exists;
			// with no row the name is never checked.
			return t.Rows.Count == 0 ? DBNull.Value : t.Rows[0][Column];
		}

		private static bool Rpt_Bool(string ConnectionString, string LocationID, string Column)
		{
			object o = Rpt_Value(ConnectionString, LocationID, Column);
			// DBNull covers both a missing row and a NULL column, and both give false.
			return o != DBNull.Value && Convert.ToBoolean(o);
		}

		private static float Rpt_Float(object o)
		{
			// A NULL value becomes 0; any other value goes through Convert.ToSingle.
			return o == DBNull.Value ? 0f : Convert.ToSingle(o);
		}

		/// <summary>
		/// Each one-liner below runs its own query, so a caller reading several of them pays one
		/// query per value.
		/// </summary>
		public static bool IsA4Paper(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "use_a4_paper"); }
		public static bool Deposits__AreDepositsAndCredits(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "deposits_are_credits"); }
		public static bool HideMPartsRetailOnOTCInvoice(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "otc_hide_mparts_retail"); }
		public static bool MParts__ShowPreferredVendorOnOrderForStock(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "mparts_orderstock_showvendor"); }
		public static bool OTC__ShowShipTo_OnQuote(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "otc_quote_show_shipto"); }
		public static bool PO__ShowApprovalonPrintout(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "po_show_approval_printout"); }
		public static bool ShowLogBookCategories__Austrailia(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_logbook_austrailia"); }
		public static bool TechLogs__DoNotShowAmountGenerated(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "techlog_noamountgen"); }
		public static bool WO_Estimate_DoNotShowCCards(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_custest_nocreditcards"); }
		public static bool WO_Invoice_EnvelopeHeader(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_inv_envelopeheader"); }
		public static bool WO_Invoice_KeepItem_Together(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_inv_keepitemtogether"); }
		public static bool WO_Invoice_RightJustifyItemTotals(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_invoice_itemtotals_right"); }
		public static bool WO_Invoice_ShowShopLaborOnly_SubtotalField(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_inv_shoplabor_only_sub"); }
		public static bool WO_LogBook_UseBiggerFont(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "use_biggerfont_lbook"); }
		public static bool WO_LogBook_UseExtraLargeFont(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_logbook_extralargefont"); }
		public static bool WO_LogBook_UseXXLFont(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_logbook_xxlfont"); }
		public static bool WO__EstimateInvoice_NoDates(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "woro_est_inv_no_dates"); }
		public static bool WO__Estimate_ShowOwnerAuthorization(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_est_show_ownerauth"); }
		public static bool WO__Invoice_AlwaysHideAddCharges(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_inv_alwayshideaddchrgs"); }
		public static bool WO__Invoice_AlwaysHideParts(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_invoice_alwayshideparts"); }
		public static bool WO__Invoice_HidePartsOnAuthNoItems(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "woinv_hideparts_itemsauthno_items"); }
		public static bool WO__LogBook_HidePage1of1(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "lbook_hide1of1"); }
		public static bool WO__LogBook_ShowPageNumAtTop(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wos_lb_pagenumattop"); }
		public static bool WO__LogBook_SupportPageBreaks(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wos_lb_pgbrk"); }
		public static bool WO__Rpt_DiscrepancyList_ShowSignoffInfo(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_rpt_discreplist_showsignoffs"); }
		public static bool WO__Rpt_MaintPrintout_ShowRSN(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_maint_rpt_show_rsn"); }

		/// <summary>Scheduler rows show the customer or the "Registration Number".</summary>
		public static string DisplaySchedulerBy(string ConnectionString, string LocationID)
		{
			// Gives "" through DBNull.ToString when the location has no row or the column is NULL.
			return Rpt_Value(ConnectionString, LocationID, "scheduler_display_by").ToString();
		}

		/// <summary>The location's own word for "Tax"; empty when not renamed.</summary>
		public static string Rename__Tax(string ConnectionString, string LocationID)
		{
			return Rpt_Value(ConnectionString, LocationID, "rename_tax").ToString();
		}

		/// <summary>[0] regular, [1] warranty invoices: hide the discrepancy of items.</summary>
		public static bool[] WO__Invoice_HideDiscrepancy(string ConnectionString, string LocationID)
		{
			// Two separate queries, one for each element.
			return new bool[] { Rpt_Bool(ConnectionString, LocationID, "wo_inv_hide_discrepancy"), Rpt_Bool(ConnectionString, LocationID, "wo_inv_hide_discrepancy_warr") };
		}

		/// <summary>[0] estimate, [1] invoice: print no hours anywhere.</summary>
		public static bool[] WO__ShowNoHoursOnEstimateInvoice(string ConnectionString, string LocationID)
		{
			return new bool[] { Rpt_Bool(ConnectionString, LocationID, "wo_est_nohrs_anywhere"), Rpt_Bool(ConnectionString, LocationID, "wo_inv_nohrs_anywhere") };
		}

		/// <summary>Sideways nudges (inches) of the log book printouts: [0] 6x4 labels, [1] 5x3 labels, [2] full page.</summary>
		public static float[] WO_LogBook_Nudges(string ConnectionString, string LocationID)
		{
			// Reads the row once for all three nudges, unlike the bool-array methods above.
			DataTable t = Rpt_Row(ConnectionString, LocationID);
			// With no row, new float[3] already holds three zeros, the same result as three NULL
			// columns.
			if (t.Rows.Count == 0)
				return new float[3];
			DataRow r = t.Rows[0];
			// Each NULL nudge reads as 0. For example, 0.25 for 6x4, NULL for 5x3 and -0.1 for the
			// full page give {0.25, 0, -0.1}.
			return new float[] { Rpt_Float(r["wo_lb_nudge_6x4"]), Rpt_Float(r["wo_lb_nudge_5x3"]), Rpt_Float(r["wo_lb_nudge_fullpage"]) };
		}
	}
}
