using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.OTC
{
	public partial class Totals_SingleInvoice
	{
		/// <summary>
		/// Cost and retail of each line of an OTC invoice: table 0 (part_number, descrip, serial, qty_ship, kit_is,
		/// PartOfKit, cost_total, retail_total, markup = profit over retail) and Vert_Info (total_cost, total_retail,
		/// total_profit, average_markup) over the lines that are not parts of a kit.
		/// </summary>
		public static DataSet GetPartsPercentage(string ConnectionString, long OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", OTC_ID);
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT part_number, descrip, serial, qty_ship, kit_is, kit_part_is as PartOfKit, qty_ship * cost_ea as cost_total, qty_ship * your_price as retail_total " +
				"FROM OTC_Parts WHERE fid = @id ORDER BY id", cmd);
			DataTable lines = ds.Tables[0];
			lines.Columns.Add("markup", typeof(double));
			double cost = 0, retail = 0;
			foreach (DataRow r in lines.Rows)
			{
				double c = Convert.ToDouble(r["cost_total"]), rt = Convert.ToDouble(r["retail_total"]);
				r["markup"] = rt == 0 ? 0 : 1 - c / rt;
				if (!Convert.ToBoolean(r["PartOfKit"]))
				{
					cost += c;
					retail += rt;
				}
			}
			DataTable v = ds.Tables.Add("Vert_Info");
			foreach (string c in new string[] { "total_cost", "total_retail", "total_profit", "average_markup" })
				v.Columns.Add(c, typeof(double));
			v.Rows.Add(new object[] { cost, retail, retail - cost, retail == 0 ? 0 : 1 - cost / retail });
			return ds;
		}
	}
}
