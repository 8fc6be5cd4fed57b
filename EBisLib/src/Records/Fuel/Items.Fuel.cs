/*
 * A line-service item as the fuel invoice screens need it (procedure Fuel_Items021: type, stock, last
 * meter readings, whether its truck has two meters), and the check of a new begin meter reading
 * against the last end reading kept in Fuel_Meter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel
{
	public partial class FuelItem_Info
	{
		public int ItemID;
		public int Type;
		public string Name = "";
		public double Cost;
		public double Retail;
		public double LastMeter1;
		public double LastMeter2;
		public bool Fuel_HasTwoMeters;
		public double QtyInStock;
	}

	public partial class Items
	{
		/// <summary>The item of that name at the location (a master part of that number too); ItemID 0 when there is none.</summary>
		public static FuelItem_Info Get_ItemInfo(string dbString, string ItemName, string LocationID, bool IsIndivInspect)
		{
			FuelItem_Info inf = new FuelItem_Info();
			using (SqlConnection cn = new SqlConnection(dbString))
			{
				SqlCommand cmd = new SqlCommand("Fuel_Items021", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@item_name", ItemName ?? "");
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				cmd.Parameters.AddWithValue("@IsIndivInspect", IsIndivInspect);
				DataTable t = new DataTable();
				new SqlDataAdapter(cmd).Fill(t);
				if (t.Rows.Count == 0)
					return inf;
				DataRow r = t.Rows[0];
				inf.ItemID = Convert.ToInt32(r["id"]);
				inf.Type = Convert.ToInt32(r["type"]);
				inf.Name = r["name"].ToString();
				inf.Cost = r["cost"] == DBNull.Value ? 0 : Convert.ToDouble(r["cost"]);
				inf.Retail = r["retail"] == DBNull.Value ? 0 : Convert.ToDouble(r["retail"]);
				inf.LastMeter1 = Convert.ToDouble(r["last_meter"]);
				inf.LastMeter2 = Convert.ToDouble(r["last_meter2"]);
				inf.Fuel_HasTwoMeters = r["two_meters"] != DBNull.Value && Convert.ToBoolean(r["two_meters"]);
				inf.QtyInStock = r["stk_qty"] == DBNull.Value ? 0 : Convert.ToDouble(r["stk_qty"]);
			}
			return inf;
		}
	}

	public enum ValidateMeter_ErrorType { None, Warning, Error }

	public partial class ValidateMeter_Result
	{
		public bool M1_IsError;
		public ValidateMeter_ErrorType M1_ErrorType;
		public string M1_Error_Message = "";
		public double M1_Begin;
		public bool M2_IsError;
		public ValidateMeter_ErrorType M2_ErrorType;
		public string M2_Error_Message = "";
		public double M2_Begin;
	}

	public partial class Meters
	{
		/// <summary>
		/// Checks begin readings against the item's last end readings: a begin reading below the last one
		/// is an error, one above it a warning offering the last reading instead. Begin2 below 0 means no
		/// second meter.
		/// </summary>
		public static ValidateMeter_Result ValidateCurrentMeter(string dbString, int ItemID, double Begin1, double Begin2)
		{
			ValidateMeter_Result res = new ValidateMeter_Result();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 meter1_end, meter2_end FROM Fuel_Meter WHERE fid = @fid ORDER BY id DESC", cmd).Tables[0];
			if (t.Rows.Count == 0)
				return res;
			double last1 = Convert.ToDouble(t.Rows[0]["meter1_end"]);
			double last2 = Convert.ToDouble(t.Rows[0]["meter2_end"]);
			Check(Begin1, last1, "1", out res.M1_IsError, out res.M1_ErrorType, out res.M1_Error_Message);
			res.M1_Begin = last1;
			if (Begin2 >= 0)
			{
				Check(Begin2, last2, "2", out res.M2_IsError, out res.M2_ErrorType, out res.M2_Error_Message);
				res.M2_Begin = last2;
			}
			return res;
		}

		private static void Check(double Begin, double Last, string Meter, out bool IsError, out ValidateMeter_ErrorType Type, out string Message)
		{
			IsError = Begin != Last;
			Type = Begin < Last ? ValidateMeter_ErrorType.Error : Begin > Last ? ValidateMeter_ErrorType.Warning : ValidateMeter_ErrorType.None;
			Message = "";
			if (Type == ValidateMeter_ErrorType.Error)
			{
				Message = "The begin reading of meter " + Meter + " (" + Begin.ToString("n") + ") is below its last end reading (" + Last.ToString("n") + ").";
				System.Windows.Forms.MessageBox.Show(Message);
			}
			else if (Type == ValidateMeter_ErrorType.Warning)
				Message = "The begin reading of meter " + Meter + " (" + Begin.ToString("n") + ") is not the last end reading (" + Last.ToString("n") + ").  Use the last end reading?";
		}
	}
}

namespace EBisLib.Records.Fuel
{
	public partial class Items
	{
		/// <summary>The location's items: id, Name, Description, Unit, Cost, Retail, Taxable, Qty (in stock).</summary>
		public static DataTable List_ForSetup(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT i.id, i.name as Name, isnull(i.descrip,'') as Description, isnull(i.unit,'') as Unit, i.cost as Cost, "
				+ "i.retail as Retail, i.taxable as Taxable, isnull((SELECT sum(v.qty) FROM Fuel_Invent v WHERE v.fid = i.id),0) as Qty "
				+ "FROM Fuel_Items i WHERE i.loc_id = @loc ORDER BY i.name", cmd).Tables[0];
		}

		/// <summary>Adds a fuel item (type 1; a master part, type 10, when the name is a part number) of that name at the location; its id, or 0 when the name is taken there.</summary>
		public static long AddItem(string dbString, string LocationID, string Name)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Fuel_Items WHERE loc_id = @loc AND name = @name", cmd) > 0)
				return 0;
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Items (name, loc_id, type, unit) VALUES (@name, @loc, CASE WHEN EXISTS (SELECT id FROM MParts WHERE part_number = @name) THEN 10 ELSE 1 END, 'Gallons'); SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>Sets one of the columns the setup screen edits (descrip, unit, cost, retail, taxable).</summary>
		public static void UpdateField(string dbString, long ItemID, string Column, object Value)
		{
			if (Array.IndexOf(new string[] { "descrip", "unit", "cost", "retail", "taxable" }, Column) < 0)
				throw new ArgumentException("Not an item column: " + Column);
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ItemID);
			cmd.Parameters.AddWithValue("@value", Value ?? DBNull.Value);
			AccessSP.Manual_Query(dbString, "UPDATE Fuel_Items SET " + Column + " = @value WHERE id = @id", cmd);
		}
	}

	public partial class Fuel_Inventory
	{
		/// <summary>Puts a new lot of Qty at Cost a gallon into the item's stock, logged as added by the user.</summary>
		public static void AddFuel(string dbString, long ItemID, double Qty, double Cost, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@cost", Cost);
			cmd.Parameters.AddWithValue("@date", DateTime.Now);
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			long id = AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Invent (fid, qty, cost, date_added, added_by) VALUES (@fid, @qty, @cost, @date, @user); SELECT SCOPE_IDENTITY()", cmd);
			Log(dbString, ItemID, id, "Added", "", "", "", Qty, Cost, 0, Qty, UserName);
		}
	}
}

namespace EBisLib.Records.Fuel
{
	public partial class Items
	{
		/// <summary>The location's fuel trucks and what they hold: Truck, Item, Qty.</summary>
		public static DataTable List_TruckQtys(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(t.part_number,'') as Truck, isnull(i.name,'') as Item, "
				+ "isnull((SELECT sum(v.qty) FROM Fuel_Invent v WHERE v.fid = i.id),0) as Qty "
				+ "FROM Fuel_Truck t LEFT JOIN Fuel_Items i ON i.fid_truck = t.id WHERE t.loc_id = @loc ORDER BY t.part_number, i.name", cmd).Tables[0];
		}

		/// <summary>The location's fuel trucks: name.</summary>
		public static DataTable List_Trucks(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT part_number as name FROM Fuel_Truck WHERE loc_id = @loc ORDER BY part_number", cmd).Tables[0];
		}

		/// <summary>Adds a fuel truck of that name at the location, with one meter or two; its id, or 0 when the name is taken there.</summary>
		public static long AddTruck(string dbString, string LocationID, string Name, bool TwoMeters)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@name", Name);
			cmd.Parameters.AddWithValue("@two", TwoMeters);
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Fuel_Truck WHERE loc_id = @loc AND part_number = @name", cmd) > 0)
				return 0;
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Truck (part_number, loc_id, two_meters) VALUES (@name, @loc, @two); SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>Puts the item on the location's truck of that name.</summary>
		public static void SetTruck(string dbString, long ItemID, string LocationID, string TruckName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ItemID);
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@name", TruckName ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE Fuel_Items SET fid_truck = isnull((SELECT TOP 1 id FROM Fuel_Truck WHERE loc_id = @loc AND part_number = @name),0) WHERE id = @id", cmd);
		}
	}
}

namespace EBisLib.Records.Fuel
{
	public partial class Fuel_Inventory
	{
		/// <summary>
		/// Moves Qty from one item's oldest lots to the other item (new lots at the same cost), logged as
		/// transfers under the user; "Success" or why not.
		/// </summary>
		public static string Transfer(string dbString, int FromItemID, int ToItemID, double Qty, string UserName)
		{
			if (FromItemID == ToItemID)
				return "Choose two different items.";
			double inStock = GetQtyAndAverageCost(dbString, FromItemID)[0];
			if (Qty <= 0 || Qty > inStock)
				return "Only " + inStock.ToString("n") + " in stock; " + Qty.ToString("n") + " cannot be moved.";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@from", FromItemID);
			cmd.Parameters.AddWithValue("@to", ToItemID);
			DataTable names = AccessSP.Manual_Query_DataSet(dbString, "SELECT (SELECT name FROM Fuel_Items WHERE id = @from) as f, (SELECT name FROM Fuel_Items WHERE id = @to) as t", cmd).Tables[0];
			string fromName = names.Rows[0]["f"].ToString(), toName = names.Rows[0]["t"].ToString();
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", FromItemID);
			DataTable lots = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, qty, cost FROM Fuel_Invent WHERE fid = @fid AND qty > 0 ORDER BY date_added, id", cmd).Tables[0];
			double left = Qty;
			foreach (DataRow lot in lots.Rows)
			{
				if (left <= 0)
					break;
				double take = Math.Min(left, Convert.ToDouble(lot["qty"]));
				double cost = Convert.ToDouble(lot["cost"]);
				left -= take;
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@id", lot["id"]);
				cmd.Parameters.AddWithValue("@qty", take);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invent SET qty = qty - @qty WHERE id = @id", cmd);
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@fid", ToItemID);
				cmd.Parameters.AddWithValue("@qty", take);
				cmd.Parameters.AddWithValue("@cost", cost);
				cmd.Parameters.AddWithValue("@date", DateTime.Now);
				cmd.Parameters.AddWithValue("@user", UserName ?? "");
				long newLot = AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Invent (fid, qty, cost, date_added, added_by) VALUES (@fid, @qty, @cost, @date, @user); SELECT SCOPE_IDENTITY()", cmd);
				Log(dbString, FromItemID, Convert.ToInt64(lot["id"]), "Transfer", fromName, toName, "", -take, cost, 0, 0, UserName);
				Log(dbString, ToItemID, newLot, "Transfer", fromName, toName, "", take, cost, 0, 0, UserName);
			}
			return "Success";
		}
	}
}

namespace EBisLib.Records.Fuel
{
	public partial class Meters
	{
		/// <summary>Keeps the end readings of the item's meters (the next begin readings).</summary>
		public static void Save(string dbString, int ItemID, double EndMeter1, double EndMeter2)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ItemID);
			cmd.Parameters.AddWithValue("@m1", EndMeter1);
			cmd.Parameters.AddWithValue("@m2", EndMeter2);
			AccessSP.Manual_Query(dbString, "INSERT INTO Fuel_Meter (fid, meter1_end, meter2_end) VALUES (@fid, @m1, @m2)", cmd);
		}
	}
}

namespace EBisLib.Records.Fuel
{
	public partial class Items
	{
		/// <summary>Changes the retail of every fuel item (type 1) at the location by Amount a gallon; how many items changed.</summary>
		public static int UpdateFuelRetails(string dbString, string LocationID, double Amount)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			int n = AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Fuel_Items WHERE loc_id = @loc AND type = 1", cmd);
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@amount", Amount);
			AccessSP.Manual_Query(dbString, "UPDATE Fuel_Items SET retail = retail + @amount WHERE loc_id = @loc AND type = 1", cmd);
			return n;
		}
	}
}
