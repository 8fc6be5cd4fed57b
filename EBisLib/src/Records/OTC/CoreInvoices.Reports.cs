using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.OTC
{
	/// <summary>Invoices of the core charges (and credits, when cores come back) of an OTC invoice (table Cores, otc_id).</summary>
	public partial class CoreInvoices
	{
		/// <summary>The core charges of the OTC invoice (CoreID 0 for all of them, else just that core).</summary>
		public static DataSet Get_Core_Invoice(string ConnectionString, long OTC_ID, long CoreID)
		{
			return Get(ConnectionString, OTC_ID, CoreID, false);
		}

		/// <summary>The credits for the cores of the OTC invoice that came back (CoreID 0 for all of them).</summary>
		public static DataSet Get_CoreCredit_Invoice(string ConnectionString, long OTC_ID, long CoreID)
		{
			return Get(ConnectionString, OTC_ID, CoreID, true);
		}

		/// <summary>
		/// Table 0 the lines (qty, part_number_extended, descrip_extended, type, core_charge, extended; credits
		/// negative) and table 1 the invoice (customer_name, invoice_number, billTo, subtotal, tax, total_invoice).
		/// </summary>
		private static DataSet Get(string ConnectionString, long OTC_ID, long CoreID, bool Credits)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@otc_id", OTC_ID);
			cmd.Parameters.AddWithValue("@core_id", CoreID);
			cmd.Parameters.AddWithValue("@credited", Credits);
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT qty, part_number as part_number_extended, descrip as descrip_extended, core_charge, tax FROM Cores " +
				"WHERE otc_id = @otc_id AND (@core_id = 0 OR id = @core_id) AND (@credited = 0 OR credited = 1) ORDER BY id;" +
				"SELECT o.num, o.cust_id FROM OTC_Overview o WHERE o.id = @otc_id", cmd);
			DataTable lines = ds.Tables[0];
			lines.Columns.Add("type", typeof(string));
			lines.Columns.Add("extended", typeof(double));
			double sub = 0, tax = 0, sign = Credits ? -1 : 1;
			foreach (DataRow r in lines.Rows)
			{
				r["type"] = Credits ? "Core Credit" : "Core Charge";
				r["core_charge"] = sign * Convert.ToDouble(r["core_charge"]);
				r["extended"] = Convert.ToDouble(r["qty"]) * Convert.ToDouble(r["core_charge"]);
				sub += Convert.ToDouble(r["extended"]);
				tax += sign * Convert.ToDouble(r["tax"]);
			}
			DataTable v = new DataTable();
			foreach (string c in new string[] { "customer_name", "invoice_number", "billTo" })
				v.Columns.Add(c, typeof(string));
			foreach (string c in new string[] { "subtotal", "tax", "total_invoice" })
				v.Columns.Add(c, typeof(double));
			string name = "", number = "", billTo = "";
			if (ds.Tables[1].Rows.Count > 0)
			{
				number = ds.Tables[1].Rows[0]["num"].ToString();
				name = EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(ConnectionString, ds.Tables[1].Rows[0]["cust_id"].ToString());
				EBisLib.Records.Customers.Customer c = new EBisLib.Records.Customers.Customer(ConnectionString, "");
				c.Load(name);
				if (c.DidFindRecord)
					billTo = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(c.Name, c.Address, c.Address2, "", c.City, c.State, c.Zip, c.Country, c.Use_country);
				c.DisposeEverything();
			}
			v.Rows.Add(new object[] { name, number, billTo, sub, tax, sub + tax });
			ds.Tables.Remove(ds.Tables[1]);
			ds.Tables.Add(v);
			return ds;
		}
	}
}
