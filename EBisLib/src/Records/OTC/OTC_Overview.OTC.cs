/*
 * What the counter sales screen reads and writes on an OTC invoice or quote: its status, shipping,
 * quote number and restocking fee, making new ones (with the customer's parts discount), turning a quote
 * into an invoice, the customer's max outstanding amount checked at processing, and the totals that
 * processing stores in Customers_Totals_OTC.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class OTC_Overview
	{
		public string DateCreated { get { return Date_Read("date_created"); } set { Date_Write("date_created", value); } }
		public string Status { get { return String_Read("status"); } set { String_Write("status", value); } }
		/// <summary>The number of the quote the invoice was made from.</summary>
		public string QuoteNumber { get { return String_Read("quote_num"); } set { String_Write("quote_num", value); } }
		public double RestockingFee { get { return Double_Read("restock_fee"); } set { Double_Write("restock_fee", value); } }
		public double ShipIn_Cost { get { return Double_Read("ship_in_cost"); } set { Double_Write("ship_in_cost", value); } }
		public double ShipOut_Cost { get { return Double_Read("ship_out_cost"); } set { Double_Write("ship_out_cost", value); } }
		public string ShipTo { get { return String_Read("ship_to"); } set { String_Write("ship_to", value); } }
		public string Ship_OtherAddress { get { return String_Read("ship_other"); } set { String_Write("ship_other", value); } }
		/// <summary>The bill-to and ship-to addresses the invoice, its packing slip and the quote print (SetAddresses keeps them).</summary>
		public string Ship_BillTo { get { return String_Read("ship_billto"); } set { String_Write("ship_billto", value); } }
		public string Ship_ShipTo { get { return String_Read("ship_shipto"); } set { String_Write("ship_shipto", value); } }
		public bool ExportLicenseRequired { get { return Bool_Read("export_license"); } set { Bool_Write("export_license", value); } }
		/// <summary>The online parts store order the invoice was made for (0 for none).</summary>
		public long PartsStore_Order_For_ID { get { return Long_Read("partsstore_order_id"); } }
		public bool PartsStore_HasSentShipmentNotification { get { return Bool_Read("partsstore_sent_ship"); } set { Bool_Write("partsstore_sent_ship", value); } }

		public string CustomerName_Get
		{
			get { return EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(Get_ConnectionString, CustomerID); }
		}

		/// <summary>
		/// Keeps the customer's billing address as the bill-to, and as the ship-to the address ShipTo chooses: the
		/// customer's shipping address, the other address typed (under the customer's name) or the billing address.
		/// </summary>
		public void SetAddresses()
		{
			EBisLib.Records.Customers.Customer c = new EBisLib.Records.Customers.Customer(Get_ConnectionString, "");
			c.Load(CustomerName_Get);
			if (c.DidFindRecord)
			{
				Ship_BillTo = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(c.Name, c.Address, c.Address2, "", c.City, c.State, c.Zip, c.Country, c.Use_country);
				Ship_ShipTo = ShipTo == "Shipping Address" ? CalvaTia.Formatting.Formatting.MakeFullAddressInfo(c.Name, c.Ship_address, c.Ship_address2, "", c.Ship_city, c.Ship_state, c.Ship_zip, c.Ship_country, c.Ship_use_country)
					: ShipTo == "Other" ? c.Name + "\r\n" + Ship_OtherAddress : Ship_BillTo;
			}
			c.DisposeEverything();
		}

		/// <summary>The customer asks to be told of its notes, and has some.</summary>
		public bool CanAskIfViewCustomerNotes
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@cust_id", Long_Read("cust_id"));
				return AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT count(*) FROM Customers c, Customers_OTCInfo i WHERE i.fid = c.id AND i.cust_id = @cust_id "
					+ "AND (c.notify_notes = 1 OR i.notify_notes = 1) AND isnull(CAST(c.notes AS varchar(4000)),'') <> ''", cmd) > 0;
			}
		}

		/// <summary>The numbers of the customer's other invoices waiting for parts ("" when there are none).</summary>
		public string IsThereAnExistingBackOrder()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", Long_Read("cust_id"));
			cmd.Parameters.AddWithValue("@id", PrimaryKey);
			DataTable t = AccessSP.Manual_Query_DataSet(Get_ConnectionString, "SELECT num FROM OTC_Overview WHERE cust_id = @cust_id AND id <> @id AND is_invoice = 1 "
				+ "AND status = 'Waiting For Parts' ORDER BY num", cmd).Tables[0];
			string s = "";
			foreach (DataRow r in t.Rows)
				s += (s == "" ? "" : ", ") + r[0].ToString();
			return s;
		}

		/// <summary>Makes a new open invoice or quote for the customer (its OTC customer id) with the location's next number and usage tax and the customer's OTC parts discount ("% Off"); returns its id.</summary>
		public static long CreateNew(string dbString, string UserName, string LocationID, string CompanyName, string CustomerID, bool IsInvoice)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@is_invoice", IsInvoice);
			int num = AccessSP.Manual_Query_Int(dbString, "SELECT isnull(MAX(num),1000) + 1 FROM OTC_Overview WHERE loc_id = @loc_id AND is_invoice = @is_invoice", cmd);
			OTC_Overview ov = new OTC_Overview(dbString, UserName);
			ov.AddNew();
			ov.FillNewRowDefaults();
			ov.OTCNumber = num.ToString();
			ov.LocationID = LocationID;
			ov.CompanyName = CompanyName;
			ov.CustomerID = CustomerID;
			EBisLib.Records.Customers.Customer_OTC c = new EBisLib.Records.Customers.Customer_OTC(dbString, UserName);
			c.Load(EBisLib.Records.Customers.Customer.GetCustomerID_FromOTC_IDField(dbString, CustomerID));
			ov.Discount_Parts_Use = c.PartsDiscount_Use;
			ov.Discount_Parts = c.PartsDiscount;
			ov.Discount_Parts_IsOverCost = c.PartsDiscount_OverCost;
			c.DisposeEverything();
			ov.IsInvoice = IsInvoice;
			ov.Status = "Open";
			ov.CurrencyOverride = EBisLib.Records.WO.WOData.Str(dbString, "SELECT TOP 1 c.curr FROM Customers c, Customers_OTCInfo o WHERE o.fid = c.id AND o.cust_id = @cust_id", "@cust_id", CustomerID ?? "");
			ov.SoldBy = UserName;
			ov.DateCreated = DateTime.Now.ToString();
			ov.SaveInfo();
			OTC_UsageTax.CreateForInvoice(dbString, ov.PrimaryKey, LocationID);
			return ov.PrimaryKey;
		}

		/// <summary>Makes an invoice of this quote: its customer, shipping, terms and lines; returns the new invoice's id.</summary>
		public long ConvertToInvoice()
		{
			SaveInfo();
			long id = CreateNew(Get_ConnectionString, strUserName, LocationID, CompanyName, CustomerID, true);
			OTC_Overview inv = new OTC_Overview(Get_ConnectionString, strUserName);
			inv.LoadFromID(id);
			inv.QuoteNumber = OTCNumber;
			inv.BuyerContact = BuyerContact;
			inv.PONumber = PONumber;
			inv.ShipMethod = ShipMethod;
			inv.ShipTo = ShipTo;
			inv.Ship_OtherAddress = Ship_OtherAddress;
			inv.ShipIn_Cost = ShipIn_Cost;
			inv.ShipOut_Cost = ShipOut_Cost;
			inv.Terms = Terms;
			inv.Notes = Notes;
			inv.SaveInfo();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@from", PrimaryKey);
			cmd.Parameters.AddWithValue("@to", id);
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO OTC_Parts (fid, part_number, descrip, qty_need, qty_ship, cost_ea, your_price, general_retail, unit_measure, kit_is, kit_part_is, taxable) "
				+ "SELECT @to, part_number, descrip, qty_need, qty_need, cost_ea, your_price, general_retail, unit_measure, kit_is, kit_part_is, taxable FROM OTC_Parts WHERE fid = @from ORDER BY id", cmd);
			return id;
		}

		/// <summary>
		/// The invoices or quotes of the location and company for a list screen: id, num, name (the customer),
		/// date_created, status, total_amount (stored when processed). Status "" lists every status, "Unpaid"
		/// the processed invoices with a balance left; CustomerID "" lists every customer; Newest the last 100.
		/// </summary>
		public static DataTable ListForScreen(string dbString, string LocationID, string CompanyName, bool IsInvoice, string Status, string CustomerID, bool Newest)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_invoice", IsInvoice);
			cmd.Parameters.AddWithValue("@status", Status ?? "");
			cmd.Parameters.AddWithValue("@cust_id", CustomerID ?? "");
			string where = "o.loc_id = @loc_id AND isnull(o.company_name,'') = @company_name AND o.is_invoice = @is_invoice";
			if (Status == "Unpaid")
				where += " AND o.status = 'Processed' AND isnull(t.total_balance,0) > 0";
			else if (!string.IsNullOrEmpty(Status))
				where += " AND o.status = @status";
			if (!string.IsNullOrEmpty(CustomerID))
				where += " AND CAST(o.cust_id AS varchar(20)) = @cust_id";
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT " + (Newest ? "TOP 100 " : "") + "o.id, o.num, "
				+ "isnull((SELECT TOP 1 c.name FROM Customers c, Customers_OTCInfo i WHERE i.fid = c.id AND i.cust_id = o.cust_id),'') as name, "
				+ "o.date_created, isnull(o.status,'') as status, isnull(t.total_amount,0) as total_amount "
				+ "FROM OTC_Overview o LEFT JOIN Customers_Totals_OTC t ON t.otc_id = o.id WHERE " + where + " ORDER BY o.num DESC", cmd).Tables[0];
		}

		/// <summary>Removes this invoice's accounting export records not yet sent (Integ_Trans type otc_overview, field1 its id, as 004 reads them).</summary>
		public void ClearIntegrationLog()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PrimaryKey.ToString());
			AccessSP.Manual_Query(Get_ConnectionString, "DELETE FROM Integ_Trans WHERE processed = 0 AND type = 'otc_overview' AND field1 = @id", cmd);
		}

		/// <summary>Makes a return of this invoice: a new open return invoice for the customer carrying the invoice's lines (cost and price negative) with nothing shipped yet and the invoice's usage tax; returns its id.</summary>
		public long CreateReturn()
		{
			SaveInfo();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			int num = AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT isnull(MAX(num),1000) + 1 FROM OTC_Overview WHERE loc_id = @loc_id AND is_invoice = 1", cmd);
			OTC_Overview r = new OTC_Overview(Get_ConnectionString, strUserName);
			r.AddNew();
			r.FillNewRowDefaults();
			r.OTCNumber = num.ToString();
			r.LocationID = LocationID;
			r.CompanyName = CompanyName;
			r.CustomerID = CustomerID;
			r.IsInvoice = true;
			r.IsReturn = true;
			r.Status = "Open";
			r.SoldBy = strUserName;
			r.QuoteNumber = OTCNumber;
			r.DateCreated = DateTime.Now.ToString();
			r.SaveInfo();
			cmd.Parameters.AddWithValue("@from", PrimaryKey);
			cmd.Parameters.AddWithValue("@to", r.PrimaryKey);
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO OTC_UsageTax (otc_id, aog, drop_ship, hazardous, misc_charges, parts, shipping_in, shipping_out, max_amount, min_amount, tax_percentage) "
				+ "SELECT @to, aog, drop_ship, hazardous, misc_charges, parts, shipping_in, shipping_out, max_amount, min_amount, tax_percentage FROM OTC_UsageTax WHERE otc_id = @from", cmd);
			OTC_UsageTax.CreateForInvoice(Get_ConnectionString, r.PrimaryKey, LocationID);
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO OTC_Parts (fid, part_number, descrip, qty_need, qty_ship, cost_ea, your_price, general_retail, unit_measure, taxable, serial) "
				+ "SELECT @to, part_number, descrip, qty_ship, 0, -cost_ea, -your_price, general_retail, unit_measure, taxable, serial FROM OTC_Parts WHERE fid = @from AND kit_part_is = 0 ORDER BY id", cmd);
			return r.PrimaryKey;
		}

		/// <summary>
		/// Moves the quantity shipped of each line (a kit's own line and what P/Os brought in for the line aside) when the invoice
		/// is processed, and back when it leaves Processed (Back): an invoice takes it out of the shop's stock at the location
		/// (cust_id 'Stock' or empty), oldest stock rows first, the rest of a short stock from its last row (nothing when the
		/// location has no shop row), counts it in the part's usage and keeps what it took in the line's stock_qty, all that
		/// leaving Processed gives back; a return puts it back into the last row, or a new one, and takes it out of the part's usage.
		/// A serialized part's pieces are taken oldest first (the line's own serials first), their serials written on the
		/// line before the serials the P/Os brought, and put back by the line's first serials.
		/// </summary>
		public void MoveStock(bool Back = false)
		{
			string db = Get_ConnectionString;
			bool putBack = IsReturn != Back;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PrimaryKey);
			DataTable lines = AccessSP.Manual_Query_DataSet(db, "SELECT id, part_number, qty_ship - po_qty as qty_ship, po_qty, stock_qty, cost_ea, your_price, isnull(serial,'') as serial, "
				+ "(SELECT count(*) FROM MParts m WHERE m.part_number = OTC_Parts.part_number AND m.class = 'Serialized') as sn FROM OTC_Parts WHERE fid = @id AND kit_is = 0 AND qty_ship - po_qty > 0 ORDER BY id", cmd).Tables[0];
			foreach (DataRow l in lines.Rows)
			{
				double qty = putBack && Back ? Convert.ToDouble(l["stock_qty"]) : Convert.ToDouble(l["qty_ship"]), left = qty;
				if (qty <= 0) continue;
				SqlCommand c = new SqlCommand();
				c.Parameters.AddWithValue("@pn", l["part_number"].ToString());
				c.Parameters.AddWithValue("@loc", LocationID ?? "");
				c.Parameters.AddWithValue("@cost", Math.Abs(Convert.ToDouble(l["cost_ea"])));
				if (Convert.ToInt32(l["sn"]) > 0)
				{
					string[] sns = l["serial"].ToString().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
					for (int i = 0; putBack && i < sns.Length && left > 0; i++, left--)
						EBisLib.Records.MasterParts.Stock_SN.AddSerial(db, LocationID, l["part_number"].ToString(), sns[i], "", Math.Abs(Convert.ToDouble(l["cost_ea"])), Math.Abs(Convert.ToDouble(l["your_price"])));
					if (!putBack)
					{
						string serials = "";
						c.Parameters.AddWithValue("@sns", ", " + l["serial"] + ", ");
						foreach (DataRow r in AccessSP.Manual_Query_DataSet(db, "SELECT id, serial FROM MParts_Serial WHERE part_number = @pn AND loc_id = @loc AND (cust_id = 'Stock' or cust_id = '') "
							+ "ORDER BY CASE WHEN CHARINDEX(', ' + serial + ', ', @sns) > 0 THEN 0 ELSE 1 END, id", c).Tables[0].Rows)
						{
							if (left <= 0)
								break;
							left--;
							EBisLib.Records.MasterParts.Stock_SN.DeleteSerial(db, Convert.ToInt64(r["id"]));
							serials += (serials == "" ? "" : ", ") + r["serial"];
						}
						c.Parameters.AddWithValue("@lid", l["id"]);
						// the serials the P/Os brought (the line's last ones not taken, as many as po_qty) stay after the pieces taken
						string[] po = Array.FindAll(sns, s => !(", " + serials + ", ").Contains(", " + s + ", "));
						for (int i = Math.Max(0, po.Length - Convert.ToInt32(l["po_qty"])); i < po.Length; i++)
							serials += (serials == "" ? "" : ", ") + po[i];
						c.Parameters.AddWithValue("@took", qty - left);
						c.Parameters.AddWithValue("@serial", serials);
						AccessSP.Manual_Query(db, "UPDATE OTC_Parts SET serial = @serial, stock_qty = @took WHERE id = @lid", c);
					}
					EBisLib.Records.MasterParts.Usage.AddUsage(db, LocationID, l["part_number"].ToString(), (putBack ? -1 : 1) * (qty - left), strUserName, "OTC " + OTCNumber);
					continue;
				}
				DataTable rows = AccessSP.Manual_Query_DataSet(db, "SELECT id, qty FROM MParts_Stock WHERE part_number = @pn AND loc_id = @loc AND (cust_id = 'Stock' or cust_id = '') ORDER BY id", c).Tables[0];
				c.Parameters.AddWithValue("@qty", putBack ? left : 0);
				c.Parameters.AddWithValue("@sid", rows.Rows.Count == 0 ? 0 : Convert.ToInt64(rows.Rows[rows.Rows.Count - 1]["id"]));
				if (putBack)
				{
					AccessSP.Manual_Query(db, rows.Rows.Count == 0 ? "INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost, inspect_date) VALUES (@pn, @loc, 'Stock', @qty, @cost, getdate())"
						: "UPDATE MParts_Stock SET qty = qty + @qty WHERE id = @sid", c);
					EBisLib.Records.MasterParts.Usage.AddUsage(db, LocationID, l["part_number"].ToString(), -left, strUserName, "OTC " + OTCNumber);
					continue;
				}
				for (int i = 0; i < rows.Rows.Count && left > 0; i++)
				{
					double take = i == rows.Rows.Count - 1 ? left : Math.Min(left, Math.Max(0, Convert.ToDouble(rows.Rows[i]["qty"])));
					if (take <= 0) continue;
					c.Parameters["@qty"].Value = -take;
					c.Parameters["@sid"].Value = Convert.ToInt64(rows.Rows[i]["id"]);
					AccessSP.Manual_Query(db, "UPDATE MParts_Stock SET qty = qty + @qty WHERE id = @sid", c);
					EBisLib.Security.Security_Base.LogToIntegrationTable(db, "mparts_stock", rows.Rows[i]["id"].ToString(), l["part_number"].ToString(), rows.Rows[i]["qty"].ToString(), (Convert.ToDouble(rows.Rows[i]["qty"]) - take).ToString(), "0", "0", 3, LocationID, "", false);
					left -= take;
				}
				c.Parameters.AddWithValue("@lid", l["id"]);
				c.Parameters.AddWithValue("@took", qty - left);
				AccessSP.Manual_Query(db, "UPDATE OTC_Parts SET stock_qty = @took WHERE id = @lid", c);
				if (left < qty)
					EBisLib.Records.MasterParts.Usage.AddUsage(db, LocationID, l["part_number"].ToString(), qty - left, strUserName, "OTC " + OTCNumber);
			}
		}

		/// <summary>
		/// What is said when the customer's OTC account has "Use Max Outstanding Amount Limit" on and processing this invoice
		/// would take its outstanding amount (the balances of its processed invoices and of this one, its totals stored first)
		/// over its max outstanding amount; "" when it would not.
		/// </summary>
		public string CheckMaxOutstanding()
		{
			SaveTotals();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", Long_Read("cust_id"));
			cmd.Parameters.AddWithValue("@id", PrimaryKey);
			DataTable t = AccessSP.Manual_Query_DataSet(Get_ConnectionString, "SELECT TOP 1 i.max_amount, isnull((SELECT sum(t.total_balance) FROM Customers_Totals_OTC t, OTC_Overview o "
				+ "WHERE o.id = t.otc_id AND o.cust_id = @cust_id AND o.is_invoice = 1 AND (o.status = 'Processed' OR o.id = @id)),0) as outstanding "
				+ "FROM Customers_OTCInfo i WHERE i.cust_id = @cust_id AND i.use_max_amount = 1", cmd).Tables[0];
			if (t.Rows.Count == 0 || Convert.ToDouble(t.Rows[0]["outstanding"]) <= Convert.ToDouble(t.Rows[0]["max_amount"]))
				return "";
			return "Processing this invoice would bring the outstanding amount of " + CustomerName_Get + " to " + Convert.ToDouble(t.Rows[0]["outstanding"]).ToString("C")
				+ ", over its max outstanding amount of " + Convert.ToDouble(t.Rows[0]["max_amount"]).ToString("C") + ".";
		}

		/// <summary>
		/// Works out the invoice's totals and stores them in Customers_Totals_OTC: the parts (qty shipped times
		/// price), the shipping in and out, the usage tax (its rate over the taxable parts and the shipping it
		/// names, kept between its minimum and maximum (a return's below zero); the taxable lines are taxed at its rate even when it does
		/// not tax every part), the deposits and the balance left.
		/// </summary>
		public void SaveTotals()
		{
			string db = Get_ConnectionString;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PrimaryKey);
			double parts = AccessSP.Manual_Query_Double(db, "SELECT isnull(sum(qty_ship * your_price),0) FROM OTC_Parts WHERE fid = @id AND kit_part_is = 0", cmd);
			double taxable = AccessSP.Manual_Query_Double(db, "SELECT isnull(sum(qty_ship * your_price),0) FROM OTC_Parts WHERE fid = @id AND kit_part_is = 0 AND taxable = 1", cmd);
			double cost = AccessSP.Manual_Query_Double(db, "SELECT isnull(sum(qty_ship * cost_ea),0) FROM OTC_Parts WHERE fid = @id AND kit_part_is = 0", cmd);
			OTC_UsageTax ut = new OTC_UsageTax(db);
			ut.Load(PrimaryKey);
			double tax = 0;
			if (ut.DidFindRecord)
			{
				double b = (ut.Parts ? parts : taxable) + (ut.Shipping_In ? ShipIn_Cost : 0) + (ut.Shipping_Out ? ShipOut_Cost : 0);
				tax = Math.Round(b * ut.Tax_Percentage, 2);
				if (b != 0 && Math.Abs(tax) < ut.Min_Amount)
					tax = Math.Sign(b) * ut.Min_Amount;
				if (ut.Max_Amount > 0 && Math.Abs(tax) > ut.Max_Amount)
					tax = Math.Sign(b) * ut.Max_Amount;
			}
			ut.DisposeEverything();
			double shipping = ShipIn_Cost + ShipOut_Cost;
			double amount = parts + shipping + tax + RestockingFee;
			double deposit = EBisLib.Records.Deposits.Deposits.GetTotalAmount(db, EBisLib.Records.Deposits.Deposit_Section.Counter_Sale, PrimaryKey);

			cmd.Parameters.AddWithValue("@cust_id", Long_Read("cust_id"));
			cmd.Parameters.AddWithValue("@num", Long_Read("num"));
			cmd.Parameters.AddWithValue("@name", CustomerName_Get);
			cmd.Parameters.AddWithValue("@date_processed", DateProcessed == "" ? (object)DBNull.Value : Convert.ToDateTime(DateProcessed));
			cmd.Parameters.AddWithValue("@total_cost", cost);
			cmd.Parameters.AddWithValue("@total_parts", parts);
			cmd.Parameters.AddWithValue("@total_parts_taxable", taxable);
			cmd.Parameters.AddWithValue("@total_profit", parts - cost);
			cmd.Parameters.AddWithValue("@total_markup", parts == 0 ? 0 : 1 - cost / parts);
			cmd.Parameters.AddWithValue("@total_shipin", ShipIn_Cost);
			cmd.Parameters.AddWithValue("@total_shipout", ShipOut_Cost);
			cmd.Parameters.AddWithValue("@total_shipping", shipping);
			cmd.Parameters.AddWithValue("@total_tax", tax);
			cmd.Parameters.AddWithValue("@total_amount", amount);
			cmd.Parameters.AddWithValue("@total_deposit", deposit);
			cmd.Parameters.AddWithValue("@total_balance", amount - deposit);
			cmd.Parameters.AddWithValue("@restock_fee", RestockingFee);
			cmd.Parameters.AddWithValue("@usage_tax", tax);
			AccessSP.Manual_Query(db, "DELETE FROM Customers_Totals_OTC WHERE otc_id = @id", cmd);
			AccessSP.Manual_Query(db, "INSERT INTO Customers_Totals_OTC (otc_id, cust_id, num, name, date_processed, total_cost, total_parts, total_parts_taxable, total_profit, total_markup, "
				+ "total_shipin, total_shipout, total_shipping, total_tax, total_amount, total_deposit, total_balance, restock_fee, usage_tax) VALUES (@id, @cust_id, @num, @name, @date_processed, "
				+ "@total_cost, @total_parts, @total_parts_taxable, @total_profit, @total_markup, @total_shipin, @total_shipout, @total_shipping, @total_tax, @total_amount, @total_deposit, "
				+ "@total_balance, @restock_fee, @usage_tax)", cmd);
		}
	}
}
