using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// The options shared by every location (table Options_All, one row) that the main window
	/// reads at login and when it sets the menus.
	/// </summary>
	public partial class Options_All
	{
		/// <summary>The one row of Options_All; null when there is none.</summary>
		public static DataRow Start_Row(string ConnectionString)
		{
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 * FROM Options_All", null).Tables[0];
			return t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		private static bool Start_Bool(string ConnectionString, string Column)
		{
			DataRow r = Start_Row(ConnectionString);
			return r != null && r.Table.Columns.Contains(Column) && r[Column] != DBNull.Value && Convert.ToBoolean(r[Column]);
		}

		/// <summary>The shop works on motorcycles: work-order wording, no aircraft-only menus.</summary>
		public static bool IsMotorCycle(string ConnectionString) { return Start_Bool(ConnectionString, "is_motorcycle"); }

		/// <summary>Hides Help > Send Message to the vendor.</summary>
		public static bool Disable__SendSellaRen_Message(string ConnectionString) { return Start_Bool(ConnectionString, "disable_vendor_msg"); }

		/// <summary>Turns off the warning about a connection string without pooling.</summary>
		public static bool DisableNoConnectPoolWarning(string ConnectionString) { return Start_Bool(ConnectionString, "disable_nopool_warning"); }

		/// <summary>0 for one location; above 0 when the shop has several (multi-location).</summary>
		public static int Location_Type(string ConnectionString)
		{
			DataRow r = Start_Row(ConnectionString);
			return (r == null || !r.Table.Columns.Contains("loc_type") || r["loc_type"] == DBNull.Value) ? 0 : Convert.ToInt32(r["loc_type"]);
		}

		/// <summary>
		/// "ok" when Catalog was backed up within the days Options_All allows, else the message
		/// of procedure CheckLastBackup; empty when the check cannot run.
		/// </summary>
		public static string Get_LastBackup_Information(string ConnectionString, string Catalog)
		{
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@catalog", Catalog);
				return AccessSP.Table_SP(ConnectionString, "CheckLastBackup", cmd).Rows[0][0].ToString();
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>The server's version text (@@VERSION); empty when it cannot be read.</summary>
		public static string GetSQLVersionInfo(string ConnectionString)
		{
			try
			{
				return AccessSP.Manual_Query_String(ConnectionString, "SELECT @@VERSION", null) ?? "";
			}
			catch (Exception)
			{
				return "";
			}
		}
	}
}
