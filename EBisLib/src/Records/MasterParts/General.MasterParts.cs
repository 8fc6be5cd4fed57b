using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class General
	{
		/// <summary>Whether a master part with this part number exists.</summary>
		public static bool DoesPartNumberExist(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT COUNT(*) FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			return Convert.ToInt32(dt.Rows[0][0]) > 0;
		}

		/// <summary>Sets the supplier of a master part (nothing happens when the part doesn't exist).</summary>
		public static void UpdateSupplierIfPartExists(string dbString, string PartNumber, string Supplier)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@supplier", Supplier ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE MParts SET supplier = @supplier WHERE part_number = @part_number", cmd);
			cmd.Dispose();
		}

		/// <summary>
		/// Copies the part's main retail price (MParts.general_retail) onto its individual stock rows,
		/// of one location or, with an empty LocationID, of every location.
		/// </summary>
		public static void SetIndivRetail_FromMainPrice(string dbString, string LocationID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE MParts_Stock SET retail = (SELECT TOP 1 general_retail FROM MParts WHERE MParts.part_number = MParts_Stock.part_number) "
				+ "WHERE part_number = @part_number AND (@loc_id = '' OR loc_id = @loc_id)", cmd);
			cmd.Dispose();
		}

		/// <summary>
		/// The stock count list of a location: id, part number, description, supplier, class, general
		/// location, the shop's own quantity (stock rows and serialized pieces), the quantity on other locations
		/// and the date the quantity was last marked OK. The
		/// filters (general location range, part number range, supplier) apply when their box is checked (an empty end is the start;
		/// the end keeps every value that begins with it);
		/// QtyOKSince (a date) keeps the parts not marked OK since then; ValidQtyOnly keeps parts with stock.
		/// </summary>
		public static DataTable ListStockAdjustmentList_v2(string dbString, string LocationID, bool IsIndividualInspection,
			bool UseLocation, string LocationStart, string LocationEnd, bool UsePart, string PartStart, string PartEnd,
			bool UseSupplier, string Supplier, string QtyOKSince, bool ValidQtyOnly)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			// the screen reads its columns by position: 1 part number, 3 supplier, 4 class, 5 general location, 6 and 7 quantities
			string sql = "SELECT m.id, m.part_number as [Part Number], m.descrip as [Description], isnull(m.supplier,'') as [Supplier], isnull(m.class,'') as [Class], "
				+ "isnull(p.general_location,'') as [Location], "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock') as [Qty], "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id <> @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id <> @loc_id AND r.cust_id = 'Stock') as [Other], "
				+ "p.qty_ok_date as [Qty OK] "
				+ "FROM MParts m LEFT JOIN MParts_PerLoc p ON p.part_number = m.part_number AND p.loc_id = @loc_id WHERE 1 = 1";
			if (UseLocation && (LocationStart ?? "") != "")
			{
				cmd.Parameters.AddWithValue("@loc_start", LocationStart);
				cmd.Parameters.AddWithValue("@loc_end", (LocationEnd ?? "") == "" ? LocationStart : LocationEnd);
				sql += " AND isnull(p.general_location,'') >= @loc_start AND LEFT(isnull(p.general_location,''), LEN(@loc_end)) <= @loc_end";
			}
			if (UsePart && (PartStart ?? "") != "")
			{
				cmd.Parameters.AddWithValue("@part_start", PartStart);
				cmd.Parameters.AddWithValue("@part_end", (PartEnd ?? "") == "" ? PartStart : PartEnd);
				sql += " AND m.part_number >= @part_start AND LEFT(m.part_number, LEN(@part_end)) <= @part_end";
			}
			if (UseSupplier && (Supplier ?? "") != "")
			{
				cmd.Parameters.AddWithValue("@supplier", Supplier);
				sql += " AND m.supplier = @supplier";
			}
			DateTime since;
			if (DateTime.TryParse(QtyOKSince, out since))
			{
				cmd.Parameters.AddWithValue("@since", since);
				sql += " AND (p.qty_ok_date IS NULL OR p.qty_ok_date < @since)";
			}
			if (ValidQtyOnly)
			{
				sql += " AND (EXISTS (SELECT 1 FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock' AND s.qty > 0)"
					+ " OR EXISTS (SELECT 1 FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock'))";
			}
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, sql + " ORDER BY m.part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>
		/// The master parts list of a location (its list window): id, part number, description, class, supplier,
		/// the shop's own quantity there (stock rows and serialized pieces) and its general location; by part number.
		/// </summary>
		public static DataTable ListMasterParts(string dbString, string LocationID)
		{
			return ListMasterParts(dbString, LocationID, null);
		}

		/// <summary>The parts of a family (MParts.family) in the columns of ListMasterParts (the family list window).</summary>
		public static DataTable ListMasterParts_Family(string dbString, string LocationID, string Family)
		{
			return ListMasterParts(dbString, LocationID, Family ?? "");
		}

		private static DataTable ListMasterParts(string dbString, string LocationID, string Family)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			if (Family != null) cmd.Parameters.AddWithValue("@family", Family);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT m.id, m.part_number as [Part Number], isnull(m.descrip,'') as [Description], isnull(m.class,'') as [Class], "
				+ "isnull(m.supplier,'') as [Supplier], "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock') as [Qty], "
				+ "isnull(p.general_location,'') as [Location] "
				+ "FROM MParts m LEFT JOIN MParts_PerLoc p ON p.part_number = m.part_number AND p.loc_id = @loc_id"
				+ (Family != null ? " WHERE m.family = @family" : "") + " ORDER BY m.part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>
		/// The shop's stock rows of a location by their inspection (the list by inspection info): the part's id, part number,
		/// description, lot, P/O, vendor, received, shelf life, condition, qty; by part number.
		/// </summary>
		public static DataTable ListByInspectionInfo(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT m.id, s.part_number as [Part Number], isnull(m.descrip,'') as [Description], isnull(s.lot,'') as [Lot], "
				+ "isnull(s.inspect_po,'') as [P/O], isnull(s.inspect_vendor,'') as [Vendor], s.inspect_date as [Received], isnull(s.shelf_life,'') as [Shelf Life], "
				+ "isnull(s.condition,'') as [Condition], s.qty as [Qty] "
				+ "FROM MParts_Stock s JOIN MParts m ON m.part_number = s.part_number WHERE s.loc_id = @loc_id AND s.cust_id = 'Stock' AND s.qty <> 0 ORDER BY s.part_number, s.id", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>Sets the retail price of every part to its cost plus Markup percent (the manual markup's Do All); returns how many parts.</summary>
		public static int SetRetail_FromMarkup_AllParts(string dbString, double Markup)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@markup", Markup);
			AccessSP.Manual_Query(dbString, "UPDATE MParts SET general_retail = round(general_cost * (1 + @markup / 100), 2)", cmd);
			int n = Convert.ToInt32(AccessSP.Manual_Query_DataSet(dbString, "SELECT COUNT(*) FROM MParts", null).Tables[0].Rows[0][0]);
			cmd.Dispose();
			return n;
		}

		/// <summary>The stock count list of a location without filters (the columns of ListStockAdjustmentList_v2).</summary>
		public static DataTable ListStockAdjustmentList(string dbString, string LocationID)
		{
			return ListStockAdjustmentList_v2(dbString, LocationID, false, false, "", "", false, "", "", false, "", "", false);
		}
	}

	public partial class General_PerLocation
	{
		/// <summary>Sets where in the shop (general location) a part is kept at a location, adding its per-location row when it has none.</summary>
		public static void UpdateGeneralLocation(string dbString, string LocationID, string PartNumber, string GeneralLocation)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@general_location", GeneralLocation ?? "");
			AccessSP.Manual_Query(dbString, "IF EXISTS (SELECT 1 FROM MParts_PerLoc WHERE part_number = @part_number AND loc_id = @loc_id) "
				+ "UPDATE MParts_PerLoc SET general_location = @general_location WHERE part_number = @part_number AND loc_id = @loc_id "
				+ "ELSE INSERT INTO MParts_PerLoc (part_number, loc_id, general_location) VALUES (@part_number, @loc_id, @general_location)", cmd);
			cmd.Dispose();
		}
	}

	public partial class StockInfo
	{
		/// <summary>The parts of a location with stock whose quantity was not marked OK in the last Days days (part number, description, general location, quantity, last OK date).</summary>
		public static DataTable QtyOK_ListPartsNotOKRecently(string dbString, string LocationID, int Days)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@since", DateTime.Today.AddDays(-Days));
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT m.part_number, m.descrip, isnull(p.general_location,'') as general_location, "
				+ "(SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id) as qty, p.qty_ok_date "
				+ "FROM MParts m LEFT JOIN MParts_PerLoc p ON p.part_number = m.part_number AND p.loc_id = @loc_id "
				+ "WHERE EXISTS (SELECT 1 FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.qty <> 0) "
				+ "AND (p.qty_ok_date IS NULL OR p.qty_ok_date < @since) ORDER BY m.part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
