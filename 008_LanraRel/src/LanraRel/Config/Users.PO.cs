using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>
		/// What a user may do to start a line services invoice: [0] create an invoice, [1] edit invoices,
		/// [2] create and [3] edit customers, [4] create and [5] edit aircraft.
		/// </summary>
		public static bool[] GetSecurity_FuelInvoiceCreate(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT fuel_invoice_view, view_cust, edit_aircraft FROM Users WHERE username = @user", cmd).Tables[0];
			bool[] b = new bool[6];
			if (t.Rows.Count == 0)
				return b;
			DataRow r = t.Rows[0];
			b[0] = b[1] = System.Convert.ToBoolean(r["fuel_invoice_view"]);
			b[2] = b[3] = System.Convert.ToBoolean(r["view_cust"]);
			b[4] = b[5] = System.Convert.ToBoolean(r["edit_aircraft"]);
			return b;
		}
			/// <summary>Whether the user may create master parts (edit_mp).</summary>
		public static bool CanUserCreateMParts(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			return AccessSP.Manual_Query_Boolean(dbString, "SELECT edit_mp FROM Users WHERE username = @user", cmd);
		}

		/// <summary>[0]: whether the user may change the parts of an inspected work (or repair) order item.</summary>
		public static bool[] CanUserEditWhenInspected(string dbString, string UserName, bool ForParts, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			return new bool[] { AccessSP.Manual_Query_Boolean(dbString, "SELECT " + (IsRepairOrder ? "ro_parts_edit" : "wo_parts_edit") + " FROM Users WHERE username = @user", cmd) };
		}
	}
}
