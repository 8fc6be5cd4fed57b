/*
 * Fills the work-order options grid on the preferences form with one checkbox row per setting,
 * read from the current option objects. LoadWOOptions_01 first runs four other loaders, then
 * builds a four-column DataTable of section, key, on/off value and label. It binds that table to
 * the c1WO_01 grid in GroupBy view, so rows collect under their section name. It then hides the
 * key column and headers, locks everything except the checkbox, and expands every group. The table
 * is kept in the dtWOOptions field, and its ColumnChanged event is hooked to
 * dtWOOptions_ColumnChanged, so ticks made in the grid come back to the form through that handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Mail;
using C1.Win.C1SpellChecker;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;
using RendaFen;
using CalvaTia;

namespace RensaTra.Config
{
    public partial class Preferences_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds dtWOOptions from scratch on every call and rebinds the grid to the new table.
        /// Calling it again throws away any unsaved ticks held in the old table, because each row
        /// is seeded from the option objects' current values rather than from the previous table.
        /// </summary>
        private void LoadWOOptions_01()
        {

            //general
            string tm = " - All Locations"; if (mySettings.glb_LocNow == "") { tm = ""; }
            // The four tab loaders run before the table is built. If one of them throws, the
            // exception leaves this method before dtWOOptions is replaced, and the grid keeps
            // whatever it was bound to before.
            LoadLogBookTab();
            LoadWORORates();
            LoadDepartments();
            LoadAdditionalCharges();

            // A new table replaces the field, so any handler wired to an earlier table stays on
            // that old object and no longer sees edits made in the grid.
            dtWOOptions = new DataTable();
            // The handler is subscribed before any column or row exists. Edits made later through
            // the grid's checkbox column raise ColumnChanged on this table with the changed row
            // and column, and dtWOOptions_ColumnChanged receives them.
            dtWOOptions.ColumnChanged += new DataColumnChangeEventHandler(dtWOOptions_ColumnChanged);
            // The column order is fixed at section 0, field_name 1, val 2, prop 3. The grid setup
            // below addresses display columns by these indexes, so inserting or reordering a
            // column here would hide, lock or resize the wrong one. System.Type.GetType with these
            // full names resolves to string and bool.
            dtWOOptions.Columns.Add("section", System.Type.GetType("System.String"));
            // field_name is a short key kept on every row but hidden in the grid. It separates
            // rows whose labels read the same. For example, "Do not show any hours" appears under
            // both Customer Estimate and Customer Invoice with different keys, so a new row needs
            // a key not already used here.
            dtWOOptions.Columns.Add("field_name", System.Type.GetType("System.String"));
            // val is a Boolean column, so every value passed in the third array slot below must
            // convert to bool when Rows.Add runs. If it cannot, DataTable throws during the load.
            dtWOOptions.Columns.Add("val", System.Type.GetType("System.Boolean"));
            // prop holds the label the user reads. The label text does not link a row to its
            // setting; the key in field_name and the option property in the third slot do.
            dtWOOptions.Columns.Add("prop", System.Type.GetType("System.String"));

            // Each Rows.Add takes an array in column order: section, key, current value, label.
            // The value is read once from the option object at load time. The row does not stay
            // linked to the property, so later changes to myOptions made elsewhere show up only
            // after the method runs again.
            dtWOOptions.Rows.Add(new object[] { "General Options", "continue_towo_markasopen", myOptions.WORO_ChangeStatus_ToWO_ToOpen, "Add continued items to new W/O as \"Open\" status" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_allowotjsignoff_withlimitedinspectors", myOptions.WO_AllowOTJSignoffs_LimitedInspectors, "Allow On The Job Signoffs by inspectors with limited sign-offs" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "allowsignoff_noca", myOptions.WO_Allow_SignoffsIfNoCaction, "Allow sign-offs of items if no corrective action" });
            // This row and the next are two separate flags, "detailed overrides" and "detailed
            // overrides - ONLY". This method stores each as its own checkbox and does nothing here
            // to keep them consistent with each other.
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_detailed_overrides", myOptions.WO_OverridesDetailed, "Allow detailed technician overrides" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_detailed_overrides_only", myOptions.WO_OverridesDetailed_Only, "Allow detailed technician overrides - ONLY" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_askfordatecompleted", myOptions.WO_AskForDateCompleted, "Always ask for completion date" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_alwaysminhrs_items", myOptions.WO_AlwaysChargeMinHrsOnItems, "Always charge min hrs on items (even those with only OSR)" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_everyitem_atacode", myOptions.WO_AskForATACodeWhenNewItem, "Ask for ATA code when creating new item (not recommended)" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_askcreateby_shop", myOptions.WO_AskWhoCreatedItemIfShopAccount, "Ask who created new item if using general user account" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_auto_ot_isbywo", myOptions.WORO_AutomaticOvertimeIsByWO, "Auto user overtime is by W/O# & Current Date (default: Current Date Only)" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_addnotes_compliance", myOptions.WO_ComplianceAddWithNotes, "Compliance items - add with notes" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_custreview_hide_wolabor", myOptions.WORO_CustomerReview_AlsoHideLaborFields, "Customer Review Mode: Also hide labor billing related fields" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_delete_parts_must_go_stock", myOptions.WO_DeletePartsMustGoToStock, "Deleting parts with qty used must go to stock" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_askreason_deletepart", myOptions.WO_DeleteParts_AskForReason, "Deleting parts - ask for reason" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_nomissingpartsns_b4_finalinsp", myOptions.WO_CannotFinalSignoff_MissingSerializedParts, "Do not allow item final sign-off if serialized parts missing serials" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "nofinish_outstandparts", myOptions.WO_CannotMarkFinished_WithOutstandingParts, "Do not allow item to be marked finished if outstanding parts" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_noauthyes_billasnocharge", myOptions.WO_DoNotChangeAuthYesWhenChangeNoCharge, "Do not change owner authorization when changing billing type to \"No Charge\"" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_no_dbl_delitem_confirm", myOptions.WO_NoDeleteItemConfirmationIfLaborParts, "Do not require extra confirmation when deleting item with labor or parts" });
            // This row sits among the "Do not..." rows even though its label starts with "Users".
            // How rows are ordered under a group depends on the grid's GroupBy view, not on their
            // labels.
            dtWOOptions.Rows.Add(new object[] { "General Options", "woro_nostatuschange_amongopen", myOptions.WORO_DoNotAllowStatusChangeAmongOpenItems, "Users without status access cannot change from \"Open\" to \"Open\" status" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "dontask_tachtimes_wo", myOptions.WO_DontAskForTachTimes_OnCreate, "Do not ask for tach times when creating W/O" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "woro_noeditstatus_whencontinued", myOptions.WORO_DoNotChangeStatus_AfterAddingContinuedItems, "Do not change item status on \"Continued\" items once added to another W/O" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_totals_noship_inprofit", myOptions.WO_DoNotIncludeShippingInProfitTotals, "Do not consider shipping as profit" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "dontshow_tachtimes_wo_lb", myOptions.WO_DoNotShowTimes_BeforeLogBookOrInvoice, "Do not show aircraft time before running invoice or log book" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_limit_hrs_to_estimate", myOptions.WO_LimitHoursToEstimatedHours, "Limit hours worked to estimated hours" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_maint_updatetimes_checknowos", myOptions.WO_Maint_UpdateTimes_CheckNoWos, "Log Book Values - When updating times, do not select open W/Os by default" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "woro_warranty_nochgauthtoyes", myOptions.WORO_OwnerAuthNoChangeToYesWhenMarkWarranty, "Owner auth. does not change to \"Yes\" when marking item as warranty" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_item_auth_yes", myOptions.WO_ItemAuthorizationDefaultsToYes, "Owner authorization is \"Yes\" by default" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "qtyused_instock_woro", myOptions.Parts_WORO_QtyUsedMustBeInStock, "Qty used must exist in stock" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_require_ata_code", myOptions.WO_RequireATACodeBeforeWork, "Require ATA code before allowing work on item" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "woro_list_f_air", myOptions.WORO_ListLeadTechSalesPersonStatusNotes, "Show a/c info, lead tech, sales person, status notes on open/all lists" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "woro_signoffs_enter_date", myOptions.WO_AskForSignOffDate, "Sign-offs: Ask for sign-off date" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "no_wo_complete_open_signoffs", myOptions.WO_CannotMarkCompleted_WithBlankPrimarySignoffs, "Sign-offs: Do not allow completion if any item missing final sign-off" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_nofinished_wout_primary", myOptions.WO_CannotMarkFinished_WithNoPrimarySignoff, "Sign-offs: Do not allow item to be marked finished if no final sign-off" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_signoff_goto_next_final", myOptions.WO_Signoff_GotoNext_Final, "Sign-offs: Go to next item after completing final sign-off" });
            // The two RII rows read from myOptions.RII_* properties, not WO_* ones. Each row names
            // its own source property, so rows in one section can come from differently named
            // settings.
            dtWOOptions.Rows.Add(new object[] { "General Options", "rii_same_as_final", myOptions.RII_SameAsFinalInspector, "Sign-offs: RII can be made by same inspector as final sign-off" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "rii_cannot_work_on_item", myOptions.RII_CannotWorkOnItem, "Sign-offs: RII inspector must not have work performed on item" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_signoffscreen_showtime", myOptions.WO_SignoffsScreen_ShowTime, "Sign-offs: Show timestamp next to date in main screen" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_userodisclaimers", myOptions.WO_UseRODisclaimers, "Use Repair Order Disclaimers on W/Os" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "use_tech_codes", myOptions.Use_TechnicianCodes, "Use technician codes to start & stop timer" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_departments_userates", myOptions.WO_Departments_UseRates, "Use Rate / Hr. for Departments" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_verify_ownerauth_no", myOptions.WORO_VerifyOwnerAuthorizationNo, "Verify when owner authorization is changed to NO on main screen" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "check_for_part_onitem", myOptions.WO_CheckForPartOnItemWhenAdding, "Warn if part number already exists on W/O item" });
            dtWOOptions.Rows.Add(new object[] { "General Options", "wo_warnclose_exceedhrs", myOptions.WO_WarnWhenHrsGettingClose, "Warn when hours worked close to exceeding estimated hours" });

            // The five Customer Estimate rows all read WO_Estimate_* properties except the
            // corrective-action and owner-authorization pair, which also use the WO_Estimate_
            // prefix. All of them live on myOptions.
            dtWOOptions.Rows.Add(new object[] { "Customer Estimate - Options", "wo_est_nohrs_anywhere", myOptions.WO_Estimate_HideAllHours, "Do not show any hours" });
            dtWOOptions.Rows.Add(new object[] { "Customer Estimate - Options", "wo_est_donottotalwarr", myOptions.WO_Estimate_DoNotTotalWarrantyItems, "Do not calculate totals for warranty items" });
            dtWOOptions.Rows.Add(new object[] { "Customer Estimate - Options", "wo_custest_nocreditcards", myOptions.WO_Estimate_DoNotShowCreditCards, "Do not show credit card information" });
            dtWOOptions.Rows.Add(new object[] { "Customer Estimate - Options", "wo_show_caction_est", myOptions.WO_Estimate_ShowCorrectiveAction, "Show corrective action" });
            dtWOOptions.Rows.Add(new object[] { "Customer Estimate - Options", "wo_est_show_ownerauth", myOptions.WO_Estimate_ShowOwnerAuthorization, "Show owner authorization" });

            // Two pairs in this section come as a base check plus a "(Do All)" variant: the OSR
            // price pair and the no-retail parts pair. Each variant is a separate key and a
            // separate Boolean, stored independently of its base row.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_blank_caction", myOptions.WO_Invoice_Check_BlankCorrectiveActions, "Check for blank corrective actions" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_inv_validate_rototalsasosr", myOptions.WO_Invoice_CheckOSRROs, "Check for OSR items that have different total than internal R/O" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_zero_osrs", myOptions.WO_Invoice_Check_NoOSRPrices, "Check for OSR items with no labor and no parts" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_zero_osrs_all", myOptions.WO_Invoice_Check_NoOSRPrices_All, "Check for OSR items with no labor and no parts (Do All)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "check_multi_prices", myOptions.WO_Parts_CheckForNonMaxPricedParts, "Check for parts that do not have max part price" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_nopriceparts", myOptions.WO_Invoice_Check_NoPriceParts, "Check for parts with no retail" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_nopriceparts_doall", myOptions.WO_Invoice_Check_NoPriceParts_All, "Check for parts with no retail (Do All)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_check_needvsused", myOptions.WO_Invoice_Check_Parts_NeedMoreThanUsed, "Check for parts with qty needed > qty used" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_inv_askifhideovertime", myOptions.WO_Invoice_AskIfHideOvertime, "Ask if overtime should be hidden" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_noask_progressive", myOptions.WO_DontAskIf_Progressive, "Do not ask if invoice is \"Progressive\"" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "no_advanced_taxchecking_wo", myOptions.WO_NoAdvancedTaxChecking, "Do not run advanced tax check before printing invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Validation", "wo_validate_ignore_warr", myOptions.WO_Invoice_DoNotValidateWarrantyItems, "Do not validate any shop/osr labor & parts on warranty items" });

            // The "Draft" pair here is two separate settings. The first asks whether an invoice is
            // a draft; the second controls item status on drafts. Nothing in this method ties the
            // second checkbox to the state of the first.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "woro_inv_askifdraft", myOptions.WO_Invoice_AskIfDraft, "Ask if invoice is a \"Draft\" if W/O, R/O is open" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "woro_inv_ifdraft_itemstatus", myOptions.WO_Invoice_IfDraftShowItemStatus, "If \"Draft\" invoice, show item status" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_inv_envelopeheader", myOptions.WO_Invoice_FormatHeaderForEnvelope, "Format top of invoice for envelope" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_inv_keepitemtogether", myOptions.WO_Invoice_KeepItemTogether, "Keep item on same page" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_invoice_itemtotals_right", myOptions.WO_Invoice_KeepItemTotalsToRight, "Right justify item totals" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_inv_miscchrgnotes_extraspaces", myOptions.WO_Invoice_ExtraSpacingAfterMiscChargeNotes, "Separate misc. charge notes from disclaimer with extra spaces" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_inv_show_total_top", myOptions.WO_Invoice_ShowTotalAtTop, "Show total amount above first item" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Formatting Options", "wo_inv_advancedsort", myOptions.WO_Invoice_AdvancedSort, "Use advanced sorting (recommended)" });

            // The three kit rows control how labor and parts kits appear on the invoice. They are
            // grouped under their own section string, which must match exactly across rows or they
            // will split into separate groups.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Kit Options", "wo_combine_lkits", myOptions.WO_Invoice_Show_CombineLaborKits, "Combine labor kit items on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Kit Options", "wo_expand_pkits", myOptions.WO_Invoice_Show_ExpandPartsKits, "Expand parts kits on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Kit Options", "wo_showparts_on_comblkits", myOptions.WO_Invoice_Show_PartsOnLaborKits, "Show parts on labor kit items" });


            // Section names act as group keys in the GroupBy view, so the exact text matters. A
            // typo or extra space in one row would create a new group holding only that row.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_alwayshideaddchrgs", myOptions.WO_Invoice_AlwaysHideAddCharges, "Always hide additional charges" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_hideot_flatrate", myOptions.WO_Invoice_AlwaysHideOvertime_FlatRate, "Always hide overtime on flat rate items" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_invoice_alwayshideparts", myOptions.WO_Invoice_AlwaysHideParts, "Always hide parts" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_billesthrs_ifmore", myOptions.WO_Invoice_BillEstHrs_IfMoreThanHrsWorked, "Bill estimated hrs if more than actual hrs worked on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_shopsupplies_nowarr", myOptions.WO_Invoice_ShopSuppliesNoWarrantyLabor, "Do not include warranty labor in shop supplies for primary customer" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_nohrs_anywhere", myOptions.WO_Invoice_HideAllHours, "Do not show any hours" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "woro_est_inv_no_dates", myOptions.WO_EstimateInvoice_NoDates, "Hide date on 'no amounts, no times' Customer Invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_hide_discrepancy", myOptions.WO_Invoice_HideDiscrepancy, "Hide discrepancy on Customer Invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_hide_discrepancy_warr", myOptions.WO_Invoice_Warranty_HideDiscrepancy, "Hide discrepancy on Warranty Invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_no_osr_inv", myOptions.WO_Invoice_Hide_InvoiceNumForOSR, "Hide Invoice # on OSR" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "woro_inv_hideosr_authno", myOptions.WO_Invoice_Hide_OSRIfAuthNo, "Hide OSR if item authorization is no" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "hide_osr_vendor_estinv", myOptions.WO_Invoice_Hide_OSRVendor, "Hide OSR Vendor on Estimate/Invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "woinv_hideparts_itemsauthno_items", myOptions.WO_Invoice_HidePartsOnAuthNoItems, "Hide Parts on Invoice if Authorization is No" });
            // The label here speaks of a unique invoice number, while the source property is
            // WO_Invoice_ShowCustomerIDForMultiCustomerInvoice. The value stored is whatever that
            // property holds.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_mult_cust_showid", myOptions.WO_Invoice_ShowCustomerIDForMultiCustomerInvoice, "If multiple customers on invoice, make invoice number unique" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_shoplabor_only_sub", myOptions.WO_Invoice_ShowShopLaborOnly_OnSubtotalField, "Only show shop labor in subtotal field next to hours worked (recommended)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_otj_not_billable", myOptions.WO_Invoice_OTJHoursNotBillable, "On the Job Training is not billable hours on invoice" });
            // The plain ATA code row and its "(Warranty)" variant are two independent Booleans
            // with their own keys. Both may be ticked at once as far as this table is concerned.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_show_ata_code", myOptions.WO_Invoice_ShowATACode, "Show ATA Code" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_show_ata_code_warronly", myOptions.WO_Invoice_ShowATACode_WarrantyOnly, "Show ATA Code (Warranty)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_cust_discounts", myOptions.WO_Invoice_Show_CustomerDiscountAmount, "Show customer discount information" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "woro_show_otcresalenumber", myOptions.WORO_Show_OTCResaleNumber, "Show customer OTC resale number if exists" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wos_inv_show_date_completed", myOptions.WO_Invoice_Show_DateCompleted, "Show date completed on first page (top-right)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wos_inv_show_date_created", myOptions.WO_Invoice_Show_DateCreated, "Show date created on first page (top-right)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_invoice_departbrkdwn", myOptions.WO_Invoice_SummarizeDepartments, "Show department summary of labor/parts/shipping at bottom" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_est_oninvoice", myOptions.WO_Invoice_Show_EstimateTotal, "Show estimated totals on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_hours_flat", myOptions.WO_Invoice_Show_Hours_Flat, "Show hours for flat, no charge, labor kit items" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_invoice_onwarranty", myOptions.WO_Invoice_Show_InvoiceNumOnWarranty, "Show invoice # of parts on warranty invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_pos_for_parts", myOptions.WO_Invoice_Show_PONumbersForParts, "Show parts purchase order number" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_parts_showship", myOptions.WO_Invoice_Parts_ShowShipping, "Show parts shipping costs" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_esthrs_flat", myOptions.WO_Invoice_ShowEstimatedHours_ForFlatRate, "Show only estimated hours on flat rate items (not recommended)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_estinv_breakout_osr", myOptions.WO_EstimateInvoice_BreakoutOSR, "Show OSR as separate line item" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_showosr_pn_serial", myOptions.WO_Invoice_OSR_ShowNewSerialAndPN, "Show OSR part number & new serial number" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_osr_show_shipping", myOptions.WO_Invoice_OSR_ShowShippingInfo, "Show OSR shipping costs" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_custinv_showosrdescrip", myOptions.WO_Invoice_Show_OSRWorkDescription, "Show outside repair work description on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_showretail_if_discounted", myOptions.WO_Invoice_ShowRetailIfDiscounted, "Show retail price in description if part is discounted" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_invoice_showspecialrate", myOptions.WO_Invoice_ShowSpecialHrRate, "Show special hourly rates on invoice" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_showstattechrep", myOptions.WO_Invoice_ShowStatusLeadSalesRep, "Show status, lead tech, and sales rep" });
            // "Technician names only" and "technician times" are stored as two separate flags.
            // This method does not stop both from being ticked.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_techs_justnames", myOptions.WO_Invoice_Show_Technician_NamesOnly, "Show technician names only (and not times)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_show_techs", myOptions.WO_Invoice_Show_TechnicianTimes, "Show technician times" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_invoice_show_hours", myOptions.WO_Invoice_ShowHoursWorked, "Show total hours worked" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_total_osr_amount", myOptions.WO_Invoice_TotalOSRAmount, "Summarize OSR sub-totals" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_invoice_sumosr_byitemvendor", myOptions.WO_Invoice_SummaryOSRInfoByItemVendor, "Summarize OSR work on each item by vendor name" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Options", "wo_inv_use_lb_date", myOptions.WO_Invoice_UseLogBookPrintedDate, "Use specific log book print date when possible" });

            // Of the tax rows, only the last one gets the tm suffix. The other four always sit
            // under "Customer Invoice - Tax", whatever the location setting.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Tax", "hide_listofitemstaxed", myOptions.Tax_HideItemsOnBottomOfInvoice, "Hide list of items taxed at bottom" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Tax", "wo_show_taxed_parts", myOptions.WO_Invoice_Show_Taxed_Parts, "Indicate taxed parts" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Tax", "wo_show_tax_breakdown_final", myOptions.WO_Invoice_Show_TaxBreakdown_Final, "Show final tax breakdown (when using extra taxes)" });
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Tax", "wo_show_tax_breakdown", myOptions.WO_Invoice_Show_TaxBreakdown, "Show tax breakdown (pre-taxed subtotals)" });
            // This is the only row whose section depends on tm. Its value comes from myOptions_All
            // rather than myOptions. With glb_LocNow set, it is filed under "Customer Invoice -
            // Tax - All Locations", apart from the other tax rows; with glb_LocNow empty, it joins
            // them.
            dtWOOptions.Rows.Add(new object[] { "Customer Invoice - Tax" + tm, "wo_inv_defaultcurrencyfortax", myOptions_All.WO_Invoice_DefaultCurrencyForTax, "Show tax in default currency on warranty invoices" });

            // The Reports rows mostly read myOptions.WO_* properties. The 8130 row reads
            // RO_No_RepairStations_on_8130s and the tech-log row reads
            // TechLogs_DoNotShowAmountGenerated, so the prefix alone does not tell which area a
            // flag belongs to.
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "techlog_noamountgen", myOptions.TechLogs_DoNotShowAmountGenerated, "Do not show amount generated on Tech Logs" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "no_rsn_8130s", myOptions.RO_No_RepairStations_on_8130s, "Do not show repair station # on 8130 (etc.) reports in block 4" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_maint_rpt_ask_date", myOptions.WO_MaintenanceReport_AskForDate, "Maintenance Printout - Ask for Date" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_maint_rpt_show_rsn", myOptions.WO_MaintenanceReport_ShowRSN, "Maintenance Printout - Show Repair Station # as Certification #" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_maint_rpt_showinitials", myOptions.WO_MaintenanceReport_ShowInitials, "Maintenance Printout - Show technician initials" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_pullticket_show_warr_date", myOptions.WO_ShowWarrantyDate_PullTicket, "Show aircraft warranty date on Pull Ticket" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_partsrpt_alts", myOptions.WO_PartsReport_Alts, "Show alternate parts on Parts List & Parts Needed" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "wo_rpt_discreplist_showsignoffs", myOptions.WO_Rpt_DiscrepancyList_ShowSignoffInfo, "Show sign-off info on Discprepancy List reports" });
            dtWOOptions.Rows.Add(new object[] { "Reports - General", "tech_logs_default_today", myOptions.WO_TechLogsDefaultDateRangeToday, "Technician logs default to current date" });

            // The Log Book section draws on three objects: myOptions for most rows, myOptions_All
            // for the full-page header row, and myLogBook for the statement, spacing, item-number,
            // helper and A&P/IA rows. Whatever saves these values has to write each row back to
            // the object it was read from.
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_lb_asktimes_always", myOptions.WO_LogBook_AlwaysAskTimes, "Always ask for times before printing log book labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "logbook_notach_jet", myOptions.LogBook_DoNotShowTach_OnJet, "Do not show tach/hobbs on turbine/jet log book labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbook_hide1of1", myOptions.WO_LogBook_HidePage1of1, "Hide footer on 1 page labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wos_lb_pagenumattop", myOptions.WO_LogBook_ShowPageNumAtTop, "Show page numbers at the top of label" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_lb_show_ad_sb", myOptions.WO_LogBook_ShowADandSB, "Show 'AD', 'SB', and 'SID' categories on Work Orders" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_logbook_austrailia", myOptions.ShowLogBookCategories_Austrailia, "Show categories needed in Australia" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lb_floatcategory", myOptions.LogBook_UseFloatCategory, "Show 'Float' Category on Work Orders" });
            // This row reads myOptions_All but, unlike the tax row, gets no tm suffix. It stays in
            // the "Log Book" group whatever the location setting.
            dtWOOptions.Rows.Add(new object[] { "Log Book", "logbook_fullpage_hdralways", myOptions_All.LogBook_FullPage_AlwaysShowHeader, "Show headers on all pages (Full Page printout only)" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wos_lb_pgbrk", myOptions.WO_LogBook_SupportPageBreaks, "Support page breaks ('<br>') in discrep/cactions" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbook_showtsmoh_if0", myOptions.WO_LogBook_ShowTSMOHIfZero, "Always show TSMOH on engine labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbook_showtspoh_if0", myOptions.WO_LogBook_ShowTSPOHIfZero, "Always show TSPOH on prop labels" });
            // The three font rows (medium, large, extra large) are independent Booleans here. The
            // labels describe font sizes, but this method only records the ticks and enforces no
            // choice among them.
            dtWOOptions.Rows.Add(new object[] { "Log Book", "use_biggerfont_lbook", myOptions.LogBook_UseBiggerFont, "Use medium font on labels (size 7)" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_logbook_extralargefont", myOptions.LogBook_UseExtraLargeFont, "Use large font on labels (sizes 8 & 7.5)" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_logbook_xxlfont", myOptions.LogBook_UseXXLFont, "Use extra large font on labels (sizes 9 & 8)" });
            // The first myLogBook-backed row. Values from myLogBook are read the same way as those
            // from myOptions; only the source object differs.
            dtWOOptions.Rows.Add(new object[] { "Log Book", "use_statement", myLogBook.Use_Statement, "Use statements on labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "fullpage_nospacing", myLogBook.FullPage_NoSpacing, "Condense spacing on Full Page printout between items" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbook_ia_is_license", myOptions.LogBook_RenameIA_License, "Rename IA to License on Log Book Label" }); 
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbook_show_discrep_also", myOptions.LogBook_ShowDiscrep_Also, "Show discrepancy also on Log Book Label" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "show_item_number", myLogBook.Show_Item_Numbers, "Show item numbers on labels" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "lbhelper_only_caction", myLogBook.LogBookHelper_UseOnlyCorrectiveAction, "Show just corrective action in Log Book Helper" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "wo_lb_show_techs_above_disclaimer", myOptions.WO_LogBook_ShowTechsAboveDisclaimer, "Show technicians above disclaimer" });
            dtWOOptions.Rows.Add(new object[] { "Log Book", "use_ap_ia", myLogBook.Use_AP_or_IA_OnLabels, "Use A&P or IA info on labels" });
            // The last Log Book row reads myOptions.Pick_LogBookItems_ToShow, back on myOptions
            // after a run of myLogBook rows.
            dtWOOptions.Rows.Add(new object[] { "Log Book", "pick_lb_items", myOptions.Pick_LogBookItems_ToShow, "Pick Items to Show on Label" });

            // Three of the four Advanced rows read from myOptions_All, yet none gets the tm
            // suffix. Only the labor-kit-name row reads myOptions.
            dtWOOptions.Rows.Add(new object[] { "Advanced", "wo_signoffs_doall", myOptions_All.WO_Signoffs_DoAllForItemAtOnce, "Do all sign-offs for item at once" });
            dtWOOptions.Rows.Add(new object[] { "Advanced", "wo_noinsert_lkitname", myOptions.WO_DoNotInsertLaborKitName, "Do not insert labor kit name on items when adding labor kit" });
            dtWOOptions.Rows.Add(new object[] { "Advanced", "signoffs_priority_removeonly", myOptions_All.WO_Signoffs_Priority_RemoveOnly, "Priority Sign-offs: Only Use Priority When Removing Sign-offs" });
            dtWOOptions.Rows.Add(new object[] { "Advanced", "log_wo_txt_chg", myOptions_All.WO_TrackDiscrepCactionChanges, "Track changes of discrepancy, cactions, item notes in W/O & R/O" });
            
            //grid
            c1WO_01.DoubleBuffer = true;
            // The GroupBy data view has to be set before the grouped column is added below;
            // grouping by column 0 depends on the grid being in this view.
            c1WO_01.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
            // Binding happens after every row is in the table, so the grid builds its view from
            // the finished list of rows.
            c1WO_01.DataSource = dtWOOptions;

            // Display column 0 is the section column. Its group header gets a light violet
            // background, and a width of 150 leaves room for the section titles.
            c1WO_01.Splits[0].DisplayColumns[0].GroupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            c1WO_01.Splits[0].DisplayColumns[0].Width = 150;
            // Hides field_name (index 1). The key stays on each row in the table but the user
            // never sees it.
            c1WO_01.Splits[0].DisplayColumns[1].Visible = false;
            // Column 2 is the Boolean val column, so it shows as a narrow checkbox column 30
            // pixels wide.
            c1WO_01.Splits[0].DisplayColumns[2].Width = 30;
            // Column 3 is the prop label column and is given a width of 5 here.
            c1WO_01.Splits[0].DisplayColumns[3].Width = 5;
            // Locks the section column so group names can't be edited from the grid.
            c1WO_01.Splits[0].DisplayColumns[0].Locked = true;
            // val is the only column left unlocked, so ticking a checkbox is the only edit the
            // user can make. That is the edit that raises ColumnChanged on dtWOOptions.
            c1WO_01.Splits[0].DisplayColumns[2].Locked = false;
            // Locking prop keeps the labels read-only, so an edit can never reach ColumnChanged
            // through the description text.
            c1WO_01.Splits[0].DisplayColumns[3].Locked = true;

            // Inserting column 0 at position 0 of GroupedColumns groups the rows by section,
            // producing one collapsible group per distinct section string. This includes the
            // separate "- All Locations" tax group when tm is not empty.
            c1WO_01.GroupedColumns.Insert(0, c1WO_01.Columns[0]);
            // Hides column headers so only group headers and rows show. The section names in the
            // group headers stand in for a header row.
            c1WO_01.ColumnHeaders = false;
            // Hiding the group-by area keeps users from dragging columns in or out of the
            // grouping, which would change the layout the code above relies on.
            c1WO_01.GroupByAreaVisible = false;

            // Count is read again on every pass of the loop. If expanding a group adds its child
            // rows to Splits[0].Rows, the loop keeps going over them as well. With 10 section
            // groups, for example, the count grows as each group opens.
            for (int i = 0; i < c1WO_01.Splits[0].Rows.Count; i++)
            {
                // Expanding each row opens every section at load, so all settings are visible
                // without the user clicking group headers.
                c1WO_01.ExpandGroupRow(i);
            }
            // Repaints the grid so the expanded groups and column settings show at once.
            c1WO_01.Refresh();
        }
    }
}
