/*
 * A customer's counter sales (OTC) account, table Customers_OTCInfo: one row per customer (fid =
 * the customer's id) carrying the OTC customer id (cust_id) that OTC invoices use, and the account,
 * payment, shipping and discount settings the customer screen's OTC tab edits.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Customer_OTC : EBisGeneral_Record
	{
		public Customer_OTC(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Customers_OTCInfo";
		}

		/// <summary>Loads the OTC account of the customer (by its id).</summary>
		public void Load(long CustomerID)
		{
			LoadBy("Customers_OTCInfo", "fid", CustomerID);
		}

		/// <summary>Opens an OTC account for the customer with the next free OTC customer id.</summary>
		public void AddNew(long CustomerID)
		{
			long next = WOData.Long(Get_ConnectionString, "SELECT isnull(MAX(cust_id),0) + 1 FROM Customers_OTCInfo");
			AddNew();
			Long_Write("fid", CustomerID);
			Long_Write("cust_id", next);
			SaveInfo();
			Load(CustomerID);
		}

		public bool IsDirty
		{
			get { return dt.Rows.Count > 0 && dt.GetChanges() != null; }
		}

		public new void SaveInfo()
		{
			if (!IsDirty)
				return;
			bool added = dt.Rows[0].RowState == DataRowState.Added;
			FillNewRowDefaults();
			base.SaveInfo();
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "customers_otcinfo", OTC_ID.ToString(), "", "", "", "", "", added ? 1 : 3, "", "", false);
		}

		public long OTC_ID { get { return Long_Read("cust_id"); } }
		public string Account { get { return String_Read("account"); } set { String_Write("account", value, 50); } }
		public string UserName { get { return String_Read("username"); } set { String_Write("username", value, 50); } }
		public string Password { get { return String_Read("password"); } set { String_Write("password", value, 50); } }
		public string ResaleNumber { get { return String_Read("resale"); } set { String_Write("resale", value, 50); } }
		public string CC_Type { get { return String_Read("cc_type"); } set { String_Write("cc_type", value, 50); } }
		public string CC_Name { get { return String_Read("cc_name"); } set { String_Write("cc_name", value, 50); } }
		public string CC_Number { get { return String_Read("cc_num"); } set { String_Write("cc_num", value, 50); } }
		public string CC_Expire { get { return String_Read("cc_expire"); } set { String_Write("cc_expire", value, 50); } }
		public string CC_CVC { get { return String_Read("cc_cvc"); } set { String_Write("cc_cvc", value, 10); } }
		public string CustomerClass { get { return String_Read("cust_class"); } set { String_Write("cust_class", value, 50); } }
		public string Terms { get { return String_Read("terms"); } set { String_Write("terms", value, 50); } }
		public string ShipMethod { get { return String_Read("def_shipmethod"); } set { String_Write("def_shipmethod", value, 50); } }
		public string DefaultPayment { get { return String_Read("def_payment"); } set { String_Write("def_payment", value, 50); } }
		public string DefaultShipTo { get { return String_Read("def_shipto"); } set { String_Write("def_shipto", value, 50); } }
		public bool IsDisabled { get { return Bool_Read("is_disabled"); } set { Bool_Write("is_disabled", value); } }
		public bool PartsDiscount_Use { get { return Bool_Read("parts_dis"); } set { Bool_Write("parts_dis", value); } }
		public double PartsDiscount { get { return Double_Read("parts_percent"); } set { Double_Write("parts_percent", value); } }
		public bool PartsDiscount_OverCost { get { return Bool_Read("parts_dis_overcost"); } set { Bool_Write("parts_dis_overcost", value); } }
		public bool UsePriceLevels { get { return Bool_Read("use_levels"); } set { Bool_Write("use_levels", value); } }
		public string PriceLevel { get { return String_Read("price_level"); } set { String_Write("price_level", value, 50); } }
		public bool UseMaxOutstanding { get { return Bool_Read("use_max_amount"); } set { Bool_Write("use_max_amount", value); } }
		public double MaxOutstanding { get { return Double_Read("max_amount"); } set { Double_Write("max_amount", value); } }
		public bool Notify_NotesOnOTCCreate { get { return Bool_Read("notify_notes"); } set { Bool_Write("notify_notes", value); } }
	}

	/// <summary>The extra shipping address of a customer (table Customers_ExtraShip, fid = the customer's id).</summary>
	public partial class Customer_ExtraShip
	{
		public static bool DoesCustomerHaveExtraShipping(string dbString, long CustomerID)
		{
			return GetExtraShipping(dbString, CustomerID) != "";
		}

		public static string GetExtraShipping(string dbString, long CustomerID)
		{
			return WOData.Str(dbString, "SELECT TOP 1 ship_info FROM Customers_ExtraShip WHERE fid = @fid", "@fid", CustomerID);
		}

		/// <summary>Keeps the address (an empty one removes it).</summary>
		public static void SetExtraShipping(string dbString, long CustomerID, string ShipInfo)
		{
			WOData.Exec(dbString, "DELETE FROM Customers_ExtraShip WHERE fid = @fid", "@fid", CustomerID);
			if ((ShipInfo ?? "") != "")
				WOData.Exec(dbString, "INSERT INTO Customers_ExtraShip (fid, ship_info) VALUES (@fid, @s)", "@fid", CustomerID, "@s", ShipInfo);
		}
	}

	/// <summary>What a customer has spent and owes on counter sales (OTC_Overview and its totals, by OTC customer id).</summary>
	public partial class Totals
	{
		private const string Processed = " FROM Customers_Totals_OTC t, OTC_Overview o WHERE o.id = t.otc_id AND o.is_invoice = 1 AND o.cust_id = @cust_id";

		public static double GetAmountSpent_OTC(string dbString, string OTC_ID)
		{
			return WOData.Dbl(dbString, "SELECT isnull(SUM(t.total_amount),0)" + Processed, "@cust_id", OTC_ID);
		}

		public static double GetAmountOutstanding_OTC(string dbString, string OTC_ID)
		{
			return WOData.Dbl(dbString, "SELECT isnull(SUM(t.total_balance),0)" + Processed, "@cust_id", OTC_ID);
		}

		/// <summary>Year, amount spent that year, newest year first.</summary>
		public static DataTable GetAmountSpent_OTC_ByYear(string dbString, string OTC_ID)
		{
			return WOData.Table(dbString, "SELECT YEAR(t.date_processed) as yr, SUM(t.total_amount) as amount" + Processed +
				" AND t.date_processed IS NOT NULL GROUP BY YEAR(t.date_processed) ORDER BY YEAR(t.date_processed) DESC", "@cust_id", OTC_ID);
		}

		/// <summary>The parts of the customer's OTC invoices (and quotes with ShowQuotes): invoice id, number, date, part number, description, qty, price.</summary>
		public static DataTable ListOTCParts_ForCustomer(string dbString, string OTC_ID, bool ShowQuotes)
		{
			return WOData.Table(dbString, "SELECT o.id, o.num as [Invoice], o.date_created as [Date], p.part_number as [Part Number], p.descrip as [Description], p.qty_ship as [Qty], p.your_price as [Price] " +
				"FROM OTC_Overview o, OTC_Parts p WHERE p.fid = o.id AND o.cust_id = @cust_id" + (ShowQuotes ? "" : " AND o.is_invoice = 1") + " ORDER BY o.date_created DESC", "@cust_id", OTC_ID);
		}
	}
}
