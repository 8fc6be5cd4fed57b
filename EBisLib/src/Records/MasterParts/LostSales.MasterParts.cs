using System;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	/// <summary>Sales lost because a part was not in stock (table MParts_LostSales, one row a lost sale).</summary>
	public partial class LostSales
	{
		public static int GetLostSalesCount(string dbString, string LocationID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			int retval = Convert.ToInt32(AccessSP.Manual_Query_DataSet(dbString, "SELECT COUNT(*) FROM MParts_LostSales WHERE loc_id = @loc_id AND part_number = @part_number", cmd).Tables[0].Rows[0][0]);
			cmd.Dispose();
			return retval;
		}

		/// <summary>Records a sale of the part lost at the location.</summary>
		public static void AddLostSale(string dbString, string LocationID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			AccessSP.Manual_Query(dbString, "INSERT INTO MParts_LostSales (loc_id, part_number) VALUES (@loc_id, @part_number)", cmd);
			cmd.Dispose();
		}
	}

	/// <summary>How many of a part were used (table MParts_Usage, one row a use with its qty).</summary>
	public partial class Usage
	{
		public static double GetUsage(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			object o = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(SUM(qty),0) FROM MParts_Usage WHERE loc_id = @loc_id AND part_number = @part_number", cmd).Tables[0].Rows[0][0];
			cmd.Dispose();
			return o == DBNull.Value ? 0 : Convert.ToDouble(o);
		}

		/// <summary>Counts Qty of the part taken from the location's stock (TypeInfo says what took it).</summary>
		public static void AddUsage(string dbString, string LocationID, string PartNumber, double Qty, string UserName, string TypeInfo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			cmd.Parameters.AddWithValue("@type_info", TypeInfo ?? "");
			AccessSP.Manual_Query(dbString, "INSERT INTO MParts_Usage (loc_id, part_number, qty, date_log, username, type_info) VALUES (@loc_id, @part_number, @qty, getdate(), @username, @type_info)", cmd);
			cmd.Dispose();
		}

		/// <summary>The uses of a part at a location (MParts_Usage), newest first.</summary>
		public static System.Data.DataTable ListUsage(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			System.Data.DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM MParts_Usage WHERE loc_id = @loc_id AND part_number = @part_number ORDER BY id DESC", cmd).Tables[0];
			cmd.Dispose();
			return t;
		}
	}

	public partial class StockQuantity
	{
		/// <summary>Stock of the part that customers own (stock rows with a customer).</summary>
		public double Qty_Owners;
	}

	public partial class StockInfo
	{
		/// <summary>
		/// Adds stock of a part to the location's shop stock (customer 'Stock') with its qty and cost: into the location's
		/// shop row when its parts are not individually inspected (as P/O receiving does), else a new stock row; an owner's
		/// stock (CustomerID) as a new stock row. Stock put back (PutBack) leaves the shop row's cost as it is.
		/// </summary>
		public static void AddStock_NonSN(string dbString, string LocationID, string PartNumber, double Qty, double Cost, string CustomerID = "Stock", bool PutBack = false)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@cost", Cost);
			cmd.Parameters.AddWithValue("@cust", CustomerID);
			long id = CustomerID == "Stock" ? ShopRow(dbString, LocationID, PartNumber) : 0;
			cmd.Parameters.AddWithValue("@id", id);
			if (id != 0)
				AccessSP.Manual_Query(dbString, "UPDATE MParts_Stock SET qty = qty + @qty" + (PutBack ? "" : ", cost = @cost") + ", inspect_date = getdate() WHERE id = @id", cmd);
			else
				AccessSP.Manual_Query(dbString, "INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost, inspect_date) VALUES (@part_number, @loc_id, @cust, @qty, @cost, getdate())", cmd);
			cmd.Dispose();
			EBisLib.Security.Security_Base.LogToIntegrationTable(dbString, "mparts_stock", "", PartNumber, Qty.ToString(), Cost.ToString(), "", "", 1, LocationID, "", false);
		}

		/// <summary>
		/// Sends Qty of the shop's stock of a part from one location to another: taken from the sending location's stock
		/// rows, oldest first (the rest of a short stock from its last row), each part taken added to the other's shop row
		/// when its parts are not individually inspected, else a new stock row there (at the part's cost) with its lot and
		/// shelf life, and the transfer logged in MParts_Transfer with its reason and user.
		/// </summary>
		public static void TransferStock(string dbString, string PartNumber, string FromLocationID, string ToLocationID, double Qty, double Cost, string Reason, string UserName)
		{
			SqlCommand c = new SqlCommand();
			c.Parameters.AddWithValue("@pn", PartNumber ?? "");
			c.Parameters.AddWithValue("@from_loc", FromLocationID ?? "");
			c.Parameters.AddWithValue("@to_loc", ToLocationID ?? "");
			c.Parameters.AddWithValue("@cost", Cost);
			System.Data.DataTable rows = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, qty, lot, shelf_life FROM MParts_Stock WHERE part_number = @pn AND loc_id = @from_loc AND cust_id = 'Stock' ORDER BY id", c).Tables[0];
			c.Parameters.AddWithValue("@qty", 0);
			c.Parameters.AddWithValue("@sid", 0);
			c.Parameters.AddWithValue("@lot", "");
			c.Parameters.AddWithValue("@shelf_life", "");
			c.Parameters.AddWithValue("@tid", 0L);
			double left = Qty;
			for (int i = 0; i < rows.Rows.Count && left > 0; i++)
			{
				System.Data.DataRow r = rows.Rows[i];
				double take = i == rows.Rows.Count - 1 ? left : Math.Min(left, Math.Max(0, Convert.ToDouble(r["qty"])));
				if (take <= 0) continue;
				c.Parameters["@qty"].Value = take;
				c.Parameters["@sid"].Value = Convert.ToInt64(r["id"]);
				c.Parameters["@lot"].Value = r["lot"];
				c.Parameters["@shelf_life"].Value = r["shelf_life"];
				long tid = ShopRow(dbString, ToLocationID, PartNumber);
				c.Parameters["@tid"].Value = tid;
				AccessSP.Manual_Query(dbString, "UPDATE MParts_Stock SET qty = qty - @qty WHERE id = @sid; " + (tid != 0
					? "UPDATE MParts_Stock SET qty = qty + @qty WHERE id = @tid" : "INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost, inspect_date, lot, shelf_life) VALUES (@pn, @to_loc, 'Stock', @qty, @cost, getdate(), @lot, @shelf_life)"), c);
				EBisLib.Security.Security_Base.LogToIntegrationTable(dbString, "mparts_stock", r["id"].ToString(), PartNumber, r["qty"].ToString(), (Convert.ToDouble(r["qty"]) - take).ToString(), "0", "0", 3, FromLocationID, "", false);
				EBisLib.Security.Security_Base.LogToIntegrationTable(dbString, "mparts_stock", "", PartNumber, take.ToString(), Cost.ToString(), "", "", 1, ToLocationID, "", false);
				left -= take;
			}
			c.Dispose();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@from_loc", FromLocationID ?? "");
			cmd.Parameters.AddWithValue("@to_loc", ToLocationID ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@reason", Reason ?? "");
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			AccessSP.Manual_Query(dbString, "INSERT INTO MParts_Transfer (part_number, from_loc, to_loc, qty, reason, username, date_log) VALUES (@part_number, @from_loc, @to_loc, @qty, @reason, @username, getdate())", cmd);
			cmd.Dispose();
		}

		/// <summary>
		/// The location's shop stock row of the part that stock is added into when the location's parts are not individually
		/// inspected (Options.parts_indiv_inspect), as P/O receiving does; else 0 (a new row).
		/// </summary>
		static long ShopRow(string dbString, string LocationID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			long id = AccessSP.Manual_Query_Boolean(dbString, "SELECT TOP 1 parts_indiv_inspect FROM Options WHERE loc_id = @loc_id", cmd) ? 0
				: AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM MParts_Stock WHERE part_number = @part_number AND loc_id = @loc_id AND cust_id = 'Stock' ORDER BY id", cmd);
			cmd.Dispose();
			return id;
		}

		/// <summary>Marks the part's quantity at the location as counted and right today (MParts_PerLoc.qty_ok_date).</summary>
		public static void MarkQtyOK(string dbString, string LocationID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			if (Convert.ToInt32(AccessSP.Manual_Query_DataSet(dbString, "SELECT COUNT(*) FROM MParts_PerLoc WHERE part_number = @part_number AND loc_id = @loc_id", cmd).Tables[0].Rows[0][0]) == 0)
				AccessSP.Manual_Query(dbString, "INSERT INTO MParts_PerLoc (part_number, loc_id, qty_ok_date) VALUES (@part_number, @loc_id, getdate())", cmd);
			else
				AccessSP.Manual_Query(dbString, "UPDATE MParts_PerLoc SET qty_ok_date = getdate() WHERE part_number = @part_number AND loc_id = @loc_id", cmd);
			cmd.Dispose();
		}

		/// <summary>The shop's stock of a part over every location.</summary>
		public static double GetFullStockInfo_AllLocationsQty(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			object o = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(SUM(qty),0) FROM MParts_Stock WHERE part_number = @part_number AND cust_id = 'Stock'", cmd).Tables[0].Rows[0][0];
			cmd.Dispose();
			return o == DBNull.Value ? 0 : Convert.ToDouble(o);
		}

		/// <summary>The part's stock rows at the location with their inspection (received, vendor, P/O, lot, condition, qty).</summary>
		public static System.Data.DataTable ListStockRows(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			System.Data.DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, inspect_date, inspect_vendor, inspect_po, lot, condition, qty, cost FROM MParts_Stock WHERE loc_id = @loc_id AND part_number = @part_number ORDER BY id", cmd).Tables[0];
			cmd.Dispose();
			return t;
		}

		/// <summary>Customer-owned stock of a part at a location (stock rows of a customer other than 'Stock').</summary>
		public static double GetOwnersQty(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			object o = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(SUM(qty),0) FROM MParts_Stock WHERE loc_id = @loc_id AND part_number = @part_number AND isnull(cust_id,'') NOT IN ('', 'Stock')", cmd).Tables[0].Rows[0][0];
			cmd.Dispose();
			return o == DBNull.Value ? 0 : Convert.ToDouble(o);
		}

		/// <summary>The stock of the part's alternates (MParts.alternates, part numbers split by commas or lines) at the location: id, part number, description, qty.</summary>
		public static System.Data.DataTable GetStockAdjustList_ForAlternates(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			System.Data.DataTable alt = AccessSP.Manual_Query_DataSet(dbString, "SELECT alternates FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			System.Data.DataTable t = new System.Data.DataTable();
			t.Columns.Add("id", typeof(long));
			t.Columns.Add("Part Number", typeof(string));
			t.Columns.Add("Description", typeof(string));
			t.Columns.Add("Qty", typeof(double));
			if (alt.Rows.Count == 0 || alt.Rows[0][0] == DBNull.Value) return t;
			foreach (string one in alt.Rows[0][0].ToString().Split(new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@part_number", one.Trim());
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				System.Data.DataTable m = AccessSP.Manual_Query_DataSet(dbString, "SELECT m.id, m.part_number, m.descrip, "
					+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
					+ "FROM MParts m WHERE m.part_number = @part_number", cmd).Tables[0];
				cmd.Dispose();
				if (m.Rows.Count > 0) t.Rows.Add(m.Rows[0].ItemArray);
			}
			return t;
		}
	}

	/// <summary>Prices vendors quote for a part (table MParts_VendorPricing).</summary>
	public partial class VendorPricing
	{
		public static int NumberOfRecords(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			int retval = Convert.ToInt32(AccessSP.Manual_Query_DataSet(dbString, "SELECT COUNT(*) FROM MParts_VendorPricing WHERE part_number = @part_number", cmd).Tables[0].Rows[0][0]);
			cmd.Dispose();
			return retval;
		}

		/// <summary>The prices vendors quote for a part: id, Vendor, Price; by vendor.</summary>
		public static System.Data.DataTable ListPrices(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			System.Data.DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, isnull(vendor,'') as [Vendor], price as [Price] FROM MParts_VendorPricing WHERE part_number = @part_number ORDER BY vendor", cmd).Tables[0];
			cmd.Dispose();
			return t;
		}

		public static void AddPrice(string dbString, string PartNumber, string Vendor, double Price)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
			cmd.Parameters.AddWithValue("@price", Price);
			AccessSP.Manual_Query(dbString, "INSERT INTO MParts_VendorPricing (part_number, vendor, price) VALUES (@part_number, @vendor, @price)", cmd);
			cmd.Dispose();
		}

		public static void DeletePrice(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM MParts_VendorPricing WHERE id = @id", cmd);
			cmd.Dispose();
		}
	}
}
