using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	/// <summary>A work order or repair order (table WO_Overview, one row each).</summary>
	public partial class Overview : EBisGeneral_Record
	{
		public Overview(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Overview";
		}

		public void Load(long ID)
		{
			LoadByID("WO_Overview", ID);
		}

		public string WorkOrderNumber { get { return String_Read("work_order"); } set { String_Write("work_order", value); } }
		public string RegNumber { get { return String_Read("nnumber"); } set { String_Write("nnumber", value); } }
		public string LocationID { get { return String_Read("loc_id"); } set { String_Write("loc_id", value); } }
		public string CompanyName { get { return String_Read("company_name"); } set { String_Write("company_name", value); } }
		public string PrimaryCustomer { get { return String_Read("primary_customer"); } set { String_Write("primary_customer", value); } }
		public bool Is_RepairOrder { get { return Bool_Read("is_ro"); } set { Bool_Write("is_ro", value); } }
		/// <summary>Date the order was completed (short date); empty while open.</summary>
		public string Date_Completed { get { return Date_Read("date_complete"); } set { Date_Write("date_complete", value); } }
		public string SalesPerson { get { return String_Read("sales_person"); } set { String_Write("sales_person", value); } }
		/// <summary>The currency the order is billed in; empty for the default currency.</summary>
		public string Currency_Override { get { return String_Read("currency_override"); } set { String_Write("currency_override", value); } }
		public string Terms { get { return String_Read("terms"); } set { String_Write("terms", value); } }
		public string Customer_PO { get { return String_Read("customer_po"); } set { String_Write("customer_po", value); } }
		/// <summary>Name of the R/O disclaimer printed on the order ("" or "Use Regular Disclaimer" for the location's default).</summary>
		public string Invoice_Disclaimer { get { return String_Read("invoice_disclaimer"); } set { String_Write("invoice_disclaimer", value); } }
		public string RO_Ship_Attn { get { return String_Read("ro_ship_attn"); } set { String_Write("ro_ship_attn", value); } }
		public string RO_Ship_Date { get { return Date_Read("ro_ship_date"); } set { Date_Write("ro_ship_date", value); } }
		public string RO_Ship_Method { get { return String_Read("ro_ship_method"); } set { String_Write("ro_ship_method", value); } }

		/// <summary>
		/// The aircraft line of a maintenance task printout: year, make and model, serial number and the total time
		/// recorded on the work order (Aircraft_Maint), e.g. "1978 Cessna 172N, S/N 17270001, TT: 3250.4".
		/// </summary>
		public static string GetMaintenanceTask_AircraftInfo(string ConnectionString, long WOID, string RegNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			cmd.Parameters.AddWithValue("@wo_id", WOID);
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 year, make, model, serial FROM Aircraft WHERE nnumber = @nnumber;" +
				"SELECT TOP 1 ac_tt FROM Aircraft_Maint WHERE wo_id = @wo_id AND is_wo = 1", cmd);
			string s = "";
			if (ds.Tables[0].Rows.Count > 0)
			{
				DataRow r = ds.Tables[0].Rows[0];
				s = (r["year"].ToString() + " " + r["make"].ToString() + " " + r["model"].ToString()).Trim();
				if (r["serial"].ToString() != "")
					s = CalvaTia.Formatting.Formatting.AddToLine(s, "S/N " + r["serial"].ToString(), ", ");
			}
			if (ds.Tables[1].Rows.Count > 0)
				s = CalvaTia.Formatting.Formatting.AddToLine(s, "TT: " + Convert.ToDouble(ds.Tables[1].Rows[0]["ac_tt"]).ToString("0.0"), ", ");
			return s;
		}
	}
}
