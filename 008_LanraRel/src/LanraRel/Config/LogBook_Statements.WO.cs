/*
 * The return to service statements printed on log book entries (table Options_LogBook_Statements,
 * by location: a short name, the statement's text, the kind of entry it is the default for).
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class LogBook_Statements
	{
		private static SqlCommand LB_Params(string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return cmd;
		}

		/// <summary>The text of the statement named StatementName ("" when there is none).</summary>
		public static string GetActualStatement(string ConnectionString, string LocationID, string StatementName)
		{
			SqlCommand cmd = LB_Params(LocationID);
			cmd.Parameters.AddWithValue("@name", StatementName ?? "");
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 statement FROM Options_LogBook_Statements WHERE loc_id = @loc_id AND name = @name", cmd) ?? "";
		}

		/// <summary>The statements of the location (column name); AddBlank puts an empty first row (no statement).</summary>
		public static DataTable ListStatements(string ConnectionString, string LocationID, bool AddBlank, bool AllTypes)
		{
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT name FROM Options_LogBook_Statements WHERE loc_id = @loc_id ORDER BY name", LB_Params(LocationID)).Tables[0];
			if (AddBlank)
			{
				DataRow r = t.NewRow();
				r["name"] = "";
				t.Rows.InsertAt(r, 0);
			}
			return t;
		}

		/// <summary>The name of the statement that is the default for the kind of entry ("" for a general one); "" when none is.</summary>
		public static string GetDefaultStatement_ForType(string ConnectionString, string LocationID, string Type)
		{
			SqlCommand cmd = LB_Params(LocationID);
			cmd.Parameters.AddWithValue("@type", Type ?? "");
			return AccessSP.Manual_Query_String(ConnectionString,
				"SELECT TOP 1 name FROM Options_LogBook_Statements WHERE loc_id = @loc_id AND is_default = 1 AND isnull(statement_type,'') = @type", cmd) ?? "";
		}
	}

	public partial class LogBook
	{
		/// <summary>
		/// What a log book entry prints under the signature by default ("A&amp;P Number", "IA Number", "Repair Station No."
		/// or "No Info"): [0] for the main company, [1] for another company or division.
		/// </summary>
		public static string[] Footer_Default_Company(string ConnectionString, string LocationID)
		{
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 lb_footer_main, lb_footer_other FROM Options WHERE loc_id = @loc_id", LB_Params(LocationID)).Tables[0];
			string main = t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
			string other = t.Rows.Count > 0 ? t.Rows[0][1].ToString() : "";
			return new string[] { main == "" ? "A&P Number" : main, other == "" ? "No Info" : other };
		}

		private static SqlCommand LB_Params(string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return cmd;
		}
	}
}
