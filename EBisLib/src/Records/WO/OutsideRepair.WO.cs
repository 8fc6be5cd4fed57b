/*
 * The outside repairs of work order items (WO_OutsideRepair, fid = the item's WO_Estimate id): work
 * a vendor does on the item, with what the vendor charges the shop and what the customer is charged.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class OutsideRepair
	{
		public static long AddNew(string dbString, string UserName, long WO_Estimate_ID, string Vendor, string Description, double LaborCharge, double PartsCharge, double Cost, string Invoice = "", double PartsCost = 0, string PartNumber = "")
		{
			return WOData.Insert(dbString,
				"INSERT INTO WO_OutsideRepair (fid, vendor, descrip, labor_charge, parts_charge, labor_cost, parts_cost, part_number, invoice, added_by, added_by_date, last_modified, last_user, last_program) " +
				"VALUES (@fid, @vendor, @descrip, @labor, @parts, @cost, @parts_cost, @pn, @invoice, @user, getdate(), getdate(), @user, 'RensaTra')",
				"@fid", WO_Estimate_ID, "@vendor", Vendor, "@descrip", Description, "@labor", LaborCharge, "@parts", PartsCharge, "@cost", Cost, "@parts_cost", PartsCost, "@pn", PartNumber, "@invoice", Invoice, "@user", UserName);
		}

		public static void Delete(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM WO_OutsideRepair WHERE id = @id", "@id", ID);
		}

		/// <summary>The outside repairs of the item: id, vendor, descrip, labor_charge, parts_charge, cost (labor and parts), invoice.</summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id, vendor, descrip, labor_charge, parts_charge, labor_cost + parts_cost as cost, invoice FROM WO_OutsideRepair WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
		}

		/// <summary>
		/// The outside repairs of the order done as a repair order here (the outside repair's invoice number is a repair order of
		/// the location): table 0 those whose R/O is not completed yet, table 1 those whose completed R/O's invoice total (tax left
		/// out) is not the outside repair's labor and parts charge. Columns: item, item_id, osr_id, vendor, ro_id, ro_number,
		/// ro_status, and in table 1 ro_total, osr_total.
		/// </summary>
		public static DataSet LinkedRepairOrders(string dbString, string UserName, long WO_ID)
		{
			DataTable all = WOData.Table(dbString,
				"SELECT e.item_num as item, e.id as item_id, o.id as osr_id, o.vendor, r.id as ro_id, r.work_order as ro_number, isnull(r.status,'') as ro_status, " +
				"isnull(r.primary_customer,'') as ro_customer, o.labor_charge + o.parts_charge as osr_total, " +
				"CASE WHEN r.status IN (SELECT status FROM WO_Status WHERE status_type = 'Completed') THEN 1 ELSE 0 END as completed " +
				"FROM WO_OutsideRepair o JOIN WO_Estimate e ON e.id = o.fid JOIN WO_Overview w ON w.id = e.fid " +
				"JOIN WO_Overview r ON r.work_order = o.invoice AND r.is_ro = 1 AND r.is_quote = 0 AND r.loc_id = w.loc_id WHERE w.id = @wo ORDER BY e.item_num, o.id", "@wo", WO_ID);
			DataSet ds = new DataSet();
			DataTable open = ds.Tables.Add("Open");
			DataTable different = ds.Tables.Add("Different");
			foreach (string c in new string[] { "item", "item_id", "osr_id", "vendor", "ro_id", "ro_number", "ro_status" })
			{
				open.Columns.Add(c, all.Columns[c].DataType);
				different.Columns.Add(c, all.Columns[c].DataType);
			}
			different.Columns.Add("ro_total", typeof(double));
			different.Columns.Add("osr_total", typeof(double));
			foreach (DataRow r in all.Rows)
			{
				object[] row = { r["item"], r["item_id"], r["osr_id"], r["vendor"], r["ro_id"], r["ro_number"], r["ro_status"] };
				if (Convert.ToInt32(r["completed"]) == 0)
				{
					open.Rows.Add(row);
					continue;
				}
				DataRow t = new Reports.EstimateInvoice(dbString, UserName, 0).CalculateInvoice(Convert.ToInt64(r["ro_id"]), r["ro_customer"].ToString(), "", Reports.InvoiceStyle.Customer,
					false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
				double roTotal = Math.Round(Convert.ToDouble(t["amount_due_before_deposit"]) - Convert.ToDouble(t["tax"]), 2);
				if (roTotal != Math.Round(Convert.ToDouble(r["osr_total"]), 2))
				{
					DataRow d = different.Rows.Add(row);
					d["ro_total"] = roTotal;
					d["osr_total"] = Convert.ToDouble(r["osr_total"]);
				}
			}
			return ds;
		}

		/// <summary>The vendors (column 0, vendor) outside repairs are sent to.</summary>
		public static DataTable ListVendors(string dbString)
		{
			return WOData.Table(dbString, "SELECT vendor FROM Vendors ORDER BY vendor");
		}
	}
}
