/*
 * The cores (table Cores): parts whose old unit goes back to the vendor for a core credit, recorded with where
 * they came from (type: a CoreDestination; main_number the OTC invoice or W/O / R/O number, fid the line's id)
 * and their state (sent back, credited).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Cores
{
	public partial class Cores
	{
		private static DataTable Query(string dbString, string sql, SqlCommand cmd)
		{
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, sql, cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>A command with @loc_id and the location condition (none when ViewAll) for the queries below.</summary>
		private static SqlCommand LocationCommand(string LocationID, bool ViewAll, out string where)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			where = ViewAll ? " 1 = 1 " : " loc_id = @loc_id ";
			return cmd;
		}

		private static DataTable DistinctField(string dbString, string Field, string LocationID, bool ViewAll, string extra)
		{
			string where;
			SqlCommand cmd = LocationCommand(LocationID, ViewAll, out where);
			return Query(dbString, "SELECT DISTINCT " + Field + " FROM Cores WHERE" + where + "AND isnull(" + Field + ",'') <> ''" + extra + " ORDER BY " + Field, cmd);
		}

		/// <summary>The customers (customer_name) that have cores, of the location or (ViewAll) of all.</summary>
		public static DataTable ListCustomers_ThatHaveCore(string dbString, string LocationID, bool ViewAll)
		{
			return DistinctField(dbString, "customer_name", LocationID, ViewAll, "");
		}

		/// <summary>The vendors (vendor) that cores are owed to, of the location or (ViewAll) of all.</summary>
		public static DataTable ListVendors_ThatHaveCore(string dbString, string LocationID, bool ViewAll)
		{
			return DistinctField(dbString, "vendor", LocationID, ViewAll, "");
		}

		/// <summary>The OTC invoice numbers (main_number) that have cores, of every location.</summary>
		public static DataTable ListCores_OTCInvoices(string dbString)
		{
			return DistinctField(dbString, "main_number", "", true, " AND type = " + (int)CoreDestination.OTC_Invoice);
		}

		/// <summary>The OTC invoice numbers (main_number) that have cores, of a location and company.</summary>
		public static DataTable ListCores_OTCInvoices(string dbString, string LocationID, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			return Query(dbString, "SELECT DISTINCT main_number FROM Cores WHERE loc_id = @loc_id AND isnull(company_name,'') = @company_name AND type = "
				+ (int)CoreDestination.OTC_Invoice + " ORDER BY main_number", cmd);
		}

		/// <summary>The work order numbers (main_number) that have cores.</summary>
		public static DataTable ListWorkOrders_ThatHaveCore(string dbString, string LocationID, bool ViewAll)
		{
			return DistinctField(dbString, "main_number", LocationID, ViewAll, " AND type = " + (int)CoreDestination.WorkOrder);
		}

		/// <summary>The repair order numbers (main_number) that have cores.</summary>
		public static DataTable ListRepairOrders_ThatHaveCore(string dbString, string LocationID, bool ViewAll)
		{
			return DistinctField(dbString, "main_number", LocationID, ViewAll, " AND type = " + (int)CoreDestination.RepairOrder);
		}

		/// <summary>Adds the core a new-core dialog gathered (description and core charge from the master part) and returns its id.</summary>
		public static long AddCore(string dbString, CoreFullDestination c)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", c.LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", c.CompanyName ?? "");
			cmd.Parameters.AddWithValue("@type", (int)c.destinationType);
			cmd.Parameters.AddWithValue("@fid", c.destinationID);
			cmd.Parameters.AddWithValue("@otc_kit_id", c.OTC_PartsKit_ID);
			cmd.Parameters.AddWithValue("@qty", c.Qty == 0 ? 1 : c.Qty);
			cmd.Parameters.AddWithValue("@part_number", c.PartNumber ?? "");
			cmd.Parameters.AddWithValue("@vendor", c.Vendor ?? "");
			cmd.Parameters.AddWithValue("@customer_name", c.CustomerName ?? "");
			cmd.Parameters.AddWithValue("@serial", c.SerialNumber ?? "");
			cmd.Parameters.AddWithValue("@main_number", c.MainNumber ?? "");
			cmd.Parameters.AddWithValue("@item_num", c.ItemNumber);
			cmd.Parameters.AddWithValue("@date_created", DateTime.Now);
			DataTable dt = Query(dbString, "INSERT INTO Cores (loc_id, company_name, type, fid, otc_kit_id, qty, part_number, vendor, customer_name, serial, main_number, item_num, date_created, descrip, core_charge) "
				+ "VALUES (@loc_id, @company_name, @type, @fid, @otc_kit_id, @qty, @part_number, @vendor, @customer_name, @serial, @main_number, @item_num, @date_created, "
				+ "isnull((SELECT TOP 1 descrip FROM MParts WHERE part_number = @part_number),''), isnull((SELECT TOP 1 core_charge FROM MParts WHERE part_number = @part_number),0)); SELECT CAST(SCOPE_IDENTITY() AS bigint)", cmd);
			return Convert.ToInt64(dt.Rows[0][0]);
		}

		private static string StatusWhere(CoreList_Status status)
		{
			switch (status)
			{
				case CoreList_Status.Open: return " AND sent = 0 AND credited = 0";
				case CoreList_Status.Sent: return " AND sent = 1 AND credited = 0";
				case CoreList_Status.Credited: return " AND credited = 1";
				default: return "";
			}
		}

		private const string LIST_COLUMNS = "SELECT id, part_number as [Part Number], descrip as [Description], qty as [Qty], vendor as [Vendor], customer_name as [Customer], "
			+ "main_number as [Number], core_charge as [Core Charge], CASE WHEN credited = 1 THEN 'Credited' WHEN sent = 1 THEN 'Sent' ELSE 'Open' END as [Status], date_created as [Created] FROM Cores WHERE";

		/// <summary>The cores of a status, all or those of a part number, vendor or customer (Field1), of the location or (ViewAll) of all.</summary>
		public static DataTable ListCores(string dbString, string LocationID, bool ViewAll, CoreList_Type type, CoreList_Status status, string Field1)
		{
			string where;
			SqlCommand cmd = LocationCommand(LocationID, ViewAll, out where);
			cmd.Parameters.AddWithValue("@field1", Field1 ?? "");
			string field = type == CoreList_Type.PartNumber ? "part_number" : type == CoreList_Type.Vendor ? "vendor" : type == CoreList_Type.CustomerName ? "customer_name" : "";
			return Query(dbString, LIST_COLUMNS + where + (field == "" ? "" : " AND " + field + " = @field1") + StatusWhere(status) + " ORDER BY part_number", cmd);
		}

		/// <summary>The cores of a status that came from one OTC invoice, work order or repair order number.</summary>
		public static DataTable ListCores_Number(string dbString, string LocationID, bool ViewAll, CoreDestination destination, CoreList_Status status, string Number)
		{
			string where;
			SqlCommand cmd = LocationCommand(LocationID, ViewAll, out where);
			cmd.Parameters.AddWithValue("@number", Number ?? "");
			return Query(dbString, LIST_COLUMNS + where + " AND type = " + (int)destination + " AND main_number = @number" + StatusWhere(status) + " ORDER BY part_number", cmd);
		}

		/// <summary>
		/// The cores created between two dates, with the columns of the cores summary report; its type is the core's status
		/// as the report groups them: 1 open, 2 sent, 3 credited, 4 in stock (a stock core neither sent nor credited).
		/// </summary>
		public static DataTable ReportSummary(string dbString, string LocationID, DateTime DateFrom, DateTime DateTo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@from", DateFrom.Date);
			cmd.Parameters.AddWithValue("@to", DateTo.Date.AddDays(1));
			return Query(dbString, "SELECT * FROM (SELECT part_number, descrip, vendor, po_num, customer_name, qty, core_charge, qty * core_charge as total_charge, "
				+ "CASE WHEN credited = 1 THEN 3 WHEN sent = 1 THEN 2 WHEN type = " + (int)CoreDestination.Stock + " THEN 4 ELSE 1 END as type, "
				+ "date_sent as due_date, date_sent as receive_date, serial, credit_date, credit_memo FROM Cores WHERE loc_id = @loc_id "
				+ "AND date_created >= @from AND date_created < @to) c ORDER BY type, part_number", cmd);
		}
	}
}
