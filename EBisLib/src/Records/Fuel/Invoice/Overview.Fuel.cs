/*
 * The fuel invoice's billing settings (discounts, taxes, accounting number), its save, what the user
 * may do with it, and the look-up of a registration number when an invoice is started.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel.Invoice
{
	/// <summary>Which fuel invoices a list shows.</summary>
	public enum ListingType { Open, Processed, All }

	/// <summary>What a registration number leads to: its open invoice, its aircraft and owner(s), or an FAA registry entry.</summary>
	public partial class RegNumberInfo
	{
		public int ID_Invoice;
		public long ID_RegNum;
		public long ID_Cust;
		public int Num_Custs_AC;
		/// <summary>The aircraft's owners: id, name.</summary>
		public DataTable dtCustList = new DataTable();
		public long FAA_ID;
		public string FAA_Name = "";
	}

	public partial class Overview
	{
		public bool Fuel_Retail_IsPreTax { get { return Bool_Read("fuel_retail_ispretax"); } set { Bool_Write("fuel_retail_ispretax", value); } }
		public string Accounting_Invoice_Number { get { return String_Read("accounting_invoice_number"); } set { String_Write("accounting_invoice_number", value); } }
		/// <summary>The currency the invoice prints in ("" for the default): the customer's Currency Override when it was started.</summary>
		public string CurrencyOverride { get { return String_Read("currency_override"); } set { String_Write("currency_override", value); } }
		public bool Taxable { get { return Bool_Read("taxable"); } set { Bool_Write("taxable", value); } }
		public double Tax_Rate { get { return Double_Read("tax_rate"); } set { Double_Write("tax_rate", value); } }
		public string Tax_Method { get { return String_Read("tax_method"); } set { String_Write("tax_method", value); } }
		public bool Tax_Fuel { get { return Bool_Read("tax_fuel"); } set { Bool_Write("tax_fuel", value); } }
		public bool Tax_NonSetItems { get { return Bool_Read("tax_nonsetitems"); } set { Bool_Write("tax_nonsetitems", value); } }
		public bool Tax_SetItems { get { return Bool_Read("tax_setitems"); } set { Bool_Write("tax_setitems", value); } }
		public bool Tax_Defuel { get { return Bool_Read("tax_defuel"); } set { Bool_Write("tax_defuel", value); } }
		public bool Tax_MParts { get { return Bool_Read("tax_mparts"); } set { Bool_Write("tax_mparts", value); } }

		/// <summary>True while the invoice has not been processed.</summary>
		public bool IsInvoiceOpen { get { return DateCompleted == "" && String_Read("status") != "Processed"; } }

		/// <summary>The user may edit line services invoices (Users.fuel_invoice_view).</summary>
		public bool Security_CanEdit { get { return UserRight("fuel_invoice_view"); } }
		public bool Security_EditBillingInfo { get { return UserRight("fuel_invoice_view"); } }
		/// <summary>The begin meter readings are taken from the last end readings and not typed (no user may change them).</summary>
		public bool Security_Invoice_NoStartMeter { get { return !UserRight("fuel_move"); } }

		private bool UserRight(string Column)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", strUserName);
			return AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT count(*) FROM Users WHERE username = @user AND " + Column + " = 1", cmd) > 0;
		}

		public void Save()
		{
			SaveInfo();
		}

		/// <summary>
		/// Starts an open invoice at the location for the aircraft (its registration number and fuel discount, the aircraft's
		/// discount types turned into the invoice's) and customer (its currency override); its id.
		/// </summary>
		public static long CreateInvoice(string dbString, string LocationID, string CompanyName, long ID_RegNum, long ID_Customer)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@ac", ID_RegNum);
			cmd.Parameters.AddWithValue("@cust", ID_Customer);
			cmd.Parameters.AddWithValue("@date", DateTime.Now);
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO Fuel_Invoice (num, fid_customer, loc_id, company_name, status, date_created, nnumber, discount_use, discount_type, discount_number, currency_override) "
				+ "SELECT isnull((SELECT MAX(num) FROM Fuel_Invoice),0) + 1, @cust, @loc, @company, 'Open', @date, isnull((SELECT nnumber FROM Aircraft WHERE id = @ac),''), "
				+ "isnull((SELECT fuel_discount_use FROM Aircraft WHERE id = @ac),0), isnull((SELECT CASE fuel_discount_type WHEN 1 THEN 2 WHEN 2 THEN 1 ELSE fuel_discount_type END FROM Aircraft WHERE id = @ac),0), "
				+ "isnull((SELECT fuel_discount FROM Aircraft WHERE id = @ac),0), (SELECT curr FROM Customers WHERE id = @cust); SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>Closes the invoice: processed today.</summary>
		public static void Process(string dbString, long InvoiceID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", InvoiceID);
			cmd.Parameters.AddWithValue("@date", DateTime.Now);
			AccessSP.Manual_Query(dbString, "UPDATE Fuel_Invoice SET status = 'Processed', date_processed = @date WHERE id = @id", cmd);
		}

		/// <summary>
		/// The location's invoices processed between the dates (inclusive), one row each with the columns of the
		/// totals report: invoice_num, nnumber, date_open, date_completed, accounting_invoice, total_fuel_pretax,
		/// total_fuel_taxes, total_fuel_cost (what its fuel cost from stock), total_parts, total_parts_cost (its part lines at the
		/// parts' cost), total_other, total_other_cost (what its other lines cost from stock), profit and average_markup
		/// (1 - cost / sales, as the totals printout's footer works it out).
		/// </summary>
		public static DataTable List_Totals(string dbString, string LocationID, DateTime StartDate, DateTime EndDate)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@start", StartDate.Date);
			cmd.Parameters.AddWithValue("@end", EndDate.Date.AddDays(1));
			DataTable inv = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, num, isnull(nnumber,'') as nnumber, date_created, date_processed, isnull(accounting_invoice_number,'') as accounting_invoice, "
				+ "isnull((SELECT sum(c.qty * c.cost) FROM Fuel_Invoice_Costs c, Fuel_Invoice_Items i WHERE c.fid = i.id AND i.fid = f.id AND i.type IN (1,20)),0) as fuel_cost, "
				+ "isnull((SELECT sum(i.qty * m.general_cost) FROM Fuel_Invoice_Items i, MParts m WHERE m.id = i.fid_item AND i.fid = f.id AND i.type = 10),0) as parts_cost, "
				+ "isnull((SELECT sum(c.qty * c.cost) FROM Fuel_Invoice_Costs c, Fuel_Invoice_Items i WHERE c.fid = i.id AND i.fid = f.id AND i.type NOT IN (1,10,20)),0) as other_cost "
				+ "FROM Fuel_Invoice f WHERE loc_id = @loc AND date_processed >= @start AND date_processed < @end ORDER BY num", cmd).Tables[0];
			DataTable t = new DataTable("Totals");
			t.Columns.Add("invoice_num", typeof(string));
			t.Columns.Add("nnumber", typeof(string));
			t.Columns.Add("date_open", typeof(DateTime));
			t.Columns.Add("date_completed", typeof(DateTime));
			t.Columns.Add("accounting_invoice", typeof(string));
			foreach (string c in new string[] { "total_fuel_pretax", "total_fuel_taxes", "total_fuel_cost", "total_parts", "total_parts_cost", "total_other", "total_other_cost", "profit", "average_markup" })
				t.Columns.Add(c, typeof(double));
			foreach (DataRow r in inv.Rows)
			{
				DataRow v = GetInvoice(dbString, Convert.ToInt32(r["id"])).Tables["Vert_Info"].Rows[0];
				double fuel = Convert.ToDouble(v["total_fuel_pretax"]), parts = Convert.ToDouble(v["total_parts"]), other = Convert.ToDouble(v["total_other"]);
				double fuelCost = Convert.ToDouble(r["fuel_cost"]), partsCost = Convert.ToDouble(r["parts_cost"]), otherCost = Convert.ToDouble(r["other_cost"]);
				double cost = fuelCost + partsCost + otherCost, sales = fuel + parts + other;
				double profit = sales - cost;
				t.Rows.Add(r["num"].ToString(), r["nnumber"], r["date_created"], r["date_processed"], r["accounting_invoice"],
					fuel, Convert.ToDouble(v["total_fuel_taxes"]), fuelCost, parts, partsCost, other, otherCost, profit, cost == 0 || sales == 0 ? 0 : 1 - cost / sales);
			}
			return t;
		}

		/// <summary>How many prepayments (deposits) are kept for the invoice.</summary>
		public static int Prepaid_Number(string dbString, long InvoiceID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", InvoiceID);
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Fuel_Invoice WHERE id = @id AND prepaid_amount <> 0", cmd);
		}

		/// <summary>The open invoice, aircraft and owners of a registration number, or its FAA registry entry.</summary>
		public static RegNumberInfo Get_RegNumberInfo(string dbString, string RegNumber)
		{
			RegNumberInfo inf = new RegNumberInfo();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
			inf.ID_Invoice = AccessSP.Manual_Query_Int(dbString, "SELECT isnull(MAX(id),0) FROM Fuel_Invoice WHERE nnumber = @n AND date_processed IS NULL AND isnull(status,'') <> 'Processed'", cmd);
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
			inf.ID_RegNum = AccessSP.Manual_Query_Int64(dbString, "SELECT isnull(MAX(id),0) FROM Aircraft WHERE nnumber = @n", cmd);
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
			inf.dtCustList = AccessSP.Manual_Query_DataSet(dbString, "SELECT c.id, c.name FROM AC_Owner o, Customers c WHERE o.nnumber = @n AND c.id = o.fid ORDER BY c.name", cmd).Tables[0];
			inf.Num_Custs_AC = inf.dtCustList.Rows.Count;
			if (inf.Num_Custs_AC == 1)
				inf.ID_Cust = Convert.ToInt64(inf.dtCustList.Rows[0]["id"]);
			if (inf.ID_RegNum == 0)
			{
				cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
				DataTable faa = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id, isnull(name,'') as name FROM FAA_Registry WHERE nnumber = @n", cmd).Tables[0];
				if (faa.Rows.Count > 0)
				{
					inf.FAA_ID = Convert.ToInt64(faa.Rows[0]["id"]);
					inf.FAA_Name = faa.Rows[0]["name"].ToString();
				}
			}
			return inf;
		}
	}

	/// <summary>The outcome of adding fuel to an invoice: "Success" or why it failed, and the line it went to.</summary>
	public partial class AddItem_Result
	{
		public string Message = "";
		public long ItemID;
	}
}
