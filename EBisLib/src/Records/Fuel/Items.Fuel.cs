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
