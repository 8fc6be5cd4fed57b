/*
 * Builds the data sets a P/O printout reads, one for parts orders and one for service orders. Each
 * method queries the lines, adds the computed columns the report shows while summing totals in the
 * same pass, and names the lines table. Both then call AddOverview, which appends Vert_Info with
 * the money totals and Overview with the order head, the vendor block and the ship-to address. The
 * result holds its tables in the order lines, Vert_Info, Overview.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.PO
{
	public partial class PO_Totals
	{
		/// <summary>
		/// A parts P/O as its printout reads it: table 0 the lines, one row a line and destination (line_num,
		/// part_number, part_number_key = the line's id, descrip, qty, unit_measure, price_each, extended, notes,
		/// dest_fullinfo2, dest_qty); Vert_Info (1: parts_total, shipping_total, total_tax, total, tax_rename);
		/// Overview (2: the order, its vendor (vendor_info) and where it ships (ship_to_fulladdress)).
		/// NoDestinations prints one row a line.
		/// </summary>
		public static DataSet GetPO_Parts(string ConnectionString, long PO_ID, bool NoDestinations, string CompanyName, bool IsMotorCycle)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PO_ID);
			// The left join gives one row per destination, and a line with no destination still
			// gets one row with null dest columns; ordering by p.id keeps each line's rows
			// together, which the numbering loop needs.
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT p.id as part_number_key, p.part_number, p.descrip, p.qty, p.unit_measure, p.price as price_each, p.qty * p.price as extended, p.notes, " +
				"d.dest, d.dest_num, d.dest_item, d.qty as dest_qty FROM PO_Parts p LEFT JOIN PO_Parts_Dest d ON d.fid = p.id WHERE p.fid = @id ORDER BY p.id, d.id", cmd);
			DataTable lines = ds.Tables[0];
			lines.Columns.Add("line_num", typeof(int));
			lines.Columns.Add("dest_fullinfo2", typeof(string));
			long lastKey = -1;
			int lineNum = 0;
			double partsTotal = 0;
			for (int i = 0; i < lines.Rows.Count; i++)
			{
				DataRow r = lines.Rows[i];
				long key = Convert.ToInt64(r["part_number_key"]);
				// Rows of the same line repeat its extended value, so it is added to partsTotal
				// only on the line's first row; for keys 10, 10, 12 the line numbers are 1, 1, 2
				// and two extended values are summed.
				if (key == lastKey)
				{
					// With NoDestinations the repeat rows are deleted, and the continue skips
					// writing to a deleted row.
					if (NoDestinations) { r.Delete(); continue; }
				}
				else
				{
					lineNum++;
					partsTotal += Convert.ToDouble(r["extended"]);
					lastKey = key;
				}
				r["line_num"] = lineNum;
				r["dest_fullinfo2"] = r["dest"] == DBNull.Value ? "" :
					EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(r["dest"].ToString(), r["dest_num"].ToString(), Convert.ToInt32(r["dest_item"]));
			}
			// Commits the deletions so the printout sees only the rows kept.
			lines.AcceptChanges();
			lines.TableName = "Parts";
			// The labor total is zero for a parts order, so Vert_Info's total is parts, shipping
			// and tax.
			AddOverview(ConnectionString, ds, PO_ID, CompanyName, partsTotal, 0);
			return ds;
		}

		/// <summary>
		/// A service P/O as its printout reads it: table 0 the lines (part_number, work_description_withsn,
		/// full_destination, est_arrival_text, vendor_labor, vendor_parts); Vert_Info (1: vendor_labor_total,
		/// vendor_parts_total, shipping_total, total_tax, total_amount, tax_rename); Overview (2: as for parts).
		/// </summary>
		public static DataSet GetPO_Service(string ConnectionString, long PO_ID, string CompanyName, bool IsMotorCycle)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PO_ID);
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.id, s.part_number, s.old_sn, s.notes as work_description, s.destination, s.work_order, s.item_num, (SELECT date_arrive FROM PO_Overview WHERE id = s.fid) as estimate_arrival, " +
				"s.vendor_labor, s.vendor_parts FROM PO_Service s WHERE s.fid = @id ORDER BY s.id", cmd);
			DataTable lines = ds.Tables[0];
			lines.Columns.Add("work_description_withsn", typeof(string));
			lines.Columns.Add("full_destination", typeof(string));
			lines.Columns.Add("est_arrival_text", typeof(string));
			double labor = 0, parts = 0;
			foreach (DataRow r in lines.Rows)
			{
				// The old serial number, when present, goes on its own line under the work
				// description.
				r["work_description_withsn"] = r["work_description"].ToString() + (r["old_sn"].ToString() != "" ? "\r\nS/N: " + r["old_sn"].ToString() : "");
				string dest = r["destination"].ToString();
				r["full_destination"] = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(dest, r["work_order"].ToString(), Convert.ToInt32(r["item_num"]));
				// Each line shows the P/O's own estimated arrival from the subquery, blank when
				// the P/O has none.
				r["est_arrival_text"] = r["estimate_arrival"] == DBNull.Value ? "" : Convert.ToDateTime(r["estimate_arrival"]).ToShortDateString();
				labor += Convert.ToDouble(r["vendor_labor"]);
				parts += Convert.ToDouble(r["vendor_parts"]);
			}
			lines.TableName = "Service";
			// Vendor parts go in as the parts total and vendor labor as the labor total, so
			// Vert_Info's total is labor + parts + shipping + tax: labor 100, parts 50, shipping
			// 10 and tax 5 give 165.
			AddOverview(ConnectionString, ds, PO_ID, CompanyName, parts, labor);
			DataRow v = ds.Tables["Vert_Info"].Rows[0];
			// These columns are added after Vert_Info already holds its single row, so they start
			// null until set below; total_amount repeats total under the name the service printout
			// reads.
			ds.Tables["Vert_Info"].Columns.Add("vendor_labor_total", typeof(double));
			ds.Tables["Vert_Info"].Columns.Add("vendor_parts_total", typeof(double));
			ds.Tables["Vert_Info"].Columns.Add("total_amount", typeof(double));
			v["vendor_labor_total"] = labor;
			v["vendor_parts_total"] = parts;
			v["total_amount"] = v["total"];
			return ds;
		}

		/// <summary>Adds tables Vert_Info (1) and Overview (2) of the P/O to ds.</summary>
		private static void AddOverview(string ConnectionString, DataSet ds, long PO_ID, string CompanyName, double PartsTotal, double LaborTotal)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PO_ID);
			DataTable ov = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.*, o.po as po_number, v.phone as vendor_phone, v.fax as vendor_fax, v.address as vendor_address, v.address2 as vendor_address2, " +
				"v.city as vendor_city, v.state as vendor_state, v.zip as vendor_zip, v.translate_to FROM PO_Overview o LEFT JOIN Vendors v ON v.vendor = o.vendor WHERE o.id = @id", cmd).Tables[0];
			// A DataTable belongs to one DataSet at a time, so it is detached from the query's set
			// before ds takes it.
			ov.DataSet.Tables.Remove(ov);
			ov.TableName = "Overview";
			ov.Columns.Add("vendor_info", typeof(string));
			ov.Columns.Add("ship_to_fulladdress", typeof(string));
			DataTable vert = new DataTable("Vert_Info");
			foreach (string c in new string[] { "parts_total", "shipping_total", "total_tax", "total" })
				vert.Columns.Add(c, typeof(double));
			vert.Columns.Add("tax_rename", typeof(string));
			double ship = 0, tax = 0;
			string loc = "";
			// With no P/O row, shipping and tax stay zero, the location stays empty for the tax
			// label lookup, and Overview is added with no rows.
			if (ov.Rows.Count > 0)
			{
				DataRow o = ov.Rows[0];
				string vendor = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(o["vendor"].ToString(), o["vendor_address"].ToString(), o["vendor_address2"].ToString(), "",
					o["vendor_city"].ToString(), o["vendor_state"].ToString(), o["vendor_zip"].ToString(), "", false);
				if (o["vendor_phone"].ToString() != "")
					vendor = CalvaTia.Formatting.Formatting.AddLineToString(vendor, "Phone: " + o["vendor_phone"].ToString());
				if (o["vendor_fax"].ToString() != "")
					vendor = CalvaTia.Formatting.Formatting.AddLineToString(vendor, "Fax: " + o["vendor_fax"].ToString());
				o["vendor_info"] = vendor;
				loc = o["loc_id"].ToString();
				string shipTo = o["ship_to"].ToString();
				// An empty ship_to falls back to the company's address for the P/O's location.
				o["ship_to_fulladdress"] = shipTo != "" ? shipTo : LanraRel.Config.CompanyInfo.GetAddressInfo(ConnectionString, CompanyName, loc, true);
				ship = o["shipping"] == DBNull.Value ? 0 : Convert.ToDouble(o["shipping"]);
				tax = o["tax"] == DBNull.Value ? 0 : Convert.ToDouble(o["tax"]);
			}
			vert.Rows.Add(new object[] { PartsTotal, ship, tax, PartsTotal + LaborTotal + ship + tax, LanraRel.Config.Options.Rename__Tax(ConnectionString, loc) });
			ds.Tables.Add(vert);
			ds.Tables.Add(ov);
		}
	}
}
