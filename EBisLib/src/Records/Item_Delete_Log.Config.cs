using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records
{
	/// <summary>What a logged administrative action was (table Item_Delete_Log, column item_type).</summary>
	public enum Item_Delete_Type
	{
		QuickBooks_MarkItemsCompleted,
		QuickBooks_MarkItemsCompleted_CustomerVendorWV
	}

	/// <summary>The log of deletions and other administrative actions: who, when, what and its details.</summary>
	public class Item_Delete_Log
	{
		public static void AddLog(string ConnectionString, string UserName, Item_Delete_Type Type, string Details)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			cmd.Parameters.AddWithValue("@item_type", (int)Type);
			cmd.Parameters.AddWithValue("@details", Details ?? "");
			CalvaTia.Data.AccessSP.Manual_Query(ConnectionString,
				"INSERT INTO Item_Delete_Log (username, item_type, details, date_logged) VALUES (@username, @item_type, @details, GETDATE())", cmd);
		}
	}
}
