/*
 * The location's options (table Options) as the preferences screen edits them: the loaded row
 * (made, with every flag off, when the location has none yet), the flags it lists, and the saving
 * of the columns changed since loading.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>Set by the preferences screen when it changes a column of the loaded row; SaveInfo clears it.</summary>
		public bool IsDirty = false;
		/// <summary>
		/// True while rpt_Row is a row built in memory rather than read from the database. SaveInfo
		/// uses it to choose INSERT over UPDATE and clears it after saving.
		/// </summary>
		private bool cfg_IsNew = false;

		/// <summary>The location's row (one row), whose columns the preferences screen edits.</summary>
		public DataTable GetActualDataTable()
		{
			// The row is loaded once and then reused. LoadInfo or an earlier call may already have
			// set it, and DisposeEverything sets it back to null so the next call reads it again.
			if (rpt_Row == null)
			{
				// Rpt_Row runs SELECT TOP 1, so t holds zero or one row, with every column of
				// Options.
				DataTable t = Rpt_Row(rpt_dbString, rpt_LocationID);
				// The location has no Options row yet, so one is built in memory to give the
				// screen columns to edit.
				if (t.Rows.Count == 0)
				{
					// NewRow sets each bool column to false. Other columns stay at their defaults,
					// usually DBNull, and Save leaves DBNull columns out of the INSERT.
					t.Rows.Add(ConfigRow.NewRow(t));
					// loc_id ties the new row to the location when it is inserted. A null location
					// becomes an empty string, the same value the query parameter uses.
					t.Rows[0]["loc_id"] = rpt_LocationID ?? "";
					cfg_IsNew = true;
				}
				// From here on, rpt_Row is the single row read by the Cfg_ flags and setters of
				// this class and by the Rpt_Flag properties.
				rpt_Row = t.Rows[0];
			}
			// Returns the row's own table, which holds only this row, so the screen can bind to it
			// directly.
			return rpt_Row.Table;
		}

		/// <summary>Writes the changed columns of the location's row (the whole row when it is new).</summary>
		public void SaveInfo()
		{
			// No loaded row means nothing to save. LoadInfo leaves rpt_Row null when the location
			// has no row, and only GetActualDataTable builds one.
			if (rpt_Row == null) return;
			// Save calls AcceptChanges on the table afterwards, so the values just written become
			// the row's originals and the next save compares against them.
			ConfigRow.Save(rpt_dbString, "Options", rpt_Row, cfg_IsNew);
			// Save never writes the id column, so after an insert the row is read back from the
			// database. A later UPDATE finds the row by the id that this reload brings in.
			if (cfg_IsNew) LoadInfo();
			// Cleared only after the reload, so a second SaveInfo updates the stored row instead
			// of inserting another.
			cfg_IsNew = false;
			// Reset whether or not any column was actually written.
			IsDirty = false;
		}

		/// <summary>
		/// Reads a bit column of rpt_Row without loading it. It returns false when no row is loaded
		/// or the value is DBNull, so GetActualDataTable or LoadInfo must run first for these flags
		/// to show stored values.
		/// </summary>
		private bool Cfg_Flag(string Column)
		{
			return ConfigRow.Flag(rpt_Row, Column);
		}

		#region Flags the preferences screen lists
		/// <summary>
		/// Each flag below maps one Options column. Because Flag tests for a null row first, a
		/// column name missing from the table only throws (from the DataRow indexer) once a row is
		/// loaded.
		/// </summary>
		public bool WORO_ChangeStatus_ToWO_ToOpen { get { return Cfg_Flag("continue_towo_markasopen"); } }
		public bool WO_AllowOTJSignoffs_LimitedInspectors { get { return Cfg_Flag("wo_allowotjsignoff_withlimitedinspectors"); } }
		public bool WO_Allow_SignoffsIfNoCaction { get { return Cfg_Flag("allowsignoff_noca"); } }
		public bool WO_OverridesDetailed { get { return Cfg_Flag("wo_detailed_overrides"); } }
		public bool WO_OverridesDetailed_Only { get { return Cfg_Flag("wo_detailed_overrides_only"); } }
		public bool WO_AskForDateCompleted { get { return Cfg_Flag("wo_askfordatecompleted"); } }
		public bool WO_AlwaysChargeMinHrsOnItems { get { return Cfg_Flag("wo_alwaysminhrs_items"); } }
		public bool WO_AskForATACodeWhenNewItem { get { return Cfg_Flag("wo_everyitem_atacode"); } }
		public bool WO_AskWhoCreatedItemIfShopAccount { get { return Cfg_Flag("wo_askcreateby_shop"); } }
		public bool WORO_AutomaticOvertimeIsByWO { get { return Cfg_Flag("wo_auto_ot_isbywo"); } }
		public bool WO_ComplianceAddWithNotes { get { return Cfg_Flag("wo_addnotes_compliance"); } }
		public bool WORO_CustomerReview_AlsoHideLaborFields { get { return Cfg_Flag("wo_custreview_hide_wolabor"); } }
		public bool WO_DeletePartsMustGoToStock { get { return Cfg_Flag("wo_delete_parts_must_go_stock"); } }
		public bool WO_DeleteParts_AskForReason { get { return Cfg_Flag("wo_askreason_deletepart"); } }
		public bool WO_CannotFinalSignoff_MissingSerializedParts { get { return Cfg_Flag("wo_nomissingpartsns_b4_finalinsp"); } }
		public bool WO_CannotMarkFinished_WithOutstandingParts { get { return Cfg_Flag("nofinish_outstandparts"); } }
		public bool WO_DoNotChangeAuthYesWhenChangeNoCharge { get { return Cfg_Flag("wo_noauthyes_billasnocharge"); } }
		public bool WO_NoDeleteItemConfirmationIfLaborParts { get { return Cfg_Flag("wo_no_dbl_delitem_confirm"); } }
		public bool WORO_DoNotAllowStatusChangeAmongOpenItems { get { return Cfg_Flag("woro_nostatuschange_amongopen"); } }
		public bool WO_DontAskForTachTimes_OnCreate { get { return Cfg_Flag("dontask_tachtimes_wo"); } }
		public bool WORO_DoNotChangeStatus_AfterAddingContinuedItems { get { return Cfg_Flag("woro_noeditstatus_whencontinued"); } }
		public bool WO_DoNotIncludeShippingInProfitTotals { get { return Cfg_Flag("wo_totals_noship_inprofit"); } }
		public bool WO_DoNotShowTimes_BeforeLogBookOrInvoice { get { return Cfg_Flag("dontshow_tachtimes_wo_lb"); } }
		public bool WO_LimitHoursToEstimatedHours { get { return Cfg_Flag("wo_limit_hrs_to_estimate"); } }
		public bool WO_Maint_UpdateTimes_CheckNoWos { get { return Cfg_Flag("wo_maint_updatetimes_checknowos"); } }
		public bool WORO_OwnerAuthNoChangeToYesWhenMarkWarranty { get { return Cfg_Flag("woro_warranty_nochgauthtoyes"); } }
		public bool WO_ItemAuthorizationDefaultsToYes { get { return Cfg_Flag("wo_item_auth_yes"); } }
		public bool Parts_WORO_QtyUsedMustBeInStock { get { return Cfg_Flag("qtyused_instock_woro"); } }
		public bool WO_RequireATACodeBeforeWork { get { return Cfg_Flag("wo_require_ata_code"); } }
		public bool WORO_ListLeadTechSalesPersonStatusNotes { get { return Cfg_Flag("woro_list_f_air"); } }
		public bool WO_AskForSignOffDate { get { return Cfg_Flag("woro_signoffs_enter_date"); } }
		public bool WO_CannotMarkCompleted_WithBlankPrimarySignoffs { get { return Cfg_Flag("no_wo_complete_open_signoffs"); } }
		public bool WO_CannotMarkFinished_WithNoPrimarySignoff { get { return Cfg_Flag("wo_nofinished_wout_primary"); } }
		public bool WO_Signoff_GotoNext_Final { get { return Cfg_Flag("wo_signoff_goto_next_final"); } }
		public bool RII_SameAsFinalInspector { get { return Cfg_Flag("rii_same_as_final"); } }
		public bool RII_CannotWorkOnItem { get { return Cfg_Flag("rii_cannot_work_on_item"); } }
		public bool WO_SignoffsScreen_ShowTime { get { return Cfg_Flag("wo_signoffscreen_showtime"); } }
		public bool WO_UseRODisclaimers { get { return Cfg_Flag("wo_userodisclaimers"); } }
		public bool Use_TechnicianCodes { get { return Cfg_Flag("use_tech_codes"); } }
		public bool WO_Departments_UseRates { get { return Cfg_Flag("wo_departments_userates"); } }
		public bool WORO_VerifyOwnerAuthorizationNo { get { return Cfg_Flag("wo_verify_ownerauth_no"); } }
		public bool WO_CheckForPartOnItemWhenAdding { get { return Cfg_Flag("check_for_part_onitem"); } }
		public bool WO_WarnWhenHrsGettingClose { get { return Cfg_Flag("wo_warnclose_exceedhrs"); } }
		/// <summary>
		/// Reads the same column as the first element of the static
		/// WO__ShowNoHoursOnEstimateInvoice, which queries the database on each call instead of
		/// using the loaded row.
		/// </summary>
		public bool WO_Estimate_HideAllHours { get { return Cfg_Flag("wo_est_nohrs_anywhere"); } }
		public bool WO_Estimate_DoNotTotalWarrantyItems { get { return Cfg_Flag("wo_est_donottotalwarr"); } }
		/// <summary>
		/// Same column as the static WO_Estimate_DoNotShowCCards.
		/// </summary>
		public bool WO_Estimate_DoNotShowCreditCards { get { return Cfg_Flag("wo_custest_nocreditcards"); } }
		public bool WO_Estimate_ShowCorrectiveAction { get { return Cfg_Flag("wo_show_caction_est"); } }
		public bool WO_Estimate_ShowOwnerAuthorization { get { return Cfg_Flag("wo_est_show_ownerauth"); } }
		public bool WO_Invoice_Check_BlankCorrectiveActions { get { return Cfg_Flag("wo_check_blank_caction"); } }
		public bool WO_Invoice_CheckOSRROs { get { return Cfg_Flag("wo_inv_validate_rototalsasosr"); } }
		public bool WO_Invoice_Check_NoOSRPrices { get { return Cfg_Flag("wo_check_zero_osrs"); } }
		public bool WO_Invoice_Check_NoOSRPrices_All { get { return Cfg_Flag("wo_check_zero_osrs_all"); } }
		public bool WO_Parts_CheckForNonMaxPricedParts { get { return Cfg_Flag("check_multi_prices"); } }
		public bool WO_Invoice_Check_NoPriceParts { get { return Cfg_Flag("wo_check_nopriceparts"); } }
		public bool WO_Invoice_Check_NoPriceParts_All { get { return Cfg_Flag("wo_check_nopriceparts_doall"); } }
		public bool WO_Invoice_Check_Parts_NeedMoreThanUsed { get { return Cfg_Flag("wo_check_needvsused"); } }
		public bool WO_Invoice_AskIfHideOvertime { get { return Cfg_Flag("wo_inv_askifhideovertime"); } }
		public bool WO_DontAskIf_Progressive { get { return Cfg_Flag("wo_noask_progressive"); } }
		public bool WO_NoAdvancedTaxChecking { get { return Cfg_Flag("no_advanced_taxchecking_wo"); } }
		public bool WO_Invoice_DoNotValidateWarrantyItems { get { return Cfg_Flag("wo_validate_ignore_warr"); } }
		public bool WO_Invoice_AskIfDraft { get { return Cfg_Flag("woro_inv_askifdraft"); } }
		public bool WO_Invoice_IfDraftShowItemStatus { get { return Cfg_Flag("woro_inv_ifdraft_itemstatus"); } }
		public bool WO_Invoice_FormatHeaderForEnvelope { get { return Cfg_Flag("wo_inv_envelopeheader"); } }
		public bool WO_Invoice_KeepItemTogether { get { return Cfg_Flag("wo_inv_keepitemtogether"); } }
		public bool WO_Invoice_KeepItemTotalsToRight { get { return Cfg_Flag("wo_invoice_itemtotals_right"); } }
		public bool WO_Invoice_ExtraSpacingAfterMiscChargeNotes { get { return Cfg_Flag("wo_inv_miscchrgnotes_extraspaces"); } }
		public bool WO_Invoice_ShowTotalAtTop { get { return Cfg_Flag("wo_inv_show_total_top"); } }
		public bool WO_Invoice_AdvancedSort { get { return Cfg_Flag("wo_inv_advancedsort"); } }
		public bool WO_Invoice_Show_CombineLaborKits { get { return Cfg_Flag("wo_combine_lkits"); } }
		public bool WO_Invoice_Show_ExpandPartsKits { get { return Cfg_Flag("wo_expand_pkits"); } }
		public bool WO_Invoice_Show_PartsOnLaborKits { get { return Cfg_Flag("wo_showparts_on_comblkits"); } }
		public bool WO_Invoice_AlwaysHideAddCharges { get { return Cfg_Flag("wo_inv_alwayshideaddchrgs"); } }
		public bool WO_Invoice_AlwaysHideOvertime_FlatRate { get { return Cfg_Flag("wo_inv_hideot_flatrate"); } }
		public bool WO_Invoice_AlwaysHideParts { get { return Cfg_Flag("wo_invoice_alwayshideparts"); } }
		public bool WO_Invoice_BillEstHrs_IfMoreThanHrsWorked { get { return Cfg_Flag("wo_inv_billesthrs_ifmore"); } }
		public bool WO_Invoice_ShopSuppliesNoWarrantyLabor { get { return Cfg_Flag("wo_inv_shopsupplies_nowarr"); } }
		/// <summary>
		/// Same column as the second element of WO__ShowNoHoursOnEstimateInvoice.
		/// </summary>
		public bool WO_Invoice_HideAllHours { get { return Cfg_Flag("wo_inv_nohrs_anywhere"); } }
		public bool WO_EstimateInvoice_NoDates { get { return Cfg_Flag("woro_est_inv_no_dates"); } }
		/// <summary>
		/// This flag and the next read the two columns that the static WO__Invoice_HideDiscrepancy
		/// returns as [0] and [1].
		/// </summary>
		public bool WO_Invoice_HideDiscrepancy { get { return Cfg_Flag("wo_inv_hide_discrepancy"); } }
		public bool WO_Invoice_Warranty_HideDiscrepancy { get { return Cfg_Flag("wo_inv_hide_discrepancy_warr"); } }
		public bool WO_Invoice_Hide_InvoiceNumForOSR { get { return Cfg_Flag("wo_inv_no_osr_inv"); } }
		public bool WO_Invoice_Hide_OSRIfAuthNo { get { return Cfg_Flag("woro_inv_hideosr_authno"); } }
		public bool WO_Invoice_Hide_OSRVendor { get { return Cfg_Flag("hide_osr_vendor_estinv"); } }
		public bool WO_Invoice_HidePartsOnAuthNoItems { get { return Cfg_Flag("woinv_hideparts_itemsauthno_items"); } }
		public bool WO_Invoice_ShowCustomerIDForMultiCustomerInvoice { get { return Cfg_Flag("wo_inv_mult_cust_showid"); } }
		public bool WO_Invoice_ShowShopLaborOnly_OnSubtotalField { get { return Cfg_Flag("wo_inv_shoplabor_only_sub"); } }
		public bool WO_Invoice_OTJHoursNotBillable { get { return Cfg_Flag("wo_otj_not_billable"); } }
		public bool WO_Invoice_ShowATACode { get { return Cfg_Flag("wo_inv_show_ata_code"); } }
		public bool WO_Invoice_ShowATACode_WarrantyOnly { get { return Cfg_Flag("wo_inv_show_ata_code_warronly"); } }
		public bool WO_Invoice_Show_CustomerDiscountAmount { get { return Cfg_Flag("wo_show_cust_discounts"); } }
		public bool WORO_Show_OTCResaleNumber { get { return Cfg_Flag("woro_show_otcresalenumber"); } }
		public bool WO_Invoice_Show_DateCompleted { get { return Cfg_Flag("wos_inv_show_date_completed"); } }
		public bool WO_Invoice_Show_DateCreated { get { return Cfg_Flag("wos_inv_show_date_created"); } }
		public bool WO_Invoice_SummarizeDepartments { get { return Cfg_Flag("wo_invoice_departbrkdwn"); } }
		public bool WO_Invoice_Show_EstimateTotal { get { return Cfg_Flag("wo_show_est_oninvoice"); } }
		public bool WO_Invoice_Show_Hours_Flat { get { return Cfg_Flag("wo_show_hours_flat"); } }
		public bool WO_Invoice_Show_InvoiceNumOnWarranty { get { return Cfg_Flag("wo_show_invoice_onwarranty"); } }
		public bool WO_Invoice_Show_PONumbersForParts { get { return Cfg_Flag("wo_show_pos_for_parts"); } }
		public bool WO_Invoice_Parts_ShowShipping { get { return Cfg_Flag("wo_inv_parts_showship"); } }
		public bool WO_Invoice_ShowEstimatedHours_ForFlatRate { get { return Cfg_Flag("wo_inv_esthrs_flat"); } }
		public bool WO_EstimateInvoice_BreakoutOSR { get { return Cfg_Flag("wo_estinv_breakout_osr"); } }
		public bool WO_Invoice_OSR_ShowNewSerialAndPN { get { return Cfg_Flag("wo_inv_showosr_pn_serial"); } }
		public bool WO_Invoice_OSR_ShowShippingInfo { get { return Cfg_Flag("wo_inv_osr_show_shipping"); } }
		public bool WO_Invoice_Show_OSRWorkDescription { get { return Cfg_Flag("wo_custinv_showosrdescrip"); } }
		public bool WO_Invoice_ShowRetailIfDiscounted { get { return Cfg_Flag("wo_inv_showretail_if_discounted"); } }
		public bool WO_Invoice_ShowSpecialHrRate { get { return Cfg_Flag("wo_invoice_showspecialrate"); } }
		public bool WO_Invoice_ShowStatusLeadSalesRep { get { return Cfg_Flag("wo_inv_showstattechrep"); } }
		public bool WO_Invoice_Show_Technician_NamesOnly { get { return Cfg_Flag("wo_show_techs_justnames"); } }
		public bool WO_Invoice_Show_TechnicianTimes { get { return Cfg_Flag("wo_show_techs"); } }
		public bool WO_Invoice_ShowHoursWorked { get { return Cfg_Flag("wo_invoice_show_hours"); } }
		public bool WO_Invoice_TotalOSRAmount { get { return Cfg_Flag("wo_inv_total_osr_amount"); } }
		public bool WO_Invoice_SummaryOSRInfoByItemVendor { get { return Cfg_Flag("wo_invoice_sumosr_byitemvendor"); } }
		public bool WO_Invoice_UseLogBookPrintedDate { get { return Cfg_Flag("wo_inv_use_lb_date"); } }
		public bool Tax_HideItemsOnBottomOfInvoice { get { return Cfg_Flag("hide_listofitemstaxed"); } }
		public bool WO_Invoice_Show_Taxed_Parts { get { return Cfg_Flag("wo_show_taxed_parts"); } }
		public bool WO_Invoice_Show_TaxBreakdown_Final { get { return Cfg_Flag("wo_show_tax_breakdown_final"); } }
		public bool WO_Invoice_Show_TaxBreakdown { get { return Cfg_Flag("wo_show_tax_breakdown"); } }
		/// <summary>
		/// Same column as the static TechLogs__DoNotShowAmountGenerated.
		/// </summary>
		public bool TechLogs_DoNotShowAmountGenerated { get { return Cfg_Flag("techlog_noamountgen"); } }
		public bool RO_No_RepairStations_on_8130s { get { return Cfg_Flag("no_rsn_8130s"); } }
		public bool WO_MaintenanceReport_AskForDate { get { return Cfg_Flag("wo_maint_rpt_ask_date"); } }
		public bool WO_MaintenanceReport_ShowRSN { get { return Cfg_Flag("wo_maint_rpt_show_rsn"); } }
		public bool WO_MaintenanceReport_ShowInitials { get { return Cfg_Flag("wo_maint_rpt_showinitials"); } }
		public bool WO_ShowWarrantyDate_PullTicket { get { return Cfg_Flag("wo_pullticket_show_warr_date"); } }
		public bool WO_PartsReport_Alts { get { return Cfg_Flag("wo_partsrpt_alts"); } }
		public bool WO_Rpt_DiscrepancyList_ShowSignoffInfo { get { return Cfg_Flag("wo_rpt_discreplist_showsignoffs"); } }
		public bool WO_TechLogsDefaultDateRangeToday { get { return Cfg_Flag("tech_logs_default_today"); } }
		public bool WO_LogBook_AlwaysAskTimes { get { return Cfg_Flag("wo_lb_asktimes_always"); } }
		public bool LogBook_DoNotShowTach_OnJet { get { return Cfg_Flag("logbook_notach_jet"); } }
		public bool WO_LogBook_HidePage1of1 { get { return Cfg_Flag("lbook_hide1of1"); } }
		public bool WO_LogBook_ShowPageNumAtTop { get { return Cfg_Flag("wos_lb_pagenumattop"); } }
		public bool WO_LogBook_ShowADandSB { get { return Cfg_Flag("wo_lb_show_ad_sb"); } }
		/// <summary>
		/// Same column as the static ShowLogBookCategories__Austrailia; the two names differ only
		/// by the doubled underscore.
		/// </summary>
		public bool ShowLogBookCategories_Austrailia { get { return Cfg_Flag("wo_logbook_austrailia"); } }
		public bool LogBook_UseFloatCategory { get { return Cfg_Flag("lb_floatcategory"); } }
		public bool WO_LogBook_SupportPageBreaks { get { return Cfg_Flag("wos_lb_pgbrk"); } }
		public bool WO_LogBook_ShowTSMOHIfZero { get { return Cfg_Flag("lbook_showtsmoh_if0"); } }
		public bool WO_LogBook_ShowTSPOHIfZero { get { return Cfg_Flag("lbook_showtspoh_if0"); } }
		/// <summary>
		/// This flag and the next two read the same font columns as the static
		/// WO_LogBook_UseBiggerFont, WO_LogBook_UseExtraLargeFont and WO_LogBook_UseXXLFont.
		/// </summary>
		public bool LogBook_UseBiggerFont { get { return Cfg_Flag("use_biggerfont_lbook"); } }
		public bool LogBook_UseExtraLargeFont { get { return Cfg_Flag("wo_logbook_extralargefont"); } }
		public bool LogBook_UseXXLFont { get { return Cfg_Flag("wo_logbook_xxlfont"); } }
		public bool LogBook_RenameIA_License { get { return Cfg_Flag("lbook_ia_is_license"); } }
		public bool LogBook_ShowDiscrep_Also { get { return Cfg_Flag("lbook_show_discrep_also"); } }
		public bool WO_LogBook_ShowTechsAboveDisclaimer { get { return Cfg_Flag("wo_lb_show_techs_above_disclaimer"); } }
		public bool Pick_LogBookItems_ToShow { get { return Cfg_Flag("pick_lb_items"); } }
		public bool WO_DoNotInsertLaborKitName { get { return Cfg_Flag("wo_noinsert_lkitname"); } }
		#endregion
	}

	/// <summary>Reads and writes a row of a settings table for the preferences screen.</summary>
	internal static class ConfigRow
	{
		/// <summary>A new row of t with every bit column off.</summary>
		public static DataRow NewRow(DataTable t)
		{
			// t.NewRow gives a detached row with t's schema and each column's default value; the
			// caller adds it to t.
			DataRow r = t.NewRow();
			// Only columns typed bool, which is how SQL Server bit columns arrive, are set. Every
			// other column keeps its default, which is DBNull unless the column has a
			// DefaultValue.
			foreach (DataColumn c in t.Columns)
				if (c.DataType == typeof(bool)) r[c] = false;
			return r;
		}

		public static bool Flag(DataRow Row, string Column)
		{
			// Returns false for a null row or a DBNull value; otherwise it returns
			// Convert.ToBoolean of the stored value. When Row is not null, Column must exist in
			// its table.
			return Row != null && Row[Column] != DBNull.Value && Convert.ToBoolean(Row[Column]);
		}

		/// <summary>Inserts Row into Table (its columns that have a value) when IsNew, else updates (by id) the columns changed since it was loaded.</summary>
		public static void Save(string ConnectionString, string Table, DataRow Row, bool IsNew)
		{
			SqlCommand cmd = new SqlCommand();
			System.Text.StringBuilder names = new System.Text.StringBuilder();
			System.Text.StringBuilder values = new System.Text.StringBuilder();
			// i counts the columns collected and numbers their parameters @p0, @p1, and so on.
			int i = 0;
			foreach (DataColumn c in Row.Table.Columns)
			{
				// The id column is never written. On insert, columns that are still DBNull are
				// left out, so the database fills them as it does for any column missing from an
				// INSERT list.
				if (c.ColumnName == "id" || (IsNew && Row[c] == DBNull.Value)) continue;
				// On update of a Modified row, a column is skipped when its current value equals
				// its original. For example, if usingsba was loaded false and set true with
				// nothing else changed, the result is SET [usingsba] = @p0. A row whose state is
				// not Modified skips no column, so every column except id is sent.
				if (!IsNew && Row.RowState == DataRowState.Modified && Row[c, DataRowVersion.Original].Equals(Row[c])) continue;
				// The separator is added only between entries, so neither list starts with a
				// comma.
				if (names.Length > 0) { names.Append(", "); values.Append(", "); }
				// An insert lists bracketed names here and their parameters in values. An update
				// pairs each name with its parameter, for example [rename_tax] = @p0, [usingsba] =
				// @p1, and values goes unused.
				names.Append(IsNew ? "[" + c.ColumnName + "]" : "[" + c.ColumnName + "] = @p" + i);
				values.Append("@p" + i);
				// Each value is sent as a parameter; only the table name, the column names and the
				// parameter names go into the SQL text.
				cmd.Parameters.AddWithValue("@p" + i, Row[c]);
				i++;
			}
			// When nothing was collected, for instance when the edits on a modified row were all
			// set back to their original values, no statement runs.
			if (i > 0)
			{
				if (IsNew)
					AccessSP.Manual_Query(ConnectionString, "INSERT INTO " + Table + " (" + names + ") VALUES (" + values + ")", cmd);
				else
				{
					// @id is added after the loop, so its name never clashes with the numbered
					// parameters. The row's id must already be set, which is why SaveInfo reloads
					// after an insert.
					cmd.Parameters.AddWithValue("@id", Row["id"]);
					AccessSP.Manual_Query(ConnectionString, "UPDATE " + Table + " SET " + names + " WHERE id = @id", cmd);
				}
			}
			// Runs even when no statement was sent. The row becomes Unchanged and its current
			// values become the originals that the next save compares against.
			Row.Table.AcceptChanges();
		}
	}

	public partial class Options
	{
		#region The location's fields of the preferences' other tabs
		/// <summary>
		/// Unlike Cfg_Flag, this reads through GetActualDataTable, so reading a text field loads or
		/// builds the row first.
		/// </summary>
		private string Cfg_Str(string Column)
		{
			DataRow r = GetActualDataTable().Rows[0];
			// A column missing from the table gives "", and a DBNull value also gives "" through
			// ToString.
			return r.Table.Columns.Contains(Column) ? r[Column].ToString() : "";
		}

		/// <summary>
		/// Writes into the loaded or newly built row and marks the object dirty. Nothing reaches
		/// the database until SaveInfo, and a column missing from the table makes the DataRow
		/// indexer throw.
		/// </summary>
		private void Cfg_Set(string Column, object Value)
		{
			GetActualDataTable().Rows[0][Column] = Value;
			IsDirty = true;
		}

		/// <summary>
		/// The bool getters in this region use Cfg_Flag, which does not load the row, while every
		/// setter loads it through Cfg_Set. A bool getter called before any load therefore returns
		/// false.
		/// </summary>
		public bool Accounting_UsingSBA { get { return Cfg_Flag("usingsba"); } set { Cfg_Set("usingsba", value); } }
		public bool Accounting_SBA_AccountsAreSet { get { return Cfg_Flag("accounting_sba_accountsset"); } set { Cfg_Set("accounting_sba_accountsset", value); } }
		public string Accounting_PasswordToComplete { get { return Cfg_Str("accounting_password"); } set { Cfg_Set("accounting_password", value); } }
		public string RO_DefaultType { get { return Cfg_Str("ro_default_type"); } set { Cfg_Set("ro_default_type", value); } }
		public string MParts_DefaultPartType { get { return Cfg_Str("mparts_default_parttype"); } set { Cfg_Set("mparts_default_parttype", value); } }
		public string MParts_DefaultCondition { get { return Cfg_Str("mparts_default_condition"); } set { Cfg_Set("mparts_default_condition", value); } }
		public string OTC_AskBeforeQuote { get { return Cfg_Str("otc_askbeforequote"); } set { Cfg_Set("otc_askbeforequote", value); } }
		public string OTC_AskBeforeInvoice { get { return Cfg_Str("otc_askbeforeinvoice"); } set { Cfg_Set("otc_askbeforeinvoice", value); } }
		public double OTC_RestockPercent { get { string s = Cfg_Str("otc_restock_percent"); return s == "" ? 0 : Convert.ToDouble(s); } set { Cfg_Set("otc_restock_percent", value); } }
		public string WORO_ConvertedQuote_Status { get { return Cfg_Str("woro_converted_status"); } set { Cfg_Set("woro_converted_status", value); } }
		public string Rename_Tax { get { return Cfg_Str("rename_tax"); } set { Cfg_Set("rename_tax", value); } }
		public bool MP_DoAllPricingMarkup { get { return Cfg_Flag("mp_doallpricingmarkup"); } set { Cfg_Set("mp_doallpricingmarkup", value); } }
		#endregion
	}
}
