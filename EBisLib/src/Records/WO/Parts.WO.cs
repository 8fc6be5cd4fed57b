/*
 * One part on a work order item (WO_Parts, fid = the item's WO_Estimate id): the part from the
 * master parts with its quantities needed and used, its pricing, serial numbers and receiving
 * inspection, and the stock it was taken from.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Parts : EBisGeneral_Record
	{
		public new event LoadedRecord Loaded_Record;
		public event UpdatedRecord Updated_Record;
		public event InsertedRecord Inserted_Record;
		public event DeletedRecord Deleted_Record;

		public Parts(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Parts";
		}

		public void Load(long ID)
		{
			LoadByID("WO_Parts", ID);
			if (Loaded_Record != null) Loaded_Record();
		}

		/// <summary>
		/// Adds the part to the item with its master parts description, cost and retail (a parts kit as a kit line: its
		/// description, its parts' cost, its kit price or its parts' retail; a part not in the master parts keeps what was
		/// typed), its bin at the order's location, taxable as the order's parts are, and loads it. Returns the new id.
		/// </summary>
		public long AddNew(long WO_Estimate_ID, string PartNumber, string Description, double QtyNeeded)
		{
			string db = Get_ConnectionString;
			DataTable mp = WOData.Table(db, "SELECT TOP 1 descrip, general_cost, general_retail, 0 as is_kit, 0 as kit_price_use FROM MParts WHERE part_number = @pn", "@pn", PartNumber);
			if (mp.Rows.Count == 0)
				mp = WOData.Table(db, "SELECT TOP 1 o.descrip, isnull((SELECT sum(i.qty * m.general_cost) FROM Kits_Parts_Indiv i JOIN MParts m ON m.part_number = i.part_number WHERE i.fid = o.id),0) as general_cost, " +
					"CASE WHEN o.kit_price_use = 1 THEN o.kit_price ELSE isnull((SELECT sum(i.qty * m.general_retail) FROM Kits_Parts_Indiv i JOIN MParts m ON m.part_number = i.part_number WHERE i.fid = o.id),0) END as general_retail, " +
					"1 as is_kit, o.kit_price_use FROM Kits_Parts_Overview o WHERE o.kit_name = @pn", "@pn", PartNumber);
			string descrip = mp.Rows.Count > 0 && mp.Rows[0]["descrip"].ToString() != "" ? mp.Rows[0]["descrip"].ToString() : (Description ?? "");
			double cost = mp.Rows.Count > 0 ? Convert.ToDouble(mp.Rows[0]["general_cost"]) : 0;
			double retail = mp.Rows.Count > 0 ? Convert.ToDouble(mp.Rows[0]["general_retail"]) : 0;
			bool taxable = WOData.Long(db, "SELECT count(*) FROM WO_Overview o JOIN WO_Estimate e ON e.fid = o.id WHERE e.id = @e AND o.tax_parts = 1", "@e", WO_Estimate_ID) > 0;
			string bin = WOData.Str(db, "SELECT TOP 1 isnull(l.general_location,'') FROM MParts_PerLoc l JOIN WO_Overview o ON o.loc_id = l.loc_id JOIN WO_Estimate e ON e.fid = o.id " +
				"WHERE e.id = @e AND l.part_number = @pn", "@e", WO_Estimate_ID, "@pn", PartNumber);
			long id = WOData.Insert(db,
				"INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, cost, retail_price, retail_price_afterdiscount, original_cost, original_retail, taxable, kit_ov_is, kit_ov_price_use, request_status, part_location, added_by, added_by_date, last_modified, last_user) " +
				"VALUES (@fid, @pn, @descrip, @qty, 0, @cost, @retail, @retail, @cost, @retail, @tax, @kit, @kit_price, 'Requested', @bin, @user, getdate(), getdate(), @user)",
				"@fid", WO_Estimate_ID, "@pn", PartNumber, "@descrip", descrip, "@qty", QtyNeeded, "@cost", cost, "@retail", retail, "@tax", taxable,
				"@kit", mp.Rows.Count > 0 && Convert.ToInt32(mp.Rows[0]["is_kit"]) == 1, "@kit_price", mp.Rows.Count > 0 && Convert.ToBoolean(mp.Rows[0]["kit_price_use"]), "@bin", bin, "@user", strUserName);
			Load(id);
			if (Inserted_Record != null) Inserted_Record(id);
			return id;
		}

		/// <summary>
		/// Puts the parts of the loaded kit line's parts kit on its item as the kit's parts (kit_part_is, kit_part_ov_id the
		/// line): each with its master parts description, cost and retail, the line's quantity times the kit's, taxable as the
		/// line, each with its bin at the order's location; a line whose parts are on the item already gets none. Returns how many were put on.
		/// </summary>
		public int ExpandKit()
		{
			if (!IsKit)
				return 0;
			return (int)WOData.Long(Get_ConnectionString,
				"INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, cost, retail_price, retail_price_afterdiscount, original_cost, original_retail, taxable, kit_part_is, kit_part_ov_id, kit_part_qty_need, request_status, part_location, added_by, added_by_date, last_modified, last_user) " +
				"SELECT @fid, i.part_number, isnull(m.descrip,''), i.qty * @qty, 0, isnull(m.general_cost,0), isnull(m.general_retail,0), isnull(m.general_retail,0), isnull(m.general_cost,0), isnull(m.general_retail,0), @tax, 1, @kit, i.qty, 'Requested', " +
				"isnull((SELECT TOP 1 l.general_location FROM MParts_PerLoc l JOIN WO_Overview wo ON wo.loc_id = l.loc_id JOIN WO_Estimate e ON e.fid = wo.id WHERE e.id = @fid AND l.part_number = i.part_number),''), @user, getdate(), getdate(), @user " +
				"FROM Kits_Parts_Indiv i JOIN Kits_Parts_Overview o ON o.id = i.fid LEFT JOIN MParts m ON m.part_number = i.part_number " +
				"WHERE o.kit_name = @pn AND NOT EXISTS (SELECT id FROM WO_Parts WHERE kit_part_ov_id = @kit) ORDER BY i.part_number; SELECT @@ROWCOUNT",
				"@fid", WO_Estimate_ID, "@qty", QtyNeeded, "@tax", Taxable, "@kit", PrimaryKey, "@pn", PartNumber, "@user", strUserName);
		}

		public new void SaveInfo()
		{
			if (dt.Rows.Count == 0 || dt.Rows[0].RowState != DataRowState.Modified)
				return;
			dt.Rows[0]["retail_price_afterdiscount"] = RetailPrice_AfterDiscount;
			dt.Rows[0]["last_modified"] = DateTime.Now;
			dt.Rows[0]["last_user"] = strUserName;
			base.SaveInfo();
			if (Updated_Record != null) Updated_Record(PrimaryKey);
		}

		public void Delete()
		{
			long id = PrimaryKey;
			Actual_Delete();
			if (Deleted_Record != null) Deleted_Record(id);
		}

		#region Stock
		/// <summary>
		/// The quantity of the part in stock at the location (a serialized piece, MParts_Serial, is one) that belongs to the
		/// shop, to CustomerName or to the aircraft RegNumber (an owner's stock is kept under its registration).
		/// </summary>
		public static double QtyInStock(string dbString, string LocationID, string PartNumber, string CustomerName = "", string RegNumber = "")
		{
			return WOData.Dbl(dbString, "SELECT (SELECT isnull(sum(qty),0) FROM MParts_Stock WHERE part_number = @pn AND loc_id = @loc AND " + OwnStock + ") + " +
				"(SELECT count(*) FROM MParts_Serial WHERE part_number = @pn AND loc_id = @loc AND " + OwnStock + ")", "@pn", PartNumber, "@loc", LocationID, "@cust", CustomerName ?? "", "@reg", RegNumber ?? "");
		}

		const string OwnStock = "(isnull(cust_id,'') IN ('', 'Stock') OR cust_id = @cust OR cust_id = @reg)";

		/// <summary>
		/// Takes Qty of the part out of the location's stock of the shop, CustomerName and RegNumber (oldest stock rows first)
		/// and adds it to the quantity used at the stock rows' cost (the part's cost is what its used quantity cost), an owner's
		/// stock taken kept as the part's StockCustomer; returns false, taking nothing, when the stock holds less.
		/// </summary>
		public bool DeductFromStock(string LocationID, double Qty, string CustomerName = "", string RegNumber = "")
		{
			string db = Get_ConnectionString;
			if (Qty <= 0 || QtyInStock(db, LocationID, PartNumber, CustomerName, RegNumber) < Qty)
				return false;
			double left = Qty;
			double taken = 0;
			DataTable rows = WOData.Table(db, "SELECT id, qty, cost, isnull(cust_id,'') as cust_id FROM MParts_Stock WHERE part_number = @pn AND loc_id = @loc AND qty > 0 AND " + OwnStock + " ORDER BY id", "@pn", PartNumber, "@loc", LocationID, "@cust", CustomerName ?? "", "@reg", RegNumber ?? "");
			foreach (DataRow r in rows.Rows)
			{
				double take = Math.Min(left, Convert.ToDouble(r["qty"]));
				WOData.Exec(db, "UPDATE MParts_Stock SET qty = qty - @take WHERE id = @id", "@take", take, "@id", Convert.ToInt64(r["id"]));
				EBisLib.Security.Security_Base.LogToIntegrationTable(db, "mparts_stock", r["id"].ToString(), PartNumber, r["qty"].ToString(), (Convert.ToDouble(r["qty"]) - take).ToString(), "0", "0", 3, LocationID, "", false);
				left -= take;
				taken += take * Convert.ToDouble(r["cost"]);
				if (r["cust_id"].ToString() != "" && r["cust_id"].ToString() != "Stock") StockCustomer = r["cust_id"].ToString();
				if (left <= 0) break;
			}
			Cost = (Cost * QtyUsed + taken) / (QtyUsed + Qty);
			QtyUsed = QtyUsed + Qty;
			dt.Rows[0]["from_stock"] = true;
			// the issued quantity waits to be pulled from stock and given to a technician (Assign Parts to Technician)
			dt.Rows[0]["pull_stock_qty"] = Convert.ToDouble(dt.Rows[0]["pull_stock_qty"]) + Qty;
			SaveInfo();
			return true;
		}

		/// <summary>
		/// The serialized piece SerialID (MParts_Serial), taken from stock for one more of the part: the part's cost and its
		/// stock price (original_retail) become what its used pieces cost and were priced at, and it keeps the piece's condition.
		/// </summary>
		public void KeepStockPiece(long SerialID)
		{
			DataRow p = WOData.Table(Get_ConnectionString, "SELECT cost, price, isnull(condition,'') as condition FROM MParts_Serial WHERE id = @id", "@id", SerialID).Rows[0];
			Cost = (Cost * QtyUsed + Convert.ToDouble(p["cost"])) / (QtyUsed + 1);
			dt.Rows[0]["original_retail"] = (Double_Read("original_retail") * QtyUsed + Convert.ToDouble(p["price"])) / (QtyUsed + 1);
			Condition = p["condition"].ToString();
			dt.Rows[0]["from_stock"] = true;
		}

		/// <summary>
		/// The part lines of an item (WO_Estimate_ID) or the one line (WO_Parts_ID) whose parts were taken (qty_used): part_number,
		/// qty_used, cost, retail_price, new_sn (the serial numbers taken), class (the master part's), stock_cust_id (the owner whose stock they were taken from, else 'Stock'),
		/// condition, stock_price (the stock price of the pieces taken from stock, else the retail price), qty_counted (what was taken from stock and
		/// so counted in the part's usage: none on a line no stock was taken for, e.g. one a P/O brought the parts to, less what P/Os brought and is still to pull).
		/// </summary>
		public static DataTable ListUsed(string dbString, long WO_Estimate_ID, long WO_Parts_ID)
		{
			return WOData.Table(dbString, "SELECT p.part_number, p.qty_used, p.cost, p.retail_price, isnull(p.new_sn,'') as new_sn, isnull(p.condition,'') as condition, " +
				"CASE WHEN p.from_stock = 1 THEN p.original_retail ELSE p.retail_price END as stock_price, isnull(m.class,'') as class, isnull(p.stock_cust_id,'Stock') as stock_cust_id, " +
				"CASE WHEN p.from_stock = 1 THEN p.qty_used - p.pull_po_qty ELSE 0 END as qty_counted FROM WO_Parts p LEFT JOIN MParts m ON m.part_number = p.part_number " +
				"WHERE (p.fid = @fid OR p.id = @id) AND p.qty_used > 0 ORDER BY p.id", "@fid", WO_Estimate_ID, "@id", WO_Parts_ID);
		}

		/// <summary>
		/// Puts what those lines took back into the location's stock they were taken from (the shop's or the owner's): a serialized
		/// part's pieces by their serial numbers at the line's cost, condition and stock price, any other part's quantity at the line's cost (into
		/// the shop's row, whose cost stays, when the location's parts are not individually inspected); the part's usage falls by what the line counted in it,
		/// no more than the order (TypeInfo names it) counted of the part.
		/// </summary>
		public static void ReaddToStock(string dbString, string LocationID, long WO_Estimate_ID, long WO_Parts_ID, string UserName, string TypeInfo)
		{
			foreach (DataRow r in ListUsed(dbString, WO_Estimate_ID, WO_Parts_ID).Rows)
			{
				double counted = Math.Min(Convert.ToDouble(r["qty_counted"]), WOData.Dbl(dbString, "SELECT isnull(SUM(qty),0) FROM MParts_Usage WHERE loc_id = @loc AND part_number = @pn AND type_info = @type",
					"@loc", LocationID ?? "", "@pn", r["part_number"].ToString(), "@type", TypeInfo ?? ""));
				if (counted > 0)
					EBisLib.Records.MasterParts.Usage.AddUsage(dbString, LocationID, r["part_number"].ToString(), -counted, UserName, TypeInfo);
				if (r["class"].ToString() == "Serialized")
				{
					foreach (string sn in r["new_sn"].ToString().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
						EBisLib.Records.MasterParts.Stock_SN.AddSerial(dbString, LocationID, r["part_number"].ToString(), sn, r["condition"].ToString(), Convert.ToDouble(r["cost"]), Convert.ToDouble(r["stock_price"]), r["stock_cust_id"].ToString());
				}
				else
					EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(dbString, LocationID, r["part_number"].ToString(), Convert.ToDouble(r["qty_used"]), Convert.ToDouble(r["cost"]), r["stock_cust_id"].ToString(), true);
			}
		}
		#endregion

		#region Pulling
		/// <summary>The part was pulled from its purchase order and given to GivenTo: the pull is cleared and who got it kept.</summary>
		public static void PullInfo_Clear_PO(string dbString, long WO_Parts_ID, string UserName, string GivenTo)
		{
			WOData.Exec(dbString, "UPDATE WO_Parts SET pull_po_qty = 0, pull_po_number = '', pull_given_to = @to, pull_given_by = @by, pull_given_date = getdate() WHERE id = @id",
				"@to", GivenTo, "@by", UserName, "@id", WO_Parts_ID);
		}

		/// <summary>The part was pulled from stock and given to GivenTo: the pull is cleared and who got it kept.</summary>
		public static void PullInfo_Clear_Stock(string dbString, long WO_Parts_ID, string UserName, string GivenTo)
		{
			WOData.Exec(dbString, "UPDATE WO_Parts SET pull_stock_qty = 0, pull_stock_number = '', pull_given_to = @to, pull_given_by = @by, pull_given_date = getdate() WHERE id = @id",
				"@to", GivenTo, "@by", UserName, "@id", WO_Parts_ID);
		}

		/// <summary>
		/// What waits to be pulled for the open orders of the location, in the screen's column order: id, work_order,
		/// info, item_num, discrep, part_number, descrip, pull_type ("Stock", "P/O Part" or "OSR"), pull_from, qty,
		/// serial, lot, and the tick (selected).
		/// </summary>
		public static DataTable List_PartsToPull_AllWOs(string dbString, string LocationID)
		{
			string open = "FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid WHERE o.loc_id = @loc AND isnull(o.status_type,'Open') = 'Open' ";
			return WOData.Table(dbString,
				"SELECT p.id, o.work_order, isnull(o.nnumber,'') as info, e.item_num, e.discrep, p.part_number, p.descrip, 'Stock' as pull_type, p.part_location as pull_from, p.pull_stock_qty as qty, p.new_sn as serial, p.inspect_lot as lot, CAST(0 AS bit) as selected " +
				open + "AND p.pull_stock_qty > 0 " +
				"UNION ALL SELECT p.id, o.work_order, isnull(o.nnumber,''), e.item_num, e.discrep, p.part_number, p.descrip, 'P/O Part', p.pull_po_number, p.pull_po_qty, p.new_sn, p.inspect_lot, CAST(0 AS bit) " +
				open + "AND p.pull_po_qty > 0 " +
				// the outside repairs back from the vendor: their service P/O line (P/O number, vendor, W/O item, part and old serial) is checked in
				"UNION ALL SELECT r.id, o.work_order, isnull(o.nnumber,''), e.item_num, e.discrep, r.part_number, r.descrip, 'OSR', r.po_num, 1, r.new_sn, '', CAST(0 AS bit) " +
				"FROM WO_OutsideRepair r JOIN WO_Estimate e ON e.id = r.fid JOIN WO_Overview o ON o.id = e.fid WHERE o.loc_id = @loc AND isnull(o.status_type,'Open') = 'Open' AND r.pull_given_date IS NULL " +
				"AND EXISTS (SELECT 1 FROM PO_Service s JOIN PO_Overview v ON v.id = s.fid WHERE s.is_proc = 1 AND v.is_service = 1 AND v.loc_id = o.loc_id AND v.po = r.po_num AND v.vendor = r.vendor " +
				"AND s.work_order = o.work_order AND s.item_num = e.item_num AND s.part_number = r.part_number AND s.old_sn = r.old_sn) ORDER BY 2, 4", "@loc", LocationID);
		}
		#endregion

		#region Lists
		/// <summary>The ids of the item's parts in the order they were added.</summary>
		public static DataTable ListIDsForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id FROM WO_Parts WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
		}

		/// <summary>The parts of every item of the order as the order screen lists them.</summary>
		public static DataTable ListForWO(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT p.id, e.item_num, p.part_number, p.descrip, p.qty_needed, p.qty_used, p.retail_price_afterdiscount as price_each, p.request_status " +
				"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid WHERE e.fid = @wo ORDER BY e.item_num, p.id", "@wo", WO_ID);
		}

		/// <summary>The master parts (part_number, descrip) a part is picked from.</summary>
		public static DataTable ListMasterParts(string dbString)
		{
			return WOData.Table(dbString, "SELECT part_number, descrip FROM MParts ORDER BY part_number");
		}

		/// <summary>
		/// What the master parts hold of the part (no row when it is not in them): manuf_number, general_retail,
		/// core_charge, superseded_by, alternates, descrip, general_cost, and general_location at the location.
		/// </summary>
		public static DataTable MasterPartInfo(string dbString, string LocationID, string PartNumber)
		{
			return WOData.Table(dbString,
				"SELECT TOP 1 m.manuf_number, m.general_retail, m.core_charge, m.superseded_by, m.alternates, m.descrip, m.general_cost, " +
				"isnull((SELECT TOP 1 general_location FROM MParts_PerLoc WHERE part_number = m.part_number AND loc_id = @loc),'') as general_location " +
				"FROM MParts m WHERE m.part_number = @pn", "@pn", PartNumber, "@loc", LocationID);
		}

		public static void UpdateMasterPartDescription(string dbString, string PartNumber, string Description)
		{
			WOData.Exec(dbString, "UPDATE MParts SET descrip = @d WHERE part_number = @pn", "@d", Description, "@pn", PartNumber);
		}

		/// <summary>The part's lines of open purchase orders at the location with a quantity still to come: po, vendor, qty (ordered less received), date.</summary>
		public static DataTable ListOpenPOsForPart(string dbString, string LocationID, string PartNumber)
		{
			string received = "isnull((SELECT sum(d.qty_assign) FROM PO_Parts_Dest d WHERE d.fid = p.id),0)";
			return WOData.Table(dbString,
				"SELECT o.po, o.vendor, p.qty - " + received + " as qty, o.date_ordered FROM PO_Parts p JOIN PO_Overview o ON o.id = p.fid WHERE p.part_number = @pn AND o.loc_id = @loc AND isnull(o.status,'') NOT IN ('Completed', 'Received', 'Void') AND p.qty > " + received + " ORDER BY o.id",
				"@pn", PartNumber, "@loc", LocationID);
		}
		#endregion

		#region Fields
		public long WO_Estimate_ID { get { return Long_Read("fid"); } set { Long_Write("fid", value); } }
		public string PartNumber { get { return String_Read("part_number"); } set { String_Write("part_number", value, 50); } }
		public string Description { get { return String_Read("descrip"); } set { String_Write("descrip", value, 3999); } }
		public double QtyNeeded { get { return Double_Read("qty_needed"); } set { Double_Write("qty_needed", value); } }
		public double QtyUsed { get { return Double_Read("qty_used"); } set { Double_Write("qty_used", value); } }
		public double Cost { get { return Double_Read("cost"); } set { Double_Write("cost", value); } }
		public double RetailPrice { get { return Double_Read("retail_price"); } set { Double_Write("retail_price", value); } }
		public bool Discount_Use { get { return Bool_Read("discount_use"); } set { Bool_Write("discount_use", value); } }
		/// <summary>The discount, a fraction of the retail price (the part screen's percent box: 10 % is 0.1).</summary>
		public double Discount { get { return Double_Read("discount"); } set { Double_Write("discount", value); } }
		public double RetailPrice_AfterDiscount { get { return Discount_Use ? Math.Round(RetailPrice * (1 - Discount), 2) : RetailPrice; } }
		/// <summary>The price of what is used (or needed, while nothing is used yet).</summary>
		public double TotalRetail { get { return RetailPrice_AfterDiscount * (QtyUsed != 0 ? QtyUsed : QtyNeeded); } }
		public bool Taxable { get { return Bool_Read("taxable"); } set { Bool_Write("taxable", value); } }
		public double ShipIn { get { return Double_Read("ship_in"); } set { Double_Write("ship_in", value); } }
		public double ShipOut { get { return Double_Read("ship_out"); } set { Double_Write("ship_out", value); } }
		public string Condition { get { return String_Read("condition"); } set { String_Write("condition", value, 50); } }
		public string SerialNumber_New { get { return String_Read("new_sn"); } set { String_Write("new_sn", value, 50); } }
		/// <summary>The owner whose stock the part was taken from (empty: the shop's stock).</summary>
		public string StockCustomer { get { return String_Read("stock_cust_id"); } set { String_Write("stock_cust_id", value, 50); } }
		public string SerialNumber_Old { get { return String_Read("old_sn"); } set { String_Write("old_sn", value, 50); } }
		public string Date_Needed { get { return Date_Read("date_needed"); } set { Date_Write("date_needed", value); } }
		public bool IsLoaner { get { return Bool_Read("is_loaner"); } set { Bool_Write("is_loaner", value); } }
		/// <summary>Requested, Ordered, Received or Issued.</summary>
		public string RequestStatus { get { return String_Read("request_status"); } set { String_Write("request_status", value, 50); } }
		public bool Kit_UseKitPrice { get { return Bool_Read("kit_ov_price_use"); } set { Bool_Write("kit_ov_price_use", value); } }
		public bool IsKit { get { return Bool_Read("kit_ov_is"); } }
		public string Part_Location { get { return String_Read("part_location"); } set { String_Write("part_location", value, 50); } }
		public string Added_By { get { return String_Read("added_by"); } }
		public string Added_Date { get { return Date_Read("added_by_date"); } }
		public bool Warranty_Rejected { get { return Bool_Read("warr_rejected"); } }
		public string Warranty_Notes { get { return String_Read("warr_notes"); } set { String_Write("warr_notes", value); } }
		/// <summary>What was issued from stock and waits to be pulled and given to a technician.</summary>
		public double Pull_StockQty { get { return Double_Read("pull_stock_qty"); } set { Double_Write("pull_stock_qty", value); } }
		public string Pull_Info
		{
			get
			{
				string s = "";
				if (Double_Read("pull_stock_qty") > 0) s = "Pull " + Double_Read("pull_stock_qty") + " from stock " + String_Read("pull_stock_number");
				if (Double_Read("pull_po_qty") > 0) s = CalvaTia.Formatting.Formatting.AddToLine(s, "Pull " + Double_Read("pull_po_qty") + " from P/O " + String_Read("pull_po_number"), "; ");
				return s;
			}
		}
		public string Inspect_Date { get { return Date_Read("inspect_date"); } set { Date_Write("inspect_date", value); } }
		public string Inspect_Vendor { get { return String_Read("inspect_vendor"); } set { String_Write("inspect_vendor", value, 50); } }
		public string Inspect_Invoice { get { return String_Read("inspect_invoice"); } set { String_Write("inspect_invoice", value, 50); } }
		public string Inspect_PO { get { return String_Read("inspect_po"); } set { String_Write("inspect_po", value, 50); } }
		public string Inspect_Lot { get { return String_Read("inspect_lot"); } set { String_Write("inspect_lot", value, 50); } }
		public string Inspect_ShelfLife { get { return String_Read("inspect_shelf_life"); } set { String_Write("inspect_shelf_life", value, 50); } }
		public string Inspect_Initials { get { return String_Read("inspect_initials"); } set { String_Write("inspect_initials", value, 50); } }
		public bool Inspect_Approved { get { return Bool_Read("inspect_approved"); } set { Bool_Write("inspect_approved", value); } }
		#endregion
	}
}
