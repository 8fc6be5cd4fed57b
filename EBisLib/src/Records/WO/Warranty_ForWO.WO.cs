/*
 * How a warranty vendor is billed on one work or repair order (table WO_Warranty_ForWO, fid = the
 * WO_Overview id, one row a warranty vendor the order's items bill to): what it pays for, how its
 * parts are priced, its labor rate, currency and tax.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Warranty_ForWO : EBisGeneral_Record
	{
		public new event LoadedRecord Loaded_Record;

		public Warranty_ForWO(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Warranty_ForWO";
		}

		/// <summary>Loads the order's row for the warranty vendor, adding it (with the vendor's contact; paying labor, parts and shipping) when there is none.</summary>
		public void Load(long WO_ID, string WarrantyName)
		{
			SaveInfo();
			string db = Get_ConnectionString;
			long id = WOData.Long(db, "SELECT TOP 1 id FROM WO_Warranty_ForWO WHERE fid = @fid AND warranty = @w", "@fid", WO_ID, "@w", WarrantyName);
			if (id == 0)
				id = WOData.Insert(db, "INSERT INTO WO_Warranty_ForWO (fid, warranty, contact, pay_labor, pay_parts, pay_shipping) VALUES (@fid, @w, (SELECT TOP 1 contact FROM WO_Warranty WHERE name = @w), 1, 1, 1)",
					"@fid", WO_ID, "@w", WarrantyName);
			LoadByID("WO_Warranty_ForWO", id);
			if (Loaded_Record != null) Loaded_Record();
		}

		/// <summary>The contact of the warranty vendor's own record ("" when none).</summary>
		public static string GetVendorContact(string dbString, string WarrantyName)
		{
			return WOData.Str(dbString, "SELECT TOP 1 contact FROM WO_Warranty WHERE name = @w", "@w", WarrantyName);
		}

		public new void SaveInfo()
		{
			if (dt.Rows.Count > 0 && dt.Rows[0].RowState == DataRowState.Modified)
				base.SaveInfo();
		}

		public string Warranty_Name { get { return String_Read("warranty"); } }
		public string Contact { get { return String_Read("contact"); } set { String_Write("contact", value, 50); } }
		public bool Pay_Labor { get { return Bool_Read("pay_labor"); } set { Bool_Write("pay_labor", value); } }
		public bool Pay_Parts { get { return Bool_Read("pay_parts"); } set { Bool_Write("pay_parts", value); } }
		public bool Pay_Shipping { get { return Bool_Read("pay_shipping"); } set { Bool_Write("pay_shipping", value); } }
		public bool Taxable { get { return Bool_Read("taxable"); } set { Bool_Write("taxable", value); } }
		/// <summary>The customer pays the tax of the warranty's charges.</summary>
		public bool Customer_PaysTax { get { return Bool_Read("cust_pays_tax"); } set { Bool_Write("cust_pays_tax", value); } }
		/// <summary>How the warranty's parts are priced: "Regular Part Pricing", "Part Cost", "Part % Over Cost" (Part_OverCost, a fraction) or "Parts Exchange".</summary>
		public string Part_Pricing { get { return String_Read("part_pricing"); } set { String_Write("part_pricing", value, 50); } }
		public double Part_OverCost { get { return Double_Read("part_over_cost"); } set { Double_Write("part_over_cost", value); } }
		public bool Use_LaborRate { get { return Bool_Read("use_labor_rate"); } set { Bool_Write("use_labor_rate", value); } }
		public double Labor_Rate { get { return Double_Read("labor_rate"); } set { Double_Write("labor_rate", value); } }
		public string Currency { get { return String_Read("currency"); } set { String_Write("currency", value, 50); } }
		public string Tax_Method { get { return String_Read("tax_method"); } set { String_Write("tax_method", value, 50); } }
		public double Tax_Rate { get { return Double_Read("tax_rate"); } set { Double_Write("tax_rate", value); } }
		public double Tax_RateAbove { get { return Double_Read("tax_rate_above"); } set { Double_Write("tax_rate_above", value); } }
		public double Tax_RateBelow { get { return Double_Read("tax_rate_below"); } set { Double_Write("tax_rate_below", value); } }
		public double Tax_RateBreakoff { get { return Double_Read("tax_rate_breakoff"); } set { Double_Write("tax_rate_breakoff", value); } }
	}
}
