/*
 * The usage tax of one OTC invoice or quote (OTC_UsageTax, one row each): a copy of the location's setup
 * (LanraRel.Config.OTC_UsageTax) made with the invoice, that the invoice's totals apply.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class OTC_UsageTax : EBisGeneral_Record
	{
		public OTC_UsageTax(string ConnectionString) : base(ConnectionString, "")
		{
			rec_Table = "OTC_UsageTax";
		}

		public void Load(long OTC_ID)
		{
			// The row is looked up by the invoice's id (otc_id), not by its own id, because
			// CreateForInvoice adds it under otc_id.
			LoadBy("OTC_UsageTax", "otc_id", OTC_ID);
		}

		public void Save()
		{
			SaveInfo();
		}

		/// <summary>Gives the invoice or quote a copy of its location's setup (once).</summary>
		public static void CreateForInvoice(string dbString, long OTC_ID, string LocationID)
		{
			// This one command and its two parameters serve all four queries below.
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@otc_id", OTC_ID);
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			// The count check returns early when the invoice already has a row, so repeated calls
			// leave the existing copy as it is.
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM OTC_UsageTax WHERE otc_id = @otc_id", cmd) > 0)
				return;
			// INSERT ... SELECT copies the location's Options_OTC_UsageTax row under this
			// invoice's otc_id. When the location has no such row, it inserts nothing.
			AccessSP.Manual_Query(dbString, "INSERT INTO OTC_UsageTax (otc_id, aog, drop_ship, hazardous, misc_charges, parts, shipping_in, shipping_out, max_amount, min_amount, tax_percentage) "
				+ "SELECT @otc_id, aog, drop_ship, hazardous, misc_charges, parts, shipping_in, shipping_out, max_amount, min_amount, tax_percentage FROM Options_OTC_UsageTax WHERE loc_id = @loc_id", cmd);
			// When nothing was copied, a row holding only otc_id is added, so every invoice that
			// passes through here ends with a row for Load to find.
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM OTC_UsageTax WHERE otc_id = @otc_id", cmd) == 0)
				AccessSP.Manual_Query(dbString, "INSERT INTO OTC_UsageTax (otc_id) VALUES (@otc_id)", cmd);
		}

		/// <summary>
		/// Each property reads or writes the column of the same name in the row that Load fetched.
		/// </summary>
		public bool AOG { get { return Bool_Read("aog"); } set { Bool_Write("aog", value); } }
		public bool Drop_Ship { get { return Bool_Read("drop_ship"); } set { Bool_Write("drop_ship", value); } }
		public bool Hazardous { get { return Bool_Read("hazardous"); } set { Bool_Write("hazardous", value); } }
		public bool Misc_Charges { get { return Bool_Read("misc_charges"); } set { Bool_Write("misc_charges", value); } }
		public bool Parts { get { return Bool_Read("parts"); } set { Bool_Write("parts", value); } }
		public bool Shipping_In { get { return Bool_Read("shipping_in"); } set { Bool_Write("shipping_in", value); } }
		public bool Shipping_Out { get { return Bool_Read("shipping_out"); } set { Bool_Write("shipping_out", value); } }
		public double Max_Amount { get { return Double_Read("max_amount"); } set { Double_Write("max_amount", value); } }
		public double Min_Amount { get { return Double_Read("min_amount"); } set { Double_Write("min_amount", value); } }
		public double Tax_Percentage { get { return Double_Read("tax_percentage"); } set { Double_Write("tax_percentage", value); } }
	}
}
