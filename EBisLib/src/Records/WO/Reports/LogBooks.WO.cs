using System;
using System.Data;

namespace EBisLib.Records.WO.Reports
{
	public partial class LogBooks
	{
		/// <summary>
		/// A log book entry of the order's items that have a corrective action: table 0 (one row) the entry's header and footer —
		/// ACInfo_Left (registration, year, make, model), ACInfo_Right (serial, total time), LogBookType, statement, ListTechnicians_Show,
		/// ListTechnicians, Display_Date, WorkOrder_WordsAndNum, InfoUnderSignature, NoRepairStationNumber, AllItems (the corrective actions, a line
		/// each, for the 6 x 4 labels), pg_brk_after — and table Items: item_num, caction.
		/// </summary>
		public static DataSet LogBookEntry(string dbString, long WO_ID, string Statement, string UnderSignature, string Technician, string DateToShow)
		{
			DataSet ds = new DataSet("LogBook");
			DataTable ov = WOData.Table(dbString,
				"SELECT o.work_order, o.is_ro, o.nnumber, isnull(a.year,'') as year, isnull(a.make,'') as make, isnull(a.model,'') as model, isnull(a.serial,'') as serial, m.ac_tt " +
				"FROM WO_Overview o LEFT JOIN Aircraft a ON a.nnumber = o.nnumber LEFT JOIN Aircraft_Maint m ON m.wo_id = o.id AND m.is_wo = 1 WHERE o.id = @wo", "@wo", WO_ID);
			DataTable h = ds.Tables.Add("Header");
			foreach (string c in new string[] { "ACInfo_Left", "ACInfo_Right", "LogBookType", "statement", "ListTechnicians", "Display_Date", "WorkOrder_WordsAndNum", "InfoUnderSignature" })
				h.Columns.Add(c, typeof(string));
			h.Columns.Add("ListTechnicians_Show", typeof(bool));
			h.Columns.Add("NoRepairStationNumber", typeof(bool));
			if (ov.Rows.Count > 0)
			{
				DataRow o = ov.Rows[0];
				string techs = "";
				foreach (DataRow t in WOData.Table(dbString, "SELECT DISTINCT v.tech FROM WO_Service v JOIN WO_Estimate e ON e.id = v.fid WHERE e.fid = @wo ORDER BY v.tech", "@wo", WO_ID).Rows)
					techs += (techs == "" ? "" : ", ") + t[0];
				string left = "Reg. No.: " + o["nnumber"];
				string ac = (o["year"] + " " + o["make"] + " " + o["model"]).Trim();
				if (ac != "") left += "\r\n" + ac;
				string right = o["serial"].ToString() == "" ? "" : "S/N: " + o["serial"];
				if (o["ac_tt"] != DBNull.Value)
					right = CalvaTia.Formatting.Formatting.AddLineToString(right, "TT: " + Convert.ToDouble(o["ac_tt"]).ToString("0.0"));
				h.Rows.Add(new object[] { left, right, "Airframe", Statement ?? "", techs, DateToShow,
					(Convert.ToBoolean(o["is_ro"]) ? "R/O " : "W/O ") + o["work_order"], UnderSignature ?? "", false, false });
			}
			DataTable items = WOData.Table(dbString, "SELECT item_num, caction FROM WO_Estimate WHERE fid = @wo AND isnull(CAST(caction AS varchar(8000)),'') <> '' ORDER BY item_num", "@wo", WO_ID);
			items.TableName = "Items";
			ds.Tables.Add(items);
			// the 6 x 4 labels print the corrective actions as one text (AllItems), the whole entry on one label (pg_brk_after)
			h.Columns.Add("AllItems", typeof(string));
			h.Columns.Add("pg_brk_after", typeof(bool));
			foreach (DataRow r in h.Rows)
			{
				string all = "";
				foreach (DataRow i in items.Rows)
					all = CalvaTia.Formatting.Formatting.AddLineToString(all, i["caction"].ToString());
				r["AllItems"] = all;
				r["pg_brk_after"] = false;
			}
			return ds;
		}
	}
}
