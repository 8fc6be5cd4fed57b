/*
 * Stock of a part at a location: standard parts in MParts_Stock (a quantity and cost per row), serialized
 * parts in MParts_Serial (one row per piece). cust_id 'Stock' is the shop's own stock; any other value is
 * stock a customer owns and is not counted in the shop's value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class StockInfo
	{
		/// <summary>
		/// The master part information of PartNumber (an empty record for an unknown part). The location,
		/// inspection and remaining values are what the stock screens pass; the record does not depend on them.
		/// </summary>
		public static FullStockInfo GetFullStockInfo(string dbString, string LocationID, bool AllLocations, bool IncludeCustomerStock, string PartNumber,
			bool IsIndividualInspection, bool IncludeOnOrder, string CustomerID, string Condition)
		{
			FullStockInfo f = new FullStockInfo();
			f.Description = ""; f.Supplier = ""; f.UnitofMeasure = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 descrip, general_cost, general_retail, class, supplier, unit_measure FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			if (dt.Rows.Count > 0)
			{
				DataRow r = dt.Rows[0];
				f.Description = r["descrip"].ToString();
				f.Cost = r["general_cost"] == DBNull.Value ? 0 : Convert.ToDouble(r["general_cost"]);
				f.Retail = r["general_retail"] == DBNull.Value ? 0 : Convert.ToDouble(r["general_retail"]);
				f.IsSerializedPart = r["class"].ToString() == "Serialized";
				f.Supplier = r["supplier"].ToString();
				f.UnitofMeasure = r["unit_measure"].ToString();
			}
			return f;
		}

		/// <summary>
		/// {quantity, value} of the shop's own stock of a part at a location. With individual inspection each
		/// stock row keeps its own cost; otherwise the stock is valued at the part's general cost.
		/// </summary>
		public static double[] TotalValueOfPart(string dbString, string PartNumber, string LocationID, bool IsIndividualInspection)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			// a serialized piece (MParts_Serial) is one unit at its own cost
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT isnull(sum(s.qty),0) as qty, isnull(sum(s.qty * " + (IsIndividualInspection ? "isnull(s.cost,0)" : "isnull(m.general_cost,0)") + "),0) as total_cost "
				+ "FROM MParts_Stock s LEFT JOIN MParts m ON m.part_number = s.part_number "
				+ "WHERE s.part_number = @part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'; "
				+ "SELECT count(*) as qty, isnull(sum(" + (IsIndividualInspection ? "isnull(r.cost,0)" : "isnull(m.general_cost,0)") + "),0) as total_cost "
				+ "FROM MParts_Serial r LEFT JOIN MParts m ON m.part_number = r.part_number "
				+ "WHERE r.part_number = @part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock'", cmd);
			cmd.Dispose();
			double[] ret = new double[2];
			foreach (DataTable t in ds.Tables)
			{
				ret[0] += Convert.ToDouble(t.Rows[0]["qty"]);
				ret[1] += Convert.ToDouble(t.Rows[0]["total_cost"]);
			}
			return ret;
		}

		/// <summary>The shop's own stock of a part at a location by department: department, qty, total_cost.</summary>
		public static DataTable GetCostAndQty_ByDepartment(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT isnull(department,'') as department, sum(qty) as qty, sum(qty * isnull(cost,0)) as total_cost FROM MParts_Stock "
				+ "WHERE part_number = @part_number AND loc_id = @loc_id AND cust_id = 'Stock' GROUP BY isnull(department,'') ORDER BY department", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
