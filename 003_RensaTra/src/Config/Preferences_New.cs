/*
 * Builds and edits the per-user permission and option lists shown as grouped grids on the
 * preferences form. Each grid is backed by a DataTable whose rows hold a section, a field_name
 * that is also a column name in the user's record, a boolean val and a caption. The ColumnChanged
 * handlers copy each changed val into row 0 of the table returned by myUsers.GetActualDataTable()
 * and mark myUsers dirty. While mflgLoading is set, both handlers ignore changes. The Save/Restore
 * collapsed-rows methods record which group rows were collapsed and which row was current, so a
 * grid can be rebuilt without losing its view; the onRow field is shared by both grids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using EBisLib;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using C1.Win.C1Command;

namespace RensaTra.Config
{
	public partial class Preferences_New : System.Windows.Forms.Form
	{
		#region USER ACCESS
		#region USER ACCESS COLUMN_CHANGED
		/// <summary>
		/// Runs on every column change in the user-access table and writes a changed val into the
		/// user's record. Clearing create_cores, edit_cores or edit_mp while Edit_otc is true, or
		/// clearing delete_cores while Delete_otc is true, is refused. In that case the matching
		/// myUsers property is set back to true and saved at once, instead of the new value being
		/// copied into the record.
		/// </summary>
		private void dtUserAccess_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			// Set during table building and during a forced reset, so changes raised then are not
			// treated as user edits.
			if (mflgLoading) return;
			// Only the val column carries a setting; edits to section, field_name or prop fall
			// through with no effect.
			if (e.Column.Caption == "val")
			{
				// set a switch that updates table as changed
				string strFld = e.Row["field_name"].ToString();
				// A null proposed value converts to false, which counts as clearing the setting.
				bool newVal = System.Convert.ToBoolean(e.ProposedValue);
				// Example: unticking create_cores for a user whose Edit_otc is true lands here, so
				// Create_Cores stays true and is saved, and the unticked value never reaches the
				// record.
				if (strFld == "create_cores" && !newVal && myUsers.Edit_otc)
				{
					// Raised so that any ColumnChanged fired through this form while the value is
					// forced back returns early instead of coming back into this handler.
					mflgLoading = true;
					myUsers.Create_Cores = true;
					// Saved at once rather than only marked dirty, so the forced value is stored
					// whether or not the rest of the form is saved later.
					myUsers.SaveInfo();
					MessageBox.Show("This is required by OTC edit access.  Remove OTC edit access first.", "Required by OTC edit access", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Cleared only after the message box closes, so changes raised while the
					// warning is open are also ignored.
					mflgLoading = false;
				}
				else if (strFld == "edit_cores" && !newVal && myUsers.Edit_otc)
				{
					mflgLoading = true;
					myUsers.Edit_Cores = true;
					myUsers.SaveInfo();
					MessageBox.Show("This is required by OTC edit access.  Remove OTC edit access first.", "Required by OTC edit access", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					mflgLoading = false;
				}
				else if (strFld == "delete_cores" && !newVal && myUsers.Delete_otc)
				{
					mflgLoading = true;
					myUsers.Delete_Cores = true;
					myUsers.SaveInfo();
					MessageBox.Show("This is required by OTC edit access.  Remove OTC edit access first.", "Required by OTC edit access", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					mflgLoading = false;
				}
				else if (strFld == "edit_mp" && !newVal && myUsers.Edit_otc)
				{
					mflgLoading = true;
					myUsers.Edit_mp = true;
					myUsers.SaveInfo();
					MessageBox.Show("This is required by OTC edit access.  Remove OTC edit access first.", "Required by OTC edit access", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					mflgLoading = false;
				}
				else
				{
                    // The field_name text is used as the column name in row 0 of the user's
                    // record, so every field_name in the grid must exist there; the DataRow
                    // indexer throws for an unknown name.
                    myUsers.GetActualDataTable().Rows[0][strFld] = newVal;
					// Only marks the record changed; nothing is saved here, unlike in the refused
					// branches above.
					myUsers.IsDirty = true;
				}
			}
		}
		#endregion

		#region RESTORE/SAVE COLLAPSED ROWS
		/// <summary>
		/// Records the current row and the position of every collapsed group row in the access
		/// grid, so Restore_CollapsedRows2 can bring the view back after the grid is rebuilt.
		/// </summary>
		private void Save_CollapsedRows2()
		{
			// onRow is the same field used by Save_CollapsedRows, so it holds the row from
			// whichever grid saved last.
			this.onRow = this.c1UserAccess.Row;

			// Cleared first so the list describes only the current view and does not pile up
			// across saves.
			dtCollapsed2.Rows.Clear();

			// Positions are counted over the visible rows of split 0, including group rows, so
			// they are valid only while the rebuilt grid has the same group layout.
			for (int i=0; i < this.c1UserAccess.Splits[0].Rows.Count; i++)
			{
				if (this.c1UserAccess.Splits[0].Rows[i].RowType == RowTypeEnum.CollapsedGroupRow)
				{
					this.dtCollapsed2.Rows.Add(new object[] { i.ToString() });
				}
			}
		}
		/// <summary>
		/// Collapses each saved group position and then puts the cursor back on the saved row. It
		/// assumes the grid has already been rebuilt and expanded.
		/// </summary>
		private void Restore_CollapsedRows2()
		{
			for (int i=0; i < this.dtCollapsed2.Rows.Count; i++)
			{
				// Positions are reused as they were saved; example: if rows 0 and 7 were
				// collapsed, the same rows are collapsed again, whatever sections now sit there.
				this.c1UserAccess.CollapseGroupRow((int)this.dtCollapsed2.Rows[i][0]);
			}
			// Any failure from setting the row, for example a saved row now out of range, is
			// ignored, so the grid keeps whatever row it has.
			try
			{
				if (onRow != -1)
					this.c1UserAccess.Row = this.onRow;
			} catch (System.Exception) { }

		}
		#endregion

		#endregion

		#region USER OPTIONS
		#region LOAD USER OPTIONS
		/// <summary>
		/// Rebuilds the user-options table from the current myUsers values and binds it to the
		/// option grid as a list grouped by section. Any grid view that already exists is saved
		/// first and put back at the end.
		/// </summary>
		private void LoadUserOptions_List()
		{
			// A table already exists only on a reload, so the collapsed state is saved before the
			// old table is dropped.
			if (this.dtUserOptions != null)
			{
				Save_CollapsedRows();
				this.dtUserOptions.ColumnChanged += new DataColumnChangeEventHandler(this.dtUserOptions_ColumnChanged);
				this.dtUserOptions = null;
			}
			// A fresh table is built each time, so it always reflects the current myUsers values
			// rather than earlier edits.
			this.dtUserOptions = new DataTable();
			this.dtUserOptions.ColumnChanged += new DataColumnChangeEventHandler(this.dtUserOptions_ColumnChanged);
			// The column order matters: the grid setup below refers to these columns by position 0
			// to 3.
			this.dtUserOptions.Columns.Add("section", typeof(System.String));
			this.dtUserOptions.Columns.Add("field_name", typeof(System.String));
			this.dtUserOptions.Columns.Add("val", typeof(System.Boolean));
			this.dtUserOptions.Columns.Add("prop", typeof(System.String));
			
			// ACCOUNT ACCESS LEVELS
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "admin_menu", this.myUsers.AccessAdminMenu, "Is Administrator"});
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "admin_menu_techtrack", this.myUsers.AccessAdminMenu_TechTrackOnly, "Limited Admin (Tech Tracking Section Only)"});
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "admin_delete_all",this.myUsers.Allow_Admin_Deletes, "Can Access Data Admin Menu in Admin"});
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "pwd_unlock", this.myUsers.Admin_UnlockUsers, "Can Unlock Users at Login"});
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "view_prefs", this.myUsers.ViewPreferences, "View & Edit Preferences"});
			this.dtUserOptions.Rows.Add(new object[] {"Account Access Levels", "ac_times_only", this.myUsers.Update_AircraftTimes_Only, "Limited Account: Update A/C Times Only"});

			// TECHNICIAN
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "is_tech", this.myUsers.Is_Technician, "Is technician"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "is_tech_allloc", this.myUsers.Is_Technician_AllLocations, "Is technician for all locations (Pro X/XL)"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "limit_caction_use", this.myUsers.Limited_CorrectiveAction_Access, "Can only add to corrective action"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "chg_tech_info", this.myUsers.ChangeOtherTechInfo, "Can change other technician information"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "time_over", this.myUsers.TimeOverrides, "Add time overrides"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "tech_noaddnametoservice", this.myUsers.Technician_NoAddNameToService, "Cannot add name to Service tab"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "is_training", this.myUsers.Is_Training, "Is \"On The Job\" Training"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "wo_login_yes_only", this.myUsers.WORO_OnlyLogInToAuthorizedItems, "Only use timer on items with authorization of yes"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "is_inspect", this.myUsers.Inspector_Technician, "Sign-off items on W/O, R/O, OTJ Training, Maintenance"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "inspect_rii", this.myUsers.Inspector_RII, "Can sign-off RII items"});
			this.dtUserOptions.Rows.Add(new object[] {"Technician", "limit_wo_signoffs", this.myUsers.Inspector_LimitSignoffs, "Limit W/O & R/O sign-offs to specified list"});

			// MESSAGING SYSTEM
			this.dtUserOptions.Rows.Add(new object[] {"Messaging System", "use_messenger", this.myUsers.Use_Messenger, "Use EBis Messenger System"});
			this.dtUserOptions.Rows.Add(new object[] {"Messaging System", "chk_msgs_when_login_timer", this.myUsers.CheckMessages_WhenLogIntoTimer, "Check msgs when logging into timer on W/O, R/O"});
			this.dtUserOptions.Rows.Add(new object[] {"Messaging System", "receive_parts_request_msgs", this.myUsers.Parts_ReceiveAllPartsRequests, "Receive all part request messages"});
			this.dtUserOptions.Rows.Add(new object[] {"Messaging System", "obbero_autoorder_msg", this.myUsers.Parts_ReceiveObberoAutoOrderMsgs, "Receive Obbero auto-order mesesages"});

			// NOTIFICATIONS
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_mp_expiring", this.myUsers.Notify_MP_ExpiringParts, "Expiring Parts"});
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_mp_expired", this.myUsers.Notify_MP_ExpiredParts, "Expired Parts"});
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_mp_minlevels", this.myUsers.Notify_MP_MinLevels, "Parts Below Minimum Stock Levels"});
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_tools_expired", this.myUsers.Notify_Tools_Expired, "Expired Tools"});
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_tools_expiring", this.myUsers.Notify_Tools_Expiring, "Expiring Tools"});
			this.dtUserOptions.Rows.Add(new object[] {"Notifications", "notify_vendor_approval", this.myUsers.Notify_Vendor_ApprovalExpiring, "Expired Vendor Approval"});

			// VIEWING OPTIONS
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "wo_techlog_delete", this.myUsers.WO_TechLog_Delete, "Delete technician log records"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "noprnt_lb_ifnotcompleted", this.myUsers.WO_DoNotPrintLogBooksIfWONotCompleted, "Do not print Log Books if W/O not Completed"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "wo_no_view_timereport_cost", this.myUsers.WO_DoNotView_TimeReportCost, "Do not view W/O Time Report (Cost)"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "mp_export_history", this.myUsers.MParts_ExportFullHistory, "Export Parts History from Master Parts"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "woro_big_export", this.myUsers.WORO_BigExport, "Export W/O & R/O Item Data"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "wo_hideallrates_rpts", this.myUsers.WO_HideEstimatedHours, "Hide est. hours & flat rate (not recommended)"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "rpt_twopageview", this.myUsers.Rpt_TwoPageView, "Show 2 Pages on Report Preview Screen"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_sma_log", this.myUsers.View_Accounting_Log_SMA, "View accounting (SBA & QB) Integration Logs"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_at", this.myUsers.ViewActiveTimers, "View Active Timers"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_activetimers_full", this.myUsers.ViewActiveTimers_FullScreen, "View Active Timers (Full Screen)"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_otj_reports", this.myUsers.View_OTJ_Reports, "View On The Job Reports"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_totals_otc", this.myUsers.View_TotalReports_OTC, "View OTC Totals"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_totals_po", this.myUsers.View_TotalReports_PO, "View PO Totals"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_tech", this.myUsers.ViewTechnicianLogs, "View Technician Logs"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "tclock_adjust", this.myUsers.View_TimeClockAdjustment, "View Time Clock Adjustments"});
			this.dtUserOptions.Rows.Add(new object[] {"Viewing Options", "view_totals_wo", this.myUsers.View_TotalReports_WORO, "View W/O & R/O Totals"});

			// PARTS
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "log_stock_chgs", this.myUsers.LogStockChanges_ByDefault, "Activate \"Stock Adjustment Log\" when logging in"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_parts_default_qtyused_0", this.myUsers.WORO_Parts_DefaultToQtyUsedZero, "Default to Qty Used = 0 on W/Os & R/Os"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "parts_inspect", this.myUsers.InspectParts, "Inspect Parts"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "parts_inspect_always", this.myUsers.AlwaysInspectParts, "Inspect Parts (Always)"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "receive_cores", this.myUsers.ReceiveCores, "Receive Cores"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "default_manuf_number", this.myUsers.Parts_DefaultToManufacturerNumber, "User account should default to mftr part no."});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_preq_always_approve", this.myUsers.PartsRequest_AlwaysApprove, "Request Status: Can Always Approve"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_preq_batch_approve", this.myUsers.PartsRequest_BatchApprove, "Request Status: Can Batch Approve"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_preq_mark_issued", this.myUsers.PartsRequest_MarkIssued, "Request Status: Can Mark Issued (from Received)"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_preq_mark_received", this.myUsers.PartsRequest_Received, "Request Status: Can Mark Received"});
			this.dtUserOptions.Rows.Add(new object[] {"Parts", "wo_preq_movebackuplist", this.myUsers.PartsRequest_MoveBackUpList, "Request Status: Move Up List Once >= Ordered"});

			// EDITING OPTIONS
			this.dtUserOptions.Rows.Add(new object[] {"Editing Options", "edit_actionitems", this.myUsers.Edit_ActionItems, "Edit Action Items (Stored Discrepancies, etc.)"});
			this.dtUserOptions.Rows.Add(new object[] {"Editing Options", "edit_lkits_atas", this.myUsers.Edit_LaborKits_ATACodes, "Edit Labor Kits, Parts Kits, ATA Codes"});
			this.dtUserOptions.Rows.Add(new object[] {"Editing Options", "otc_edit_acct_invoice_num", this.myUsers.OTC_Edit_AccountingInvoiceNumber, "Edit OTC Accounting Invoice Number"});
			this.dtUserOptions.Rows.Add(new object[] {"Editing Options", "woro_edit_acct_invoice_num", this.myUsers.WORO_Edit_AccountingInvoiceNumber, "Edit W/O & R/O Accounting Invoice Number"});

			// ACCESS OPTIONS
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "mparts_batch_price_update", this.myUsers.MParts_Batch_Price_Update, "Can batch update prices in Master Parts"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "woro_chg_nnum_or_cust", this.myUsers.WORO_ChangeRegNum_or_Customer, "Can change nnumber (customer) on W/O (R/O)"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "edit_currencies", this.myUsers.Edit_Currencies, "Edit currencies"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "edit_customitems", this.myUsers.EditCustomItems, "Edit custom fields"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "wo_pic_access", this.myUsers.WORO_HasPictureAccess, "Full access to W/O & R/O stored files & photos"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "import_export_wos", this.myUsers.Import_Export_WOROs, "Import & Export W/Os and R/Os"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "wo_allowpartsdeduction_onadd", this.myUsers.WO_AllowDeductParts_WhenAdd, "Allow deduct to W/O or R/O when add part"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "otc_allowpartsdeduction_onadd", this.myUsers.OTC_AllowDeductParts_WhenAdd, "Allow deduct to OTC when add part"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "otc_edit_deduct", this.myUsers.OTC_AllowDeductParts_WhenEdit, "Allow deduct to OTC when editing part"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "override_billinginfoedit_quotes", this.myUsers.WORO_Item_AllowBillingInfoEdit_OnQuotes, "Allow editing of billing info on W/O & R/O Quotes"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "compliance_overrides", this.myUsers.AC_Compliance_OverrideDates, "Allow override on A/C compliance inspect. dates"});
			this.dtUserOptions.Rows.Add(new object[] {"Access Options", "ro_canreceive", this.myUsers.RO_CanReceive, "Can Receive R/Os"});

			// OTHER
			this.dtUserOptions.Rows.Add(new object[] {"Other", "default_customer_review_mode", this.myUsers.CustomerReviewMode_Default, "Default to Customer Review Mode"});
			this.dtUserOptions.Rows.Add(new object[] {"Other", "disable_ask_clipboard_export", this.myUsers.DisableClipboardOnUserExport, "Disable Ask Clipboard when Exporting to PDF"});
			this.dtUserOptions.Rows.Add(new object[] {"Other", "link_color_blue", this.myUsers.UseBlueLinks, "Make links blue instead of red"});
			this.dtUserOptions.Rows.Add(new object[] {"Other", "colorful_ui", this.myUsers.Colorful_UI, "Use colorful user interface"});
			this.dtUserOptions.Rows.Add(new object[] {"Other", "use_gray_printouts", this.myUsers.Use_Gray_Printouts, "Use gray on printouts"});
			this.dtUserOptions.Rows.Add(new object[] {"Other", "warn_no_backup", this.myUsers.Warn_No_Backup, "Warn if database has not been backed up"});
			// These rows use their own section text, so they form a separate "Upgrading EBis"
			// group instead of falling under "Other".
			this.dtUserOptions.Rows.Add(new object[] {"Upgrading EBis", "check_upgrades", this.myUsers.CheckForAutoUpgrades, "Check for updates to EBis when logging in"});
			this.dtUserOptions.Rows.Add(new object[] {"Upgrading EBis", "upgrade_only_notify", this.myUsers.Upgrade_OnlyNotifyNewVersionAvailable, "Can only check for upgrade and not download"});
			
			this.c1UserOptions.DoubleBuffer = true;
			// GroupBy view is what lets the grid show rows under section headers once column 0 is
			// added to GroupedColumns.
			this.c1UserOptions.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
			this.c1UserOptions.DataSource = this.dtUserOptions;
			this.c1UserOptions.Splits[0].DisplayColumns[0].GroupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.c1UserOptions.Splits[0].DisplayColumns[0].Width = 150;
			// field_name is hidden because it only links the row to the user's record column.
			this.c1UserOptions.Splits[0].DisplayColumns[1].Visible = false;
			this.c1UserOptions.Splits[0].DisplayColumns[2].Width = 30;
			this.c1UserOptions.Splits[0].DisplayColumns[3].Width = 5;
			this.c1UserOptions.Splits[0].DisplayColumns[0].Locked = true;
			// val is the only unlocked column, so the boolean is the only thing the user can
			// change in this grid.
			this.c1UserOptions.Splits[0].DisplayColumns[2].Locked = false;
			this.c1UserOptions.Splits[0].DisplayColumns[3].Locked = true;
			// Grouping on the section column makes each section a group row above its options.
			this.c1UserOptions.GroupedColumns.Insert(0, this.c1UserOptions.Columns[0]);
			this.c1UserOptions.ColumnHeaders = false;
			this.c1UserOptions.GroupByAreaVisible = false;
			// Every group is expanded first, so Restore_CollapsedRows then collapses only the
			// groups that were collapsed before the rebuild.
			for (int i=0; i < this.c1UserOptions.Splits[0].Rows.Count; i++)
				this.c1UserOptions.ExpandGroupRow(i);
			// restore prior view
			Restore_CollapsedRows();
			
			this.c1UserOptions.Refresh();
		}
		#endregion

		#region USER OPTIONS COLUMN_CHANGED
		/// <summary>
		/// Copies a changed option val into the user's record and marks it dirty. It applies no
		/// restriction on clearing, unlike the user-access handler.
		/// </summary>
		private void dtUserOptions_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			// Ignores changes raised while mflgLoading is set, as in the user-access handler.
			if (mflgLoading) return;
			if (e.Column.Caption == "val")
			{
				// set a switch that updates table as changed
				string strFld = e.Row["field_name"].ToString();
				bool newVal = System.Convert.ToBoolean(e.ProposedValue);
				// Turning on the A/C-times-only limit also sets edit_aircraft to true; example:
				// ticking "Limited Account: Update A/C Times Only" writes true to both
				// edit_aircraft and ac_times_only. Turning it off leaves edit_aircraft as it is.
				if (newVal && strFld == "ac_times_only")
					this.myUsers.GetActualDataTable().Rows[0]["edit_aircraft"] = newVal;
				// As in the user-access handler, field_name must match a column in row 0 of the
				// user's record.
				this.myUsers.GetActualDataTable().Rows[0][strFld] = newVal;
				this.myUsers.IsDirty = true;
			}
		}
		#endregion

		#region OPEN/SAVE COLLAPSED ROWS
		/// <summary>
		/// Records the current row and the position of each collapsed group row in the options
		/// grid. LoadUserOptions_List calls it before rebuilding the table.
		/// </summary>
		private void Save_CollapsedRows()
		{
			// Written to the same onRow field used by the access grid's save.
			this.onRow = this.c1UserOptions.Row;
			
			// Cleared first so the list describes only the current view and does not pile up
			// across saves.
			dtCollapsed.Rows.Clear();

			for (int i=0; i < this.c1UserOptions.Splits[0].Rows.Count; i++)
			{
				if (this.c1UserOptions.Splits[0].Rows[i].RowType == RowTypeEnum.CollapsedGroupRow)
				{
					// The position is stored as text, and each position is one row of the split's
					// visible row list at save time.
					this.dtCollapsed.Rows.Add(new object[] { i.ToString() });
				}
			}
		}
		#endregion 
		#endregion
	}
}
