/*
 * One line of a fuel invoice (Fuel_Invoice_Items): the item it sells (fid_item), its inspection data
 * when it is a part (a serialized part's pieces sold in serial), the fuel it took from stock (Fuel_Invoice_Costs: lot, qty, cost, date), the pre-paid
 * fuel it drew on (Fuel_Prepaid_Log, by the invoice's number and the line's id) and its extra charges (Fuel_Invoice_Items_Taxes).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel.Invoice
{
	public partial class Item : EBisGeneral_Record
	{
		public Item(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Fuel_Invoice_Items";
		}

		public void Load(long ID)
		{
			LoadByID("Fuel_Invoice_Items", ID);
		}

		public string ItemName { get { return String_Read("name"); } set { String_Write("name", value); } }
		public int ID_Item { get { return (int)Long_Read("fid_item"); } set { Long_Write("fid_item", value); } }
		/// <summary>The line's type: 1 fuel, 20 defuel, 10 a master part, any other a service or charge.</summary>
		public int LineType { get { return (int)Long_Read("type"); } }
		public string Lot { get { return String_Read("lot"); } set { String_Write("lot", value); } }
		public string Shelf_Life { get { return String_Read("shelf_life"); } set { String_Write("shelf_life", value); } }
		public string Inspect_Date { get { return String_Read("inspect_date"); } set { String_Write("inspect_date", value); } }
		public string Inspect_WarrantyExpires { get { return String_Read("inspect_warrantyexpires"); } set { String_Write("inspect_warrantyexpires", value); } }
		public string Inspect_Vendor { get { return String_Read("inspect_vendor"); } set { String_Write("inspect_vendor", value); } }
		public string Inspect_Invoice { get { return String_Read("inspect_invoice"); } set { String_Write("inspect_invoice", value); } }
		public string Inspect_PO { get { return String_Read("inspect_po"); } set { String_Write("inspect_po", value); } }
		public string Inspect_Approved { get { return String_Read("inspect_approved"); } set { String_Write("inspect_approved", value); } }
		public string Inspect_Initials { get { return String_Read("inspect_initials"); } set { String_Write("inspect_initials", value); } }

		/// <summary>The user may edit line services invoices and the line's invoice is still open.</summary>
		public bool Security_CanEdit
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@user", strUserName);
				cmd.Parameters.AddWithValue("@fid", Long_Read("fid"));
				return AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT count(*) FROM Users u, Fuel_Invoice f WHERE u.username = @user AND u.fuel_invoice_view = 1 "
					+ "AND f.id = @fid AND f.date_processed IS NULL", cmd) > 0;
			}
		}

		/// <summary>The fuel a line took from stock: id, date_fueled, qty, cost.</summary>
		public static DataTable List_CostsForFuelItem(string dbString, int InvoiceItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", InvoiceItemID);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, date_fueled, qty, cost FROM Fuel_Invoice_Costs WHERE fid = @fid ORDER BY id", cmd).Tables[0];
		}

		/// <summary>
		/// Puts Qty of the item on the invoice (on line ExistingLineID when it is not 0, else a new line at the
		/// item's retail, a fuel line with the location's extra taxes on fuel as its extra charges), takes it from the item's oldest lots, draws fuel on the
		/// aircraft's pre-paid fuel (DrawPrepaid), and keeps the end meter readings; a master part
		/// goes on as a part line (Add_PartItem). Fails when the item is unknown or its stock is short.
		/// </summary>
		public static AddItem_Result Add_FuelItem(string dbString, string LocationID, long InvoiceID, string ItemName, double Qty, long UserID,
			double BeginMeter1, double BeginMeter2, double EndMeter1, double EndMeter2, bool IsDefuel, string Descrip, long ExistingLineID)
		{
			AddItem_Result res = new AddItem_Result();
			try
			{
				FuelItem_Info part = Items.Get_ItemInfo(dbString, ItemName, LocationID, LanraRel.Config.Options.IsIndividualInspection(dbString, LocationID));
				if (part.Type == 10 && part.ItemID != 0 && part.Name == ItemName && ExistingLineID == 0)
					return Add_PartItem(dbString, LocationID, InvoiceID, part, Qty, Fuel_Inventory.UserName(dbString, UserID));
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@name", ItemName ?? "");
				cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
				DataTable it = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id, type, descrip, retail, taxable, unit FROM Fuel_Items WHERE name = @name AND loc_id = @loc", cmd).Tables[0];
				if (it.Rows.Count == 0)
				{
					res.Message = "The item \"" + ItemName + "\" was not found.";
					return res;
				}
				DataRow item = it.Rows[0];
				int itemID = Convert.ToInt32(item["id"]);
				double inStock = Fuel_Inventory.GetQtyAndAverageCost(dbString, itemID)[0];
				if (Qty <= 0 || Qty > inStock)
				{
					res.Message = "Only " + inStock.ToString("n") + " of \"" + ItemName + "\" in stock; " + Qty.ToString("n") + " cannot be added.";
					return res;
				}

				long lineID = ExistingLineID;
				if (lineID > 0)
				{
					cmd = new SqlCommand();
					cmd.Parameters.AddWithValue("@id", lineID);
					cmd.Parameters.AddWithValue("@qty", Qty);
					AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invoice_Items SET qty = qty + @qty WHERE id = @id", cmd);
				}
				else
				{
					cmd = new SqlCommand();
					cmd.Parameters.AddWithValue("@fid", InvoiceID);
					cmd.Parameters.AddWithValue("@fid_item", itemID);
					cmd.Parameters.AddWithValue("@name", ItemName);
					cmd.Parameters.AddWithValue("@descrip", Descrip != "" ? Descrip : item["descrip"].ToString());
					cmd.Parameters.AddWithValue("@type", IsDefuel ? 20 : Convert.ToInt32(item["type"]));
					cmd.Parameters.AddWithValue("@qty", Qty);
					cmd.Parameters.AddWithValue("@unit", item["unit"].ToString());
					cmd.Parameters.AddWithValue("@retail", Convert.ToDouble(item["retail"]));
					cmd.Parameters.AddWithValue("@taxable", Convert.ToBoolean(item["taxable"]));
					lineID = AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Invoice_Items (fid, fid_item, name, descrip, type, qty, unit, retail, taxable) "
						+ "VALUES (@fid, @fid_item, @name, @descrip, @type, @qty, @unit, @retail, @taxable); SELECT SCOPE_IDENTITY()", cmd);
					// a fuel line's extra charges: the location's extra taxes that tax fuel (those always taxed when the item is not taxable)
					cmd.Parameters.AddWithValue("@line", lineID);
					cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
					AccessSP.Manual_Query(dbString, "INSERT INTO Fuel_Invoice_Items_Taxes (fid, name, rate, min_amount, max_amount, use_offretail, pricing_type, when_calc) "
						+ "SELECT @line, name, percentage, min_amount, max_amount, 0, 0, 0 FROM ExtraTaxes WHERE loc_id = @loc AND tax_fuel = 1 AND @type = 1 AND (@taxable = 1 OR always_tax = 1)", cmd);
				}

				// oldest lots first
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@fid", itemID);
				DataTable lots = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, qty, cost FROM Fuel_Invent WHERE fid = @fid AND qty > 0 ORDER BY date_added, id", cmd).Tables[0];
				string invoice = InvoiceID.ToString();
				string user = Fuel_Inventory.UserName(dbString, UserID);
				double left = Qty;
				foreach (DataRow lot in lots.Rows)
				{
					if (left <= 0)
						break;
					double take = Math.Min(left, Convert.ToDouble(lot["qty"]));
					left -= take;
					cmd = new SqlCommand();
					cmd.Parameters.AddWithValue("@id", lot["id"]);
					cmd.Parameters.AddWithValue("@qty", take);
					AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invent SET qty = qty - @qty WHERE id = @id", cmd);
					cmd = new SqlCommand();
					cmd.Parameters.AddWithValue("@fid", lineID);
					cmd.Parameters.AddWithValue("@lot", lot["id"]);
					cmd.Parameters.AddWithValue("@qty", take);
					cmd.Parameters.AddWithValue("@cost", lot["cost"]);
					cmd.Parameters.AddWithValue("@date", DateTime.Now);
					AccessSP.Manual_Query(dbString, "INSERT INTO Fuel_Invoice_Costs (fid, fid_invent, qty, cost, date_fueled) VALUES (@fid, @lot, @qty, @cost, @date)", cmd);
					Fuel_Inventory.Log(dbString, itemID, Convert.ToInt64(lot["id"]), "Invoice", "", "", invoice, -take, Convert.ToDouble(lot["cost"]), 0, 0, user);
				}

				if (!IsDefuel && Convert.ToInt32(item["type"]) == 1)
					DrawPrepaid(dbString, InvoiceID, lineID, Qty);

				if (EndMeter1 != 0 || EndMeter2 != 0)
				{
					cmd = new SqlCommand();
					cmd.Parameters.AddWithValue("@fid", itemID);
					cmd.Parameters.AddWithValue("@m1", EndMeter1);
					cmd.Parameters.AddWithValue("@m2", EndMeter2);
					AccessSP.Manual_Query(dbString, "INSERT INTO Fuel_Meter (fid, meter1_end, meter2_end) VALUES (@fid, @m1, @m2)", cmd);
				}
				res.ItemID = lineID;
				res.Message = "Success";
			}
			catch (Exception ex)
			{
				res.Message = ex.Message;
			}
			return res;
		}

		/// <summary>
		/// Puts Qty of a master part (an item whose name is a part number, procedure Fuel_Items021) on the invoice as a
		/// part line (type 10) at its general retail, taken from the location's stock rows (a serialized part's pieces, kept
		/// on the line by serial), oldest first, and counted in the part's usage. Fails when the stock is short.
		/// </summary>
		private static AddItem_Result Add_PartItem(string dbString, string LocationID, long InvoiceID, FuelItem_Info Part, double Qty, string UserName)
		{
			AddItem_Result res = new AddItem_Result();
			if (Qty <= 0 || Qty > Part.QtyInStock)
			{
				res.Message = "Only " + Part.QtyInStock.ToString("n") + " of \"" + Part.Name + "\" in stock; " + Qty.ToString("n") + " cannot be added.";
				return res;
			}
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", InvoiceID);
			cmd.Parameters.AddWithValue("@fid_item", Part.ItemID);
			cmd.Parameters.AddWithValue("@pn", Part.Name);
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@retail", Part.Retail);
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			res.ItemID = AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Invoice_Items (fid, fid_item, name, descrip, type, qty, unit, retail, taxable) "
				+ "SELECT @fid, @fid_item, @pn, descrip, 10, @qty, unit_measure, @retail, 0 FROM MParts WHERE id = @fid_item; SELECT SCOPE_IDENTITY()", cmd);
			DataTable rows = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, qty FROM MParts_Stock WHERE part_number = @pn AND loc_id = @loc AND (cust_id = 'STOCK' or cust_id = '') AND qty > 0 ORDER BY id", cmd).Tables[0];
			double left = Qty;
			foreach (DataRow r in rows.Rows)
			{
				if (left <= 0)
					break;
				double take = Math.Min(left, Convert.ToDouble(r["qty"]));
				left -= take;
				SqlCommand c = new SqlCommand();
				c.Parameters.AddWithValue("@id", r["id"]);
				c.Parameters.AddWithValue("@qty", take);
				AccessSP.Manual_Query(dbString, "UPDATE MParts_Stock SET qty = qty - @qty WHERE id = @id", c);
			}
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM MParts WHERE id = @fid_item AND class = 'Serialized'", cmd) > 0)
			{
				string serials = "";
				foreach (DataRow r in AccessSP.Manual_Query_DataSet(dbString, "SELECT id, serial FROM MParts_Serial WHERE part_number = @pn AND loc_id = @loc AND (cust_id = 'STOCK' or cust_id = '') ORDER BY id", cmd).Tables[0].Rows)
				{
					if (left <= 0)
						break;
					left--;
					EBisLib.Records.MasterParts.Stock_SN.DeleteSerial(dbString, Convert.ToInt64(r["id"]));
					serials += (serials == "" ? "" : ", ") + r["serial"];
				}
				cmd.Parameters.AddWithValue("@id", res.ItemID);
				cmd.Parameters.AddWithValue("@serial", serials);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invoice_Items SET serial = @serial WHERE id = @id", cmd);
			}
			EBisLib.Records.MasterParts.Usage.AddUsage(dbString, LocationID, Part.Name, Qty, UserName, "Line Services " + AccessSP.Manual_Query_Int(dbString, "SELECT num FROM Fuel_Invoice WHERE id = @fid", cmd));
			res.Message = "Success";
			return res;
		}

		/// <summary>
		/// Takes Qty gallons (gives them back when Qty is below 0) of the pre-paid fuel of the invoice's aircraft for the line: taken oldest
		/// first from what is left and logged with the invoice's number and the line, given back from the line's newest log first; the
		/// invoice's pre-paid credit (prepaid_amount) moves by their value at the pre-paid rate.
		/// </summary>
		private static void DrawPrepaid(string dbString, long InvoiceID, long LineID, double Qty)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@inv", InvoiceID);
			string num = AccessSP.Manual_Query_Int(dbString, "SELECT num FROM Fuel_Invoice WHERE id = @inv", cmd).ToString();
			cmd.Parameters.AddWithValue("@num", num);
			cmd.Parameters.AddWithValue("@line", LineID);
			DataTable paid = AccessSP.Manual_Query_DataSet(dbString, Qty > 0
				? "SELECT p.id, p.qty - p.qty_used as qty, p.rate, 0 as log_id FROM Fuel_Prepaid p, Aircraft a, Fuel_Invoice f WHERE f.id = @inv AND a.nnumber = f.nnumber AND p.fid = a.id AND p.qty - p.qty_used > 0 ORDER BY p.date_paid, p.id"
				: "SELECT p.id, l.qty, p.rate, l.id as log_id FROM Fuel_Prepaid p, Fuel_Prepaid_Log l WHERE l.fid = p.id AND l.fid_line = @line ORDER BY l.id DESC", cmd).Tables[0];
			double left = Math.Abs(Qty);
			foreach (DataRow p in paid.Rows)
			{
				if (left <= 0)
					break;
				double take = Math.Min(left, Convert.ToDouble(p["qty"])) * Math.Sign(Qty);
				left -= Math.Abs(take);
				SqlCommand c = new SqlCommand();
				c.Parameters.AddWithValue("@id", p["id"]);
				c.Parameters.AddWithValue("@log", p["log_id"]);
				c.Parameters.AddWithValue("@qty", take);
				c.Parameters.AddWithValue("@amount", take * Convert.ToDouble(p["rate"]));
				c.Parameters.AddWithValue("@inv", InvoiceID);
				c.Parameters.AddWithValue("@num", num);
				c.Parameters.AddWithValue("@line", LineID);
				c.Parameters.AddWithValue("@date", DateTime.Now);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Prepaid SET qty_used = qty_used + @qty WHERE id = @id", c);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invoice SET prepaid_amount = prepaid_amount + @amount WHERE id = @inv", c);
				AccessSP.Manual_Query(dbString, Qty > 0 ? "INSERT INTO Fuel_Prepaid_Log (fid, date_logged, qty, invoice_num, fid_line) VALUES (@id, @date, @qty, @num, @line)"
					: "UPDATE Fuel_Prepaid_Log SET qty = qty + @qty WHERE id = @log", c);
				AccessSP.Manual_Query(dbString, "DELETE FROM Fuel_Prepaid_Log WHERE id = @log AND qty <= 0", c);
			}
		}

		/// <summary>
		/// Takes the line off its invoice and gives back what it took: a line's fuel to its lots and the pre-paid fuel it drew on,
		/// a part line's quantity to the location's stock (into the shop row, whose cost stays; a serialized part's pieces by their serial numbers) and out of the part's usage.
		/// </summary>
		public static void Remove_Line(string dbString, string LocationID, long LineID, long UserID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", LineID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT i.fid, i.fid_item, i.name, i.type, i.qty, i.retail, isnull(i.serial,'') as serial, f.num, "
				+ "isnull((SELECT TOP 1 m.general_cost FROM MParts m WHERE m.id = i.fid_item),0) as cost FROM Fuel_Invoice_Items i, Fuel_Invoice f WHERE i.id = @id AND f.id = i.fid", cmd).Tables[0];
			if (t.Rows.Count == 0)
				return;
			DataRow l = t.Rows[0];
			string user = Fuel_Inventory.UserName(dbString, UserID);
			string pn = l["name"].ToString();
			double qty = Convert.ToDouble(l["qty"]);
			if (Convert.ToInt32(l["type"]) == 1)
				DrawPrepaid(dbString, Convert.ToInt64(l["fid"]), LineID, -qty);
			else if (Convert.ToInt32(l["type"]) == 10)
			{
				EBisLib.Records.MasterParts.Usage.AddUsage(dbString, LocationID, pn, -qty, user, "Line Services " + l["num"]);
				if (l["serial"].ToString() != "")
				{
					foreach (string sn in l["serial"].ToString().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
						EBisLib.Records.MasterParts.Stock_SN.AddSerial(dbString, LocationID, pn, sn, "", Convert.ToDouble(l["cost"]), Convert.ToDouble(l["retail"]));
				}
				else
					EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(dbString, LocationID, pn, qty, Convert.ToDouble(l["cost"]), "Stock", true);
			}
			foreach (DataRow c in AccessSP.Manual_Query_DataSet(dbString, "SELECT fid_invent, qty, cost FROM Fuel_Invoice_Costs WHERE fid = @id", cmd).Tables[0].Rows)
			{
				SqlCommand u = new SqlCommand();
				u.Parameters.AddWithValue("@lot", c["fid_invent"]);
				u.Parameters.AddWithValue("@qty", c["qty"]);
				AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invent SET qty = qty + @qty WHERE id = @lot", u);
				Fuel_Inventory.Log(dbString, Convert.ToInt64(l["fid_item"]), Convert.ToInt64(c["fid_invent"]), "Invoice", "", "", l["fid"].ToString(), Convert.ToDouble(c["qty"]), Convert.ToDouble(c["cost"]), 0, 0, user);
			}
			AccessSP.Manual_Query(dbString, "DELETE FROM Fuel_Invoice_Costs WHERE fid = @id", cmd);
			AccessSP.Manual_Query(dbString, "DELETE FROM Fuel_Invoice_Items_Taxes WHERE fid = @id", cmd);
			AccessSP.Manual_Query(dbString, "DELETE FROM Fuel_Invoice_Items WHERE id = @id", cmd);
		}
	}
}
