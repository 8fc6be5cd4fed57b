/*
 * Where the quantity of a parts P/O line goes (table PO_Parts_Dest): stock, an owner's stock, a
 * work or repair order, or a counter-sale invoice. Receiving a quantity puts the parts there and
 * counts it as assigned; a destination whose whole quantity is assigned is processed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Parts
{
	public delegate void AddedToDestination();
	public delegate void AddedWORO(long WO_Overview_ID);
	public delegate void PrintSingleLabel(string PartNumber, string Description, string SerialNumber, string PO, string Lot,
		string Location, string Shelf_Life, string Destination, string Destination_Number,
		string ControlNo_Mandatory, string OptionalInfo, double QtyOnLabel, string Condition);

	/// <summary>The receiving inspection of the parts put in a destination.</summary>
	public struct InspectInfo
	{
		public string Lot, ShelfLife, WarrantyExpires, ApprovedBy, DateReceived, Initials, Invoice, PurchaseOrder, Vendor;
	}

	/// <summary>What is received into a destination: the part, its prices and its inspection.</summary>
	public struct DestinationInfo
	{
		public string PartNumber, PartDescription, LocationID, CompanyName, PONumber, PartLocation, SerialNumber, Condition, ControlNo, OptionalInfo;
		public string CurrencyName, Default_CurrencyName, DateOrdered;
		public long ID_PO_Overview, ID_PO_Parts;
		public bool IsIndivInspection, PrintLabels, IsSerialized;
		public double Cost, RetailPrice, Shipping_Ea, QtyPerLabel;
		public InspectInfo inspectInfo;
	}

	public class ClearDestinationInfo
	{
		/// <summary>Empty strings and zeros throughout.</summary>
		public static void Clear(ref DestinationInfo d)
		{
			d = new DestinationInfo();
			d.PartNumber = d.PartDescription = d.LocationID = d.CompanyName = d.PONumber = d.PartLocation = d.SerialNumber = "";
			d.Condition = d.ControlNo = d.OptionalInfo = d.CurrencyName = d.Default_CurrencyName = d.DateOrdered = "";
			d.inspectInfo.Lot = d.inspectInfo.ShelfLife = d.inspectInfo.WarrantyExpires = d.inspectInfo.ApprovedBy = d.inspectInfo.DateReceived = "";
			d.inspectInfo.Initials = d.inspectInfo.Invoice = d.inspectInfo.PurchaseOrder = d.inspectInfo.Vendor = "";
		}
	}

	public partial class Destinations : EBisGeneral_Record
	{
		public event AddedToDestination Added_ToDestination;
		public event AddedWORO Added_WORO;
		public event PrintSingleLabel Print_SingleLabel;

		public Destinations(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "PO_Parts_Dest";
		}

		public void Load(long ID)
		{
			LoadByID("PO_Parts_Dest", ID);
		}

		public string Destination_Type { get { return String_Read("dest"); } }
		public string Destination_Number { get { return String_Read("dest_num"); } }
		public int Destination_ItemNumber { get { return (int)Long_Read("dest_item"); } }
		public double Qty { get { return Double_Read("qty"); } }
		public double Qty_Assigned { get { return Double_Read("qty_assign"); } }
		public string FullDestinationInfo { get { return Parts.MakeFullDestinationWording(Destination_Type, Destination_Number, Destination_ItemNumber); } }

		/// <summary>The destinations of a P/O line still waiting for parts: id, Qty, Processed, Destination, Number, Item, and an empty last column.</summary>
		public static DataTable List_UnprocessedDestinationsForPart(string dbString, long ID_PO_Parts)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Parts);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, qty as Qty, qty_assign as Processed, dest as Destination, dest_num as Number, dest_item as Item, '' as x " +
				"FROM PO_Parts_Dest WHERE fid = @fid AND processed = 0 ORDER BY id", cmd).Tables[0];
		}

		/// <summary>
		/// Puts Qty of the part into the loaded destination (stock rows, the work order's item, the
		/// invoice's parts), counts it as assigned and marks the destination processed once its
		/// quantity is all in.
		/// </summary>
		public void AddtoDestination(DestinationInfo info, double Qty)
		{
			string type = Destination_Type;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", info.PartNumber ?? "");
			cmd.Parameters.AddWithValue("@descrip", info.PartDescription ?? "");
			cmd.Parameters.AddWithValue("@loc_id", info.LocationID ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@cost", info.Cost + info.Shipping_Ea);
			cmd.Parameters.AddWithValue("@retail", info.RetailPrice);
			cmd.Parameters.AddWithValue("@condition", info.Condition ?? "");
			cmd.Parameters.AddWithValue("@vendor", info.inspectInfo.Vendor ?? "");
			cmd.Parameters.AddWithValue("@po", info.PONumber ?? "");
			cmd.Parameters.AddWithValue("@invoice", info.inspectInfo.Invoice ?? "");
			cmd.Parameters.AddWithValue("@location", info.PartLocation ?? "");
			cmd.Parameters.AddWithValue("@shelf_life", info.inspectInfo.ShelfLife ?? "");
			cmd.Parameters.AddWithValue("@lot", info.inspectInfo.Lot ?? "");
			cmd.Parameters.AddWithValue("@serial", info.SerialNumber ?? "");
			cmd.Parameters.AddWithValue("@dest_num", Destination_Number);
			long WO_ID = 0;

			if (type == "Stock" || type == "Stock (Owner)")
			{
				cmd.Parameters.AddWithValue("@cust_id", type == "Stock" ? "Stock" : Destination_Number);
				if (info.IsSerialized)
					AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO MParts_Serial (part_number, loc_id, cust_id, serial, cost, condition, price) " +
						"VALUES (@part_number, @loc_id, @cust_id, @serial, @cost, @condition, @retail)", cmd);
				long stockID = 0;
				if (!info.IsSerialized && !info.IsIndivInspection)
					stockID = AccessSP.Manual_Query_Int64(Get_ConnectionString, "SELECT TOP 1 id FROM MParts_Stock WHERE part_number = @part_number AND loc_id = @loc_id AND cust_id = @cust_id ORDER BY id", cmd);
				if (stockID != 0)
				{
					cmd.Parameters.AddWithValue("@id", stockID);
					AccessSP.Manual_Query(Get_ConnectionString, "UPDATE MParts_Stock SET qty = qty + @qty, cost = @cost, inspect_date = getdate(), inspect_vendor = @vendor, inspect_po = @po WHERE id = @id", cmd);
				}
				else if (!info.IsSerialized)
					AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost, retail, condition, inspect_date, inspect_vendor, inspect_po, location, shelf_life, lot) " +
						"VALUES (@part_number, @loc_id, @cust_id, @qty, @cost, @retail, @condition, getdate(), @vendor, @po, @location, @shelf_life, @lot)", cmd);
				EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, info.IsSerialized ? "mparts_serial" : "mparts_stock", info.IsSerialized ? info.SerialNumber : stockID.ToString(), info.PartNumber, Qty.ToString(), (info.Cost + info.Shipping_Ea).ToString(), "", "", 1, info.LocationID, info.CompanyName, false);
			}
			else if (type == "Work Order" || type == "Repair Order")
			{
				WO_ID = EBisLib.Records.WO.Overview.GetID_FromNumber(Get_ConnectionString, info.LocationID, info.CompanyName, Destination_Number, type == "Repair Order");
				long estimateID = WO_ID == 0 ? 0 : EBisLib.Records.WO.Estimate.GotoItem_GetEstimate_ID(Get_ConnectionString, WO_ID, Destination_ItemNumber);
				if (estimateID == 0)
					throw new ApplicationException("The " + type + " item '" + FullDestinationInfo + "' does not exist.");
				cmd.Parameters.AddWithValue("@fid", estimateID);
				// the item's line still needing the part (the one the check-in found) is issued what comes in, at the price chosen at
				// check-in (after the line's discount, as the W/O screen writes it) and costing the average over its used quantity;
				// otherwise the part is added to the item, issued
				long orderedID = EBisLib.Records.WO.Parts.GetID_QtyNeededRecord_ForAdd(Get_ConnectionString, estimateID, info.PartNumber);
				cmd.Parameters.AddWithValue("@id", orderedID);
				if (orderedID != 0)
					AccessSP.Manual_Query(Get_ConnectionString, "UPDATE WO_Parts SET qty_used = qty_used + @qty, cost = (isnull(cost, 0) * qty_used + @cost * @qty) / (qty_used + @qty), " +
						"retail_price = @retail, retail_price_afterdiscount = CASE WHEN discount_use = 1 THEN round(@retail * (1 - discount), 2) ELSE @retail END, condition = @condition, inspect_vendor = @vendor, inspect_po = @po, inspect_invoice = @invoice, " +
						"new_sn = CASE WHEN isnull(new_sn, '') = '' THEN @serial WHEN @serial = '' THEN new_sn ELSE new_sn + ', ' + @serial END, pull_po_number = @po, pull_po_qty = isnull(pull_po_qty, 0) + @qty, request_status = CASE WHEN qty_used + @qty >= qty_needed THEN 'Issued' ELSE 'Ordered' END WHERE id = @id", cmd);
				else
				{
					// taxable as the order's parts are, as a part added on the W/O screen
					cmd.Parameters.AddWithValue("@taxable", AccessSP.Manual_Query_Int64(Get_ConnectionString, "SELECT count(*) FROM WO_Overview o JOIN WO_Estimate e ON e.fid = o.id WHERE e.id = @fid AND o.tax_parts = 1", cmd) > 0);
					AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, cost, retail_price, retail_price_afterdiscount, condition, inspect_vendor, inspect_po, inspect_invoice, new_sn, pull_po_number, pull_po_qty, taxable, request_status) " +
					"VALUES (@fid, @part_number, @descrip, @qty, @qty, @cost, @retail, @retail, @condition, @vendor, @po, @invoice, @serial, @po, @qty, @taxable, 'Issued')", cmd);
				}
			}
			else if (type == "OTC Invoice")
			{
				long otcID = EBisLib.Records.OTC.OTC_Overview.GetMainID_FromOTCNumber(Get_ConnectionString, Destination_Number, info.LocationID, info.CompanyName, true, false);
				if (otcID == 0)
					throw new ApplicationException("The OTC Invoice number '" + Destination_Number + "' does not exist.");
				cmd.Parameters.AddWithValue("@fid", otcID);
				// the invoice's line waiting for the part ships what comes in at the price chosen at check-in, each serial kept (a new
				// line, taxable as the customer is, when none waits); it never goes into stock, so it is kept as the line's quantity
				// from P/Os (po_qty), which processing takes from no stock
				long lineID = AccessSP.Manual_Query_Int64(Get_ConnectionString, "SELECT TOP 1 id FROM OTC_Parts WHERE fid = @fid AND part_number = @part_number AND kit_part_is = 0 AND qty_ship < qty_need ORDER BY id", cmd);
				cmd.Parameters.AddWithValue("@id", lineID);
				if (lineID != 0)
					AccessSP.Manual_Query(Get_ConnectionString, "UPDATE OTC_Parts SET qty_ship = qty_ship + @qty, po_qty = po_qty + @qty, cost_ea = @cost, your_price = @retail, inspect_vendor = @vendor, inspect_po = @po, po_num = @po, " +
						"lot = @lot, serial = CASE WHEN isnull(serial, '') = '' THEN @serial WHEN @serial = '' THEN serial ELSE serial + ', ' + @serial END, condition = @condition WHERE id = @id", cmd);
				else
					AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO OTC_Parts (fid, part_number, descrip, qty_need, qty_ship, po_qty, cost_ea, your_price, general_retail, inspect_vendor, inspect_po, po_num, lot, serial, condition, taxable) " +
						"VALUES (@fid, @part_number, @descrip, @qty, @qty, @qty, @cost, @retail, @retail, @vendor, @po, @po, @lot, @serial, @condition, " +
						"isnull((SELECT TOP 1 c.taxable FROM OTC_Overview o, Customers_OTCInfo i, Customers c WHERE o.id = @fid AND i.cust_id = o.cust_id AND c.id = i.fid),0))", cmd);
			}
			else
				throw new ApplicationException("The destination '" + type + "' is not one parts can be received into.");

			SqlCommand d = new SqlCommand();
			d.Parameters.AddWithValue("@id", PrimaryKey);
			d.Parameters.AddWithValue("@qty", Qty);
			AccessSP.Manual_Query(Get_ConnectionString, "UPDATE PO_Parts_Dest SET qty_assign = qty_assign + @qty WHERE id = @id; UPDATE PO_Parts_Dest SET processed = 1 WHERE id = @id AND qty_assign >= qty", d);
			// the receipt, for the receiving history
			cmd.Parameters.AddWithValue("@fid_po", info.ID_PO_Overview);
			cmd.Parameters.AddWithValue("@dest", type ?? "");
			cmd.Parameters.AddWithValue("@dest_item", Destination_ItemNumber);
			cmd.Parameters.AddWithValue("@username", strUserName);
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO PO_Received (fid_po, is_service, part_number, descrip, qty, cost, dest, dest_num, dest_item, new_sn, username, date_log) " +
				"VALUES (@fid_po, 0, @part_number, @descrip, @qty, @cost, @dest, @dest_num, @dest_item, @serial, @username, getdate())", cmd);
			Load(PrimaryKey);

			if (Added_ToDestination != null) Added_ToDestination();
			if (WO_ID != 0 && Added_WORO != null) Added_WORO(WO_ID);
			if (info.PrintLabels && Print_SingleLabel != null)
				Print_SingleLabel(info.PartNumber, info.PartDescription, info.SerialNumber, info.PONumber, info.inspectInfo.Lot, info.PartLocation,
					info.inspectInfo.ShelfLife, type, Destination_Number, info.ControlNo, info.OptionalInfo, info.QtyPerLabel > 0 ? info.QtyPerLabel : Qty, info.Condition);
		}
	}
}
