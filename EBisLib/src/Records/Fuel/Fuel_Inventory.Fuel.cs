/*
 * Fuel stock of a line-service item: lots in Fuel_Invent (qty, cost a gallon, date added, who added
 * them) and every change to them in Fuel_Invent_Log (trans_type, from/to, invoice, qty, cost, the
 * old and new value of a direct edit, username, date_logged).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel
{
	public partial class Fuel_Inventory
	{
		/// <summary>The item's lots: id, date_added, qty, cost, added_by.</summary>
		public static DataTable ListFuel_ForItem(string dbString, int ItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, date_added, qty, cost, isnull(added_by,'') as added_by FROM Fuel_Invent WHERE fid = @fid ORDER BY date_added, id", cmd).Tables[0];
		}

		/// <summary>[0] the item's quantity in stock, [1] its average cost a gallon (weighted by quantity).</summary>
		public static double[] GetQtyAndAverageCost(string dbString, int ItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(sum(qty),0) as qty, isnull(sum(qty * cost),0) as amount FROM Fuel_Invent WHERE fid = @fid", cmd).Tables[0];
			double qty = Convert.ToDouble(t.Rows[0]["qty"]);
			double amount = Convert.ToDouble(t.Rows[0]["amount"]);
			return new double[] { qty, qty == 0 ? 0 : amount / qty };
		}

		/// <summary>Sets a lot's cost a gallon, logged as a direct cost edit; "Success" or the error.</summary>
		public static string UpdateCost(string dbString, int ID, long UserID, double NewCost)
		{
			return DirectEdit(dbString, ID, UserID, "cost", "Direct Cost Edit", NewCost);
		}

		/// <summary>Sets a lot's quantity (0 empties it), logged as a direct quantity edit; "Success" or the error.</summary>
		public static string UpdateQty(string dbString, int ID, long UserID, double NewQty)
		{
			if (NewQty < 0)
				return "The quantity cannot be below zero.";
			return DirectEdit(dbString, ID, UserID, "qty", "Direct Qty Edit", NewQty);
		}

		private static string DirectEdit(string dbString, int ID, long UserID, string Column, string TransType, double NewValue)
		{
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@id", ID);
				DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT fid, qty, cost FROM Fuel_Invent WHERE id = @id", cmd).Tables[0];
				if (t.Rows.Count == 0)
					return "The fuel record was not found.";
				DataRow r = t.Rows[0];
				double oldValue = Convert.ToDouble(r[Column]);
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@id", ID);
				cmd.Parameters.AddWithValue("@value", NewValue);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invent SET " + Column + " = @value WHERE id = @id", cmd);
				double qty = Column == "qty" ? NewValue - oldValue : Convert.ToDouble(r["qty"]);
				double cost = Column == "cost" ? NewValue : Convert.ToDouble(r["cost"]);
				Log(dbString, Convert.ToInt64(r["fid"]), ID, TransType, "", "", "", qty, cost, oldValue, NewValue, UserName(dbString, UserID));
				return "Success";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>The item's transactions: id, trans_type, from_name, to_name, invoice, qty, cost, username, date_logged.</summary>
		public static DataTable ListTransactionLog_ForItem(string dbString, int ItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, trans_type, isnull(from_name,'') as from_name, isnull(to_name,'') as to_name, isnull(invoice,'') as invoice, "
				+ "qty, cost, isnull(username,'') as username, date_logged FROM Fuel_Invent_Log WHERE fid_item = @fid ORDER BY date_logged DESC, id DESC", cmd).Tables[0];
		}

		/// <summary>What a direct edit changed, as a line to show; empty for other transactions.</summary>
		public static string GetHistoryLine_ForDisplay(string dbString, int LogID, bool Use4Decimals)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", LogID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT trans_type, old_value, new_value, isnull(username,'') as username, date_logged FROM Fuel_Invent_Log WHERE id = @id", cmd).Tables[0];
			if (t.Rows.Count == 0)
				return "";
			DataRow r = t.Rows[0];
			string type = r["trans_type"].ToString();
			string fmt = type == "Direct Cost Edit" ? (Use4Decimals ? "c4" : "c") : "n";
			string what = type == "Direct Cost Edit" ? "Cost/Gall" : type == "Direct Qty Edit" ? "Qty" : "";
			if (what == "")
				return "";
			return type + " by " + r["username"] + " on " + Convert.ToDateTime(r["date_logged"]).ToString() + "\r\n\r\n"
				+ what + " changed from " + Convert.ToDouble(r["old_value"]).ToString(fmt) + " to " + Convert.ToDouble(r["new_value"]).ToString(fmt);
		}

		internal static string UserName(string dbString, long UserID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", UserID);
			return AccessSP.Manual_Query_String(dbString, "SELECT isnull(MAX(username),'') FROM Users WHERE id = @id", cmd);
		}

		internal static void Log(string dbString, long ItemID, long InventID, string TransType, string From, string To, string Invoice,
			double Qty, double Cost, double OldValue, double NewValue, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid_item", ItemID);
			cmd.Parameters.AddWithValue("@fid_invent", InventID);
			cmd.Parameters.AddWithValue("@type", TransType);
			cmd.Parameters.AddWithValue("@from", From);
			cmd.Parameters.AddWithValue("@to", To);
			cmd.Parameters.AddWithValue("@invoice", Invoice);
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@cost", Cost);
			cmd.Parameters.AddWithValue("@old", OldValue);
			cmd.Parameters.AddWithValue("@new", NewValue);
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			cmd.Parameters.AddWithValue("@date", DateTime.Now);
			AccessSP.Manual_Query(dbString, "INSERT INTO Fuel_Invent_Log (fid_item, fid_invent, trans_type, from_name, to_name, invoice, qty, cost, old_value, new_value, username, date_logged) "
				+ "VALUES (@fid_item, @fid_invent, @type, @from, @to, @invoice, @qty, @cost, @old, @new, @user, @date)", cmd);
		}
	}

	/// <summary>Fuel drained from a lot for sumping (water and sediment checks).</summary>
	public partial class Sumping
	{
		/// <summary>The location's lots in stock: id, lot (item and date added), item, qty, and the qty to sump (0).</summary>
		public static DataTable ListItemsToSump(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT v.id, v.date_added, i.name, v.qty FROM Fuel_Invent v, Fuel_Items i "
				+ "WHERE v.fid = i.id AND i.loc_id = @loc AND v.qty > 0 ORDER BY i.name, v.date_added, v.id", cmd).Tables[0];
			DataTable list = new DataTable();
			list.Columns.Add("id", typeof(long));
			list.Columns.Add("Lot", typeof(string));
			list.Columns.Add("Item", typeof(string));
			list.Columns.Add("Qty", typeof(double));
			list.Columns.Add("Sump Qty", typeof(double));
			foreach (DataRow r in t.Rows)
			{
				string added = r["date_added"] == DBNull.Value ? "" : " " + Convert.ToDateTime(r["date_added"]).ToShortDateString();
				list.Rows.Add(r["id"], r["name"] + added + " #" + r["id"], r["name"], r["qty"], 0d);
			}
			return list;
		}

		/// <summary>Takes Qty out of lot ID for sumping, logged under the person; "Success" or the error.</summary>
		public static string RemoveFuel(string dbString, int ID, long PersonID, double Qty)
		{
			try
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@id", ID);
				DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT fid, qty, cost FROM Fuel_Invent WHERE id = @id", cmd).Tables[0];
				if (t.Rows.Count == 0)
					return "The fuel record was not found.";
				double inStock = Convert.ToDouble(t.Rows[0]["qty"]);
				if (Qty > inStock)
					return "Only " + inStock.ToString("n") + " in stock, cannot sump " + Qty.ToString("n") + ".";
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@id", ID);
				cmd.Parameters.AddWithValue("@qty", Qty);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invent SET qty = qty - @qty WHERE id = @id", cmd);
				Fuel_Inventory.Log(dbString, Convert.ToInt64(t.Rows[0]["fid"]), ID, "Sumping", "", "", "", -Qty, Convert.ToDouble(t.Rows[0]["cost"]),
					inStock, inStock - Qty, Fuel_Inventory.UserName(dbString, PersonID));
				return "Success";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}
	}
}
