/*
 * A user's record (table Users, one row a user): loaded by user name for the login and the
 * main window's menus (Menu_SetAccess). Each right is a bit column: the one the preferences screen
 * edits it under, else the property's name in lower case (View_mp: view_mp); a property set here
 * changes the loaded record only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>
		/// Connection string given to the constructor; Load runs its query against it, and the
		/// static methods take their own connection string instead.
		/// </summary>
		private string u_dbString;
		/// <summary>
		/// The rows Load returned, with every accessor reading only row 0. It is null before the
		/// first Load and after DisposeEverything, which is why each accessor checks DidLoadRecord
		/// first.
		/// </summary>
		private DataTable u_Table;

		public Users(string ConnectionString)
		{
			u_dbString = ConnectionString;
		}

		/// <summary>Loads UserName's record; DidLoadRecord tells whether there is one.</summary>
		public void Load(string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName);
			// Each call replaces the previous table. SELECT * brings back every column of the
			// Users table, so a right whose column is missing from the database reads as false (or
			// empty) through U_Bool and U_String rather than throwing.
			u_Table = AccessSP.Manual_Query_DataSet(u_dbString, "SELECT * FROM Users WHERE username = @username", cmd).Tables[0];
		}

		public bool DidLoadRecord
		{
			// This is false both before any Load and when no row matched. In either case an
			// unknown user ends up with empty strings, all rights false and PrimaryKey 0.
			get { return u_Table != null && u_Table.Rows.Count > 0; }
		}

		public long PrimaryKey
		{
			// For example, a loaded row with id 42 gives 42, and no record gives 0. Callers can
			// therefore treat 0 as no user.
			get { return DidLoadRecord ? Convert.ToInt64(u_Table.Rows[0]["id"]) : 0; }
		}

		public string Default_Company
		{
			get { return U_String("default_company"); }
		}

		public void DisposeEverything()
		{
			// Releases the loaded table and clears the field. Until Load runs again, the object
			// behaves exactly as if Load had found no user.
			if (u_Table != null)
			{
				u_Table.Dispose();
				u_Table = null;
			}
		}

		private string U_String(string Column)
		{
			// Guards against both a missing record and a missing column. A DBNull value becomes ""
			// through ToString, so a null loc_id or default_company also reads as empty.
			if (!DidLoadRecord || !u_Table.Columns.Contains(Column)) return "";
			return u_Table.Rows[0][Column].ToString();
		}

		private bool U_Bool(string Column)
		{
			if (!DidLoadRecord || !u_Table.Columns.Contains(Column)) return false;
			object o = u_Table.Rows[0][Column];
			// DBNull counts as false. Any other value goes through Convert.ToBoolean, so a bit
			// column's true stays true and a non-zero number also counts as true.
			return o != DBNull.Value && Convert.ToBoolean(o);
		}

		private void U_SetBool(string Column, bool Value)
		{
			// Changes only the in-memory row; nothing here writes it back to the Users table. With
			// no record or no such column the call quietly does nothing, so a later get still
			// returns false.
			if (DidLoadRecord && u_Table.Columns.Contains(Column)) u_Table.Rows[0][Column] = Value;
		}

		/// <summary>
		/// The enabled user UserName whose password is Password (compared as stored, case
		/// sensitive); false for an unknown or disabled user or a wrong password.
		/// </summary>
		public static bool IsLoginValid(string ConnectionString, string UserName, string Password)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName);
			// The is_disabled = 0 filter means a disabled user returns no row, which gives the
			// same false result as an unknown user name.
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT password FROM Users WHERE username = @username AND is_disabled = 0", cmd).Tables[0];
			// The comparison is ordinal, so a stored "Abc" does not match "abc". A null Password
			// is compared as "", so it matches only when the stored value's text is also empty.
			return t.Rows.Count > 0 && String.Equals(t.Rows[0]["password"].ToString(), Password ?? "", StringComparison.Ordinal);
		}

		/// <summary>The enabled users in name order (one column, username), for the login list.</summary>
		public static DataTable ListAllUsers_DataTable_ForLoginToSystem(string ConnectionString)
		{
			// This query takes no parameters, so no command is passed.
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT username FROM Users WHERE is_disabled = 0 ORDER BY username", null).Tables[0];
		}

		/// <summary>The location (loc_id) UserName works at; empty for none.</summary>
		public static string GetLocation(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName);
			// The query filters on user name only, unlike the login checks, so a disabled user
			// still gets a location back.
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT loc_id FROM Users WHERE username = @username", cmd);
		}

		#region Rights
		/// <summary>
		/// Each right reads one bit column of the loaded row through U_Bool. The column names do
		/// not always follow the property names (AccessAdminMenu reads admin_menu,
		/// Import_Export_WOROs reads import_export_wos), so a renamed column has to be changed in
		/// its string here.
		/// </summary>
		public bool AC_DuplicateADsAppliances { get { return U_Bool("ac_duplicateadsappliances"); } }
		public bool AccessAdminMenu { get { return U_Bool("admin_menu"); } }
		public bool AccessAdminMenu_TechTrackOnly { get { return U_Bool("admin_menu_techtrack"); } }
		public bool AccessAllLocations { get { return U_Bool("accessalllocations"); } }
		public bool Allow_Admin_Deletes { get { return U_Bool("admin_delete_all"); } }
		public bool Colorful_UI { get { return U_Bool("colorful_ui"); } }
		public bool Create_otc { get { return U_Bool("create_otc"); } }
		public bool Create_po { get { return U_Bool("create_po"); } }
		public bool Create_ro { get { return U_Bool("create_ro"); } }
		public bool Create_wo { get { return U_Bool("create_wo"); } }
		public bool DisableUseDifferentCompany { get { return U_Bool("disableusedifferentcompany"); } }
		public bool EditCustomItems { get { return U_Bool("edit_customitems"); } }
		public bool Edit_ActionItems { get { return U_Bool("edit_actionitems"); } }
		public bool Edit_Aircraft { get { return U_Bool("edit_aircraft"); } }
		public bool Edit_Currencies { get { return U_Bool("edit_currencies"); } }
		public bool Edit_LaborKits_ATACodes { get { return U_Bool("edit_lkits_atas"); } }
		/// <summary>
		/// The setter changes only the loaded row through U_SetBool. It has an effect only after a
		/// successful Load.
		/// </summary>
		public bool Edit_mp { get { return U_Bool("edit_mp"); } set { U_SetBool("edit_mp", value); } }
		public bool Edit_po { get { return U_Bool("edit_po"); } }
		public bool Fuel_BatchRetailUpdate { get { return U_Bool("fuel_batchretailupdate"); } }
		public bool Fuel_Invoice_View { get { return U_Bool("fuel_invoice_view"); } }
		public bool Fuel_Move { get { return U_Bool("fuel_move"); } }
		public bool Fuel_Setup_View { get { return U_Bool("fuel_setup_view"); } }
		public bool Fuel_Sumping { get { return U_Bool("fuel_sumping"); } }
		public bool Fuel_ViewTruckInfoList { get { return U_Bool("fuel_viewtruckinfolist"); } }
		public bool Import_Export_WOROs { get { return U_Bool("import_export_wos"); } }
		public bool PO_AssignPartsToTech { get { return U_Bool("po_assignpartstotech"); } }
		public bool PartsRequest_AlwaysApprove { get { return U_Bool("wo_preq_always_approve"); } }
		public bool PartsRequest_BatchApprove { get { return U_Bool("wo_preq_batch_approve"); } }
		public bool PartsRequest_MarkIssued { get { return U_Bool("wo_preq_mark_issued"); } }
		public bool PartsRequest_MoveBackUpList { get { return U_Bool("wo_preq_movebackuplist"); } }
		public bool PartsRequest_Received { get { return U_Bool("wo_preq_mark_received"); } }
		public bool Parts_DefaultToManufacturerNumber { get { return U_Bool("default_manuf_number"); } }
		public bool Rpt_TwoPageView { get { return U_Bool("rpt_twopageview"); } }
		/// <summary>
		/// Unlike the Edit_mp and View_sch setters, this setter also sets IsDirty after changing
		/// the loaded row. ViewActiveTimeClocks below does the same.
		/// </summary>
		public bool TimeClock_MakeAdjustments { get { return U_Bool("timeclock_makeadjustments"); } set { U_SetBool("timeclock_makeadjustments", value); IsDirty = true; } }
		public bool Update_AircraftTimes_Only { get { return U_Bool("ac_times_only"); } }
		public bool UseBlueLinks { get { return U_Bool("link_color_blue"); } }
		public bool Use_Messenger { get { return U_Bool("use_messenger"); } }
		public bool ViewActiveTimeClocks { get { return U_Bool("viewactivetimeclocks"); } set { U_SetBool("viewactivetimeclocks", value); IsDirty = true; } }
		public bool ViewActiveTimers { get { return U_Bool("view_at"); } }
		public bool ViewActiveTimers_FullScreen { get { return U_Bool("view_activetimers_full"); } }
		public bool ViewPreferences { get { return U_Bool("view_prefs"); } }
		public bool ViewTechnicianLogs { get { return U_Bool("view_tech"); } }
		public bool View_Accounting_Log_SMA { get { return U_Bool("view_sma_log"); } }
		public bool View_Cores { get { return U_Bool("view_cores"); } }
		public bool View_OTJ_Reports { get { return U_Bool("view_otj_reports"); } }
		public bool View_TimeClockAdjustment { get { return U_Bool("tclock_adjust"); } }
		public bool View_Tools { get { return U_Bool("view_tools"); } }
		public bool View_cust { get { return U_Bool("view_cust"); } }
		public bool View_mp { get { return U_Bool("view_mp"); } }
		public bool View_mv { get { return U_Bool("view_mv"); } }
		public bool View_otc { get { return U_Bool("view_otc"); } }
		public bool View_po { get { return U_Bool("view_po"); } }
		public bool View_ro { get { return U_Bool("view_ro"); } }
		public bool View_sch { get { return U_Bool("view_sch"); } set { U_SetBool("view_sch", value); } }
		public bool View_wo { get { return U_Bool("view_wo"); } }
		public bool WORO_BigExport { get { return U_Bool("woro_big_export"); } }
		public bool WO_TechLog_Delete { get { return U_Bool("wo_techlog_delete"); } }
		public bool Warn_No_Backup { get { return U_Bool("warn_no_backup"); } }
		#endregion
	}
}
