using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.ActionItems
{
	/// <summary>The stored lists of texts that the screens pick from (table ActionItems, list_type = the list).</summary>
	public enum ListTypes
	{
		CorrectiveActions = 1,
		Discrepancies = 2,
		OutsideRepair = 3,
		ROrder_Remarks = 4,
		ItemNote = 5,
		MiscCharges_Notes = 6,
		WorkRequested = 7
	}

	/// <summary>
	/// One list of stored texts: dtList holds its entries (columns id, item), which the pick screen
	/// filters and edits.
	/// </summary>
	public partial class ActionItems
	{
		private string dbString;
		private string strUserName;
		private ListTypes listType;
		public DataTable dtList = new DataTable();

		public ActionItems(string ConnectionString, string UserName, ListTypes Type)
		{
			dbString = ConnectionString;
			strUserName = UserName ?? "";
			listType = Type;
			LoadList();
		}

		/// <summary>Reads the list's entries again into dtList.</summary>
		public void LoadList()
		{
			dtList = Get_All(dbString, listType);
		}

		/// <summary>Adds Item to the list; ReloadList reads dtList again afterwards.</summary>
		public void AddNewItem(string Item, bool ReloadList)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@type", (int)listType);
			cmd.Parameters.AddWithValue("@item", Item ?? "");
			cmd.Parameters.AddWithValue("@user", strUserName);
			AccessSP.Manual_Query(dbString, "INSERT INTO ActionItems (list_type, item, added_by, date_added) VALUES (@type, @item, @user, GETDATE())", cmd);
			if (ReloadList) LoadList();
		}

		/// <summary>Changes the text of entry ID; ReloadList reads dtList again afterwards.</summary>
		public void UpdateItem(long ID, string Item, bool ReloadList)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@item", Item ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE ActionItems SET item = @item WHERE id = @id", cmd);
			if (ReloadList) LoadList();
		}

		public void DeleteItem(long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM ActionItems WHERE id = @id", cmd);
			LoadList();
		}

		public void DisposeEverything()
		{
			dtList.Dispose();
		}

		/// <summary>All entries of a list (columns id, item), by item.</summary>
		public static DataTable Get_All(string ConnectionString, ListTypes Type)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@type", (int)Type);
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT id, item FROM ActionItems WHERE list_type = @type ORDER BY item", cmd).Tables[0];
		}
	}
}
