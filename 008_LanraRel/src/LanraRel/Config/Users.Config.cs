/*
 * Reads and edits one loaded Users row for the preferences screen, and runs static queries on
 * Users, Users_Signoffs and Options_Signoffs. Most setters go through U_Set, which writes into the
 * first row of u_Table and sets IsDirty; the core rights write through U_SetBool instead. SaveInfo
 * then writes every column except id back to the row in one UPDATE keyed by PrimaryKey and clears
 * IsDirty. U_Set and SaveInfo do nothing until DidLoadRecord is true, so edits and saves only take
 * effect after the record is loaded. The static methods list technicians and limited inspectors,
 * check whether an inspection or time clock code is held by another user, copy a user profile, and
 * read or set per-user sign-off permissions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>The technicians (column 0, username) of the location, or of all with ViewAll; disabled ones too with IncludeDisabled.</summary>
		public static DataTable List_Technicians(string ConnectionString, string LocationID, bool ViewAll, bool IncludeDisabled)
		{
			// The SQL is built from literals only; LocationID goes to U_List alongside it. An
			// empty @loc_id matches every location, ViewAll turns the last test into 1 = 1 so
			// every technician is listed, and IncludeDisabled drops the is_disabled test. For
			// example, ViewAll false and IncludeDisabled false give "WHERE is_disabled = 0 AND
			// is_tech = 1 AND (@loc_id = '' OR loc_id = @loc_id OR 1 = 0)".
			return U_List(ConnectionString, "SELECT username FROM Users WHERE " + (IncludeDisabled ? "" : "is_disabled = 0 AND ") + "is_tech = 1 AND (@loc_id = '' OR loc_id = @loc_id OR " + (ViewAll ? "1 = 1" : "1 = 0") + ") ORDER BY username", LocationID);
		}

		/// <summary>The user's name as loaded.</summary>
		public string Username
		{
			get { return U_String("username"); }
		}

		/// <summary>Set by the preferences screen when it changes a column of the loaded row; SaveInfo clears it.</summary>
		public bool IsDirty = false;

		/// <summary>The loaded record itself (one row), whose columns the preferences screen edits.</summary>
		public DataTable GetActualDataTable()
		{
			// This is the same table U_Set and SaveInfo use, so changes the screen makes to its
			// row are what SaveInfo writes.
			return u_Table;
		}

		/// <summary>Writes every column of the loaded record back to its row of Users.</summary>
		public void SaveInfo()
		{
			// Without a loaded record there is no row to write, so the call returns without
			// touching IsDirty.
			if (!DidLoadRecord) return;
			SqlCommand cmd = new SqlCommand();
			System.Text.StringBuilder set = new System.Text.StringBuilder();
			// i counts only the columns written, so each SET name and its parameter stay paired.
			// For columns id, username, cost the text is "[username] = @p0, [cost] = @p1". The
			// brackets let column names that are reserved words pass.
			int i = 0;
			foreach (DataColumn c in u_Table.Columns)
			{
				if (c.ColumnName == "id") continue;
				if (set.Length > 0) set.Append(", ");
				set.Append("[" + c.ColumnName + "] = @p" + i);
				cmd.Parameters.AddWithValue("@p" + i, u_Table.Rows[0][c]);
				i++;
			}
			// id is left out of SET and used only to find the row, so the row's key is never
			// rewritten.
			cmd.Parameters.AddWithValue("@id", PrimaryKey);
			AccessSP.Manual_Query(u_dbString, "UPDATE Users SET " + set + " WHERE id = @id", cmd);
			// If Manual_Query throws, this line is not reached and IsDirty stays set.
			IsDirty = false;
		}

		#region Rights the preferences screen lists
		/// <summary>
		/// Most rights here are read-only; Create_Cores, Edit_Cores and Delete_Cores also write,
		/// through U_SetBool rather than U_Set.
		/// </summary>
		public bool Edit_otc { get { return U_Bool("edit_otc"); } }
		public bool Delete_otc { get { return U_Bool("delete_otc"); } }
		public bool Create_Cores { get { return U_Bool("create_cores"); } set { U_SetBool("create_cores", value); } }
		public bool Edit_Cores { get { return U_Bool("edit_cores"); } set { U_SetBool("edit_cores", value); } }
		public bool Delete_Cores { get { return U_Bool("delete_cores"); } set { U_SetBool("delete_cores", value); } }
		public bool Admin_UnlockUsers { get { return U_Bool("pwd_unlock"); } }
		public bool Is_Technician { get { return U_Bool("is_tech"); } }
		public bool Is_Technician_AllLocations { get { return U_Bool("is_tech_allloc"); } }
		public bool Limited_CorrectiveAction_Access { get { return U_Bool("limit_caction_use"); } }
		public bool ChangeOtherTechInfo { get { return U_Bool("chg_tech_info"); } }
		public bool TimeOverrides { get { return U_Bool("time_over"); } }
		public bool Technician_NoAddNameToService { get { return U_Bool("tech_noaddnametoservice"); } }
		public bool Is_Training { get { return U_Bool("is_training"); } }
		public bool WORO_OnlyLogInToAuthorizedItems { get { return U_Bool("wo_login_yes_only"); } }
		public bool Inspector_Technician { get { return U_Bool("is_inspect"); } }
		public bool Inspector_RII { get { return U_Bool("inspect_rii"); } }
		public bool Inspector_LimitSignoffs { get { return U_Bool("limit_wo_signoffs"); } }
		public bool CheckMessages_WhenLogIntoTimer { get { return U_Bool("chk_msgs_when_login_timer"); } }
		public bool Parts_ReceiveAllPartsRequests { get { return U_Bool("receive_parts_request_msgs"); } }
		public bool Parts_ReceiveObberoAutoOrderMsgs { get { return U_Bool("obbero_autoorder_msg"); } }
		public bool Notify_MP_ExpiringParts { get { return U_Bool("notify_mp_expiring"); } }
		public bool Notify_MP_ExpiredParts { get { return U_Bool("notify_mp_expired"); } }
		public bool Notify_MP_MinLevels { get { return U_Bool("notify_mp_minlevels"); } }
		public bool Notify_Tools_Expired { get { return U_Bool("notify_tools_expired"); } }
		public bool Notify_Tools_Expiring { get { return U_Bool("notify_tools_expiring"); } }
		public bool Notify_Vendor_ApprovalExpiring { get { return U_Bool("notify_vendor_approval"); } }
		public bool WO_DoNotPrintLogBooksIfWONotCompleted { get { return U_Bool("noprnt_lb_ifnotcompleted"); } }
		public bool WO_DoNotView_TimeReportCost { get { return U_Bool("wo_no_view_timereport_cost"); } }
		public bool MParts_ExportFullHistory { get { return U_Bool("mp_export_history"); } }
		public bool WO_HideEstimatedHours { get { return U_Bool("wo_hideallrates_rpts"); } }
		public bool View_TotalReports_OTC { get { return U_Bool("view_totals_otc"); } }
		public bool View_TotalReports_PO { get { return U_Bool("view_totals_po"); } }
		public bool View_TotalReports_WORO { get { return U_Bool("view_totals_wo"); } }
		public bool LogStockChanges_ByDefault { get { return U_Bool("log_stock_chgs"); } }
		public bool WORO_Parts_DefaultToQtyUsedZero { get { return U_Bool("wo_parts_default_qtyused_0"); } }
		public bool InspectParts { get { return U_Bool("parts_inspect"); } }
		public bool AlwaysInspectParts { get { return U_Bool("parts_inspect_always"); } }
		public bool ReceiveCores { get { return U_Bool("receive_cores"); } }
		public bool OTC_Edit_AccountingInvoiceNumber { get { return U_Bool("otc_edit_acct_invoice_num"); } }
		public bool WORO_Edit_AccountingInvoiceNumber { get { return U_Bool("woro_edit_acct_invoice_num"); } }
		public bool MParts_Batch_Price_Update { get { return U_Bool("mparts_batch_price_update"); } }
		public bool WORO_ChangeRegNum_or_Customer { get { return U_Bool("woro_chg_nnum_or_cust"); } }
		public bool WORO_HasPictureAccess { get { return U_Bool("wo_pic_access"); } }
		public bool WO_AllowDeductParts_WhenAdd { get { return U_Bool("wo_allowpartsdeduction_onadd"); } }
		public bool OTC_AllowDeductParts_WhenAdd { get { return U_Bool("otc_allowpartsdeduction_onadd"); } }
		public bool OTC_AllowDeductParts_WhenEdit { get { return U_Bool("otc_edit_deduct"); } }
		public bool WORO_Item_AllowBillingInfoEdit_OnQuotes { get { return U_Bool("override_billinginfoedit_quotes"); } }
		public bool AC_Compliance_OverrideDates { get { return U_Bool("compliance_overrides"); } }
		public bool RO_CanReceive { get { return U_Bool("ro_canreceive"); } }
		public bool CustomerReviewMode_Default { get { return U_Bool("default_customer_review_mode"); } }
		public bool DisableClipboardOnUserExport { get { return U_Bool("disable_ask_clipboard_export"); } }
		public bool Use_Gray_Printouts { get { return U_Bool("use_gray_printouts"); } }
		public bool CheckForAutoUpgrades { get { return U_Bool("check_upgrades"); } }
		public bool Upgrade_OnlyNotifyNewVersionAvailable { get { return U_Bool("upgrade_only_notify"); } }
		#endregion
	
		#region The user's fields of the preferences' other tabs
		private void U_Set(string Column, object Value)
		{
			// A write before loading, or to a column the loaded table lacks, is dropped without
			// setting IsDirty, so a setter can never add a column.
			if (!DidLoadRecord || !u_Table.Columns.Contains(Column)) return;
			u_Table.Rows[0][Column] = Value;
			IsDirty = true;
		}

		private int U_Int(string Column)
		{
			string s = U_String(Column);
			// Empty text reads as 0; any other text that is not an integer makes Convert.ToInt32
			// throw.
			return s == "" ? 0 : Convert.ToInt32(s);
		}

		public string TimeClock_Code { get { return U_String("timeclock_code"); } set { U_Set("timeclock_code", value); } }
		/// <summary>The code the inspector signs off compliance inspections with (Users.inspect_password).</summary>
		public string Inspect_Password { get { return U_String("inspect_password"); } set { U_Set("inspect_password", value); } }
		/// <summary>The technician's grouping, which the W/O &amp; R/O totals' Technician Grouping printout adds hours by (Users.grouping).</summary>
		public string Grouping { get { return U_String("grouping"); } set { U_Set("grouping", value); } }
		/// <summary>
		/// Stored as an int through U_Set and read back by parsing its text in U_Int.
		/// </summary>
		public int TimeClock_HourOffset { get { return U_Int("timeclock_offset"); } set { U_Set("timeclock_offset", value); } }
		/// <summary>The technician's cost an hour (Users.cost), which the W/O Time Report (Cost) and an internal order's labor take.</summary>
		public double Cost_PerHour { get { string s = U_String("cost"); return s == "" ? 0 : Convert.ToDouble(s); } set { U_Set("cost", value); } }
		public string TimeClock_StartOf24HourPeriod { get { return U_String("timeclock_start24"); } set { U_Set("timeclock_start24", value); } }
		public string Name_First { get { return U_String("name_first"); } set { U_Set("name_first", value); } }
		public string Name_Last { get { return U_String("name_last"); } set { U_Set("name_last", value); } }
		/// <summary>
		/// These flags are written with U_Set, so they share its load and column checks and mark
		/// the record dirty.
		/// </summary>
		public bool WO_AllowLogin_WhenNotInTimeClock { get { return U_Bool("wo_login_notintclock"); } set { U_Set("wo_login_notintclock", value); } }
		public bool Is_General_Login { get { return U_Bool("is_general_login"); } set { U_Set("is_general_login", value); } }
		public string WOCategory_Override { get { return U_String("wo_category_override"); } set { U_Set("wo_category_override", value); } }
		public string ROCategory_Override { get { return U_String("ro_category_override"); } set { U_Set("ro_category_override", value); } }
		public string WODepartment_Override { get { return U_String("wo_department_override"); } set { U_Set("wo_department_override", value); } }
		public string RODepartment_Override { get { return U_String("ro_department_override"); } set { U_Set("ro_department_override", value); } }
		public string Technician_LicenseExpires { get { return U_String("license_expires"); } set { U_Set("license_expires", value); } }
		public string Technician_LicenseExpires2 { get { return U_String("license2_expires"); } set { U_Set("license2_expires", value); } }
		public string Technician_License2_Name { get { return U_String("license2_name"); } set { U_Set("license2_name", value); } }
		public string SchedulerGroups { get { return U_String("scheduler_groups"); } set { U_Set("scheduler_groups", value); } }
		public string EmployeeID { get { return U_String("employee_id"); } set { U_Set("employee_id", value); } }

		/// <summary>
		/// Whether time clock code Code is free for user UserID: one row, IsUnique, and list_users (the other users who have it).
		/// </summary>
		/// <summary>The user other than UserID whose inspector code is Code ("" when nobody's is).</summary>
		public static string UserWithInspectCode(string ConnectionString, string Code, long UserID)
		{
			// The user's own id is excluded, so a user keeping their own code does not match
			// themselves. TOP 1 gives a single name even when several other users share the code.
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@code", Code ?? "");
			cmd.Parameters.AddWithValue("@id", UserID);
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 username FROM Users WHERE inspect_password = @code AND id <> @id", cmd);
		}

		public static DataTable IsTimeClockCodeUnique(string ConnectionString, string Code, long UserID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@code", Code ?? "");
			cmd.Parameters.AddWithValue("@id", UserID);
			// As in UserWithInspectCode, the user's own row is excluded, so only other holders
			// count against the code.
			DataTable users = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT username FROM Users WHERE timeclock_code = @code AND id <> @id ORDER BY username", cmd).Tables[0];
			DataTable t = new DataTable();
			t.Columns.Add("IsUnique", typeof(bool));
			t.Columns.Add("list_users", typeof(string));
			string list = "";
			// Names are joined by CRLF, e.g. "amy" and "bob" give "amy\r\nbob"; the text stays
			// empty when there are none.
			foreach (DataRow r in users.Rows) list += (list == "" ? "" : "\r\n") + r[0];
			// The result always has exactly one row. IsUnique is true exactly when no other user
			// has the code.
			t.Rows.Add(new object[] { users.Rows.Count == 0, list });
			return t;
		}

		/// <summary>Adds user NewUserName with every setting (password, options and rights) of ExistingUserName.</summary>
		public static void Duplicate_UserProfile(string ConnectionString, string ExistingUserName, string NewUserName)
		{
			// TOP 0 fetches the schema without rows, so the copied column list follows the table
			// as it stands when the copy is made.
			DataTable cols = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 0 * FROM Users", null).Tables[0];
			System.Text.StringBuilder names = new System.Text.StringBuilder();
			// id and username are left out: username takes @new, and id is not copied.
			foreach (DataColumn c in cols.Columns)
				if (c.ColumnName != "id" && c.ColumnName != "username")
					names.Append(", [" + c.ColumnName + "]");
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@old", ExistingUserName ?? "");
			cmd.Parameters.AddWithValue("@new", NewUserName ?? "");
			// For columns id, username, cost this runs "INSERT INTO Users (username, [cost])
			// SELECT @new, [cost] FROM Users WHERE username = @old". No matching @old inserts
			// nothing; several matches insert one copy each.
			AccessSP.Manual_Query(ConnectionString, "INSERT INTO Users (username" + names + ") SELECT @new" + names + " FROM Users WHERE username = @old", cmd);
		}
		#endregion

		#region Limited sign-offs
		/// <summary>The users whose sign-offs are limited (column 0, username), by name.</summary>
		public static DataTable List_LimitedInspectors(string ConnectionString)
		{
			// Only the limit flag is tested, so disabled users and users of every location are
			// listed.
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT username FROM Users WHERE limit_wo_signoffs = 1 ORDER BY username", null).Tables[0];
		}

		/// <summary>Every sign-off type (id, name) and whether user UserName may make it (allowed).</summary>
		public static DataTable List_Signoffs_ForUser(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			// Every Options_Signoffs row is returned, ordered by rnk then name. The EXISTS test
			// gives 1 or 0 per sign-off, cast to bit so the allowed column reads as a boolean.
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT s.id, s.name, CAST(CASE WHEN EXISTS (SELECT 1 FROM Users_Signoffs us, Users u WHERE us.fid_inspect = s.id " +
				"AND us.fid_user = u.id AND u.username = @username) THEN 1 ELSE 0 END AS bit) as allowed FROM Options_Signoffs s ORDER BY s.rnk, s.name", cmd).Tables[0];
		}

		/// <summary>Lets user UserName make sign-off SignoffID (Allowed) or not.</summary>
		public static void Set_Signoff_ForUser(string ConnectionString, string UserName, long SignoffID, bool Allowed)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			cmd.Parameters.AddWithValue("@fid_inspect", SignoffID);
			// Deleting first means allowing a sign-off twice never leaves duplicate pairs, and
			// disallowing needs no insert.
			AccessSP.Manual_Query(ConnectionString, "DELETE FROM Users_Signoffs WHERE fid_inspect = @fid_inspect AND fid_user IN (SELECT id FROM Users WHERE username = @username)", cmd);
			if (Allowed)
			{
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@username", UserName ?? "");
				cmd.Parameters.AddWithValue("@fid_inspect", SignoffID);
				// The user's id is found by name, so an unknown name inserts nothing, and each
				// user sharing the name gets its own row.
				AccessSP.Manual_Query(ConnectionString, "INSERT INTO Users_Signoffs (fid_user, fid_inspect) SELECT id, @fid_inspect FROM Users WHERE username = @username", cmd);
			}
		}
		#endregion
}
}
