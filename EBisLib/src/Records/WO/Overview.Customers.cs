/*
 * The work and repair orders as the customer screens list them: a customer's repair order history,
 * an aircraft's work order history, and the aircraft's open work orders whose times the time
 * update offers to bring up to date (003 Customers/Maintenance_UpdateWOs).
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>The customer's repair orders: id, R/O number, created, status.</summary>
		public static DataTable ListROs_ForCustomerHistory(string dbString, string LocationID, string CompanyName, string CustomerName)
		{
			return WOData.Table(dbString, "SELECT id, work_order as [R/O], date_created as [Created], status as [Status] FROM WO_Overview " +
				"WHERE is_ro = 1 AND primary_customer = @name ORDER BY date_created DESC", "@name", CustomerName ?? "");
		}

		/// <summary>The aircraft's work orders and service quotes: id, number, created, status, location.</summary>
		public static DataTable ListWOs_ForAircraftHistory(string dbString, string RegNumber)
		{
			return WOData.Table(dbString, "SELECT id, work_order as [W/O], date_created as [Created], loc_id as [Location], status as [Status] FROM WO_Overview " +
				"WHERE is_ro = 0 AND nnumber = @n ORDER BY date_created DESC", "@n", RegNumber ?? "");
		}

		public static string GetLocationID(string dbString, long WO_ID)
		{
			return WOData.Str(dbString, "SELECT loc_id FROM WO_Overview WHERE id = @id", "@id", WO_ID);
		}

		private const string OpenWOs = "FROM WO_Overview o WHERE o.nnumber = @n AND o.is_ro = 0 AND o.is_quote = 0 AND o.date_complete IS NULL";

		public static int UpdatedMaintInfo_List_OpenWOs_Num(string dbString, string RegNumber)
		{
			return (int)WOData.Long(dbString, "SELECT COUNT(*) " + OpenWOs, "@n", RegNumber ?? "");
		}

		/// <summary>
		/// Table 0: the aircraft's kind ("helicopter" or its engine type, lower case); table 1: its open work orders
		/// with the times they carry: id, work_order, status, then TT and hobbs (helicopter) or A/C TT, tach and hobbs,
		/// and the column up (whether to update it, checked).
		/// </summary>
		public static DataSet UpdatedMaintInfo_List_OpenWOs(string dbString, string RegNumber)
		{
			DataSet ds = new DataSet();
			DataTable kind = ds.Tables.Add("kind");
			kind.Columns.Add("make_type", typeof(string));
			string type = WOData.Str(dbString, "SELECT eng_type FROM Aircraft WHERE nnumber = @n", "@n", RegNumber ?? "").ToLower();
			kind.Rows.Add(new object[] { type });
			DataTable wos = type == "helicopter"
				? WOData.Table(dbString, "SELECT o.id, o.work_order, o.status, h.actt, h.hobbs " + OpenWOs.Replace("FROM WO_Overview o", "FROM WO_Overview o LEFT JOIN Aircraft_Maint_Helicopter h ON h.wo_id = o.id") + " ORDER BY o.work_order", "@n", RegNumber ?? "")
				: WOData.Table(dbString, "SELECT o.id, o.work_order, o.status, m.ac_tt, m.ac_tach, m.ac_hobbs " + OpenWOs.Replace("FROM WO_Overview o", "FROM WO_Overview o LEFT JOIN Aircraft_Maint m ON m.wo_id = o.id AND m.is_wo = 1") + " ORDER BY o.work_order", "@n", RegNumber ?? "");
			DataColumn up = wos.Columns.Add("up", typeof(bool));
			foreach (DataRow r in wos.Rows)
				r[up] = true;
			wos.TableName = "wos";
			ds.Tables.Add(wos);
			return ds;
		}
	}
}
