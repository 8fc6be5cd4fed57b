/*
 * Keeps one work order type's accounting row in memory and writes it back. Load fetches the row
 * matching the name and location, or builds a blank row with the same columns and id 0; the
 * properties then read and write that row's columns. Save passes every column in COLUMNS as a
 * parameter, inserting when id is 0 and updating by id otherwise. Load must run before any
 * property or Save, because w_Row stays null until then. COLUMNS drives the SELECT, the INSERT and
 * Save's parameter loop, so each name there must exist in the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config.Accounting
{
	/// <summary>
	/// One work order type's accounting accounts and options (a row of Options_Accounting_WOTypes, by name
	/// and location): Load reads it, or starts an empty one when the type is new; Save writes it.
	/// </summary>
	public partial class WO
	{
		private const string COLUMNS = "shop_parts, labor_shop, labor_outside, parts_outside, ship_in, ship_out, epa_charge, fuel, misc_charges, oil_analysis, pilot_services, shop_supplies, tire, tax_account, nontax_account, qb_parts_db, qb_parts_cr, qb_laborcost_cogs_db, qb_laborcost_cogs_cr, qb_osr_labor_cogs_db, qb_osr_labor_cogs_cr, qb_osr_parts_cogs_db, qb_osr_parts_cogs_cr, qb_warrantyiscredit_subtotal, qb_warrantyiscredit_tax, qb_use_ebis_numbers, qb_department_breakdown, qb_warranty_is_credit";
		private string w_dbString;
		private string w_Name = "";
		private string w_LocationID = "";
		/// <summary>
		/// The row loaded by Load, or the blank row it built; the properties and Save all read and
		/// write it.
		/// </summary>
		private DataRow w_Row;

		public WO(string ConnectionString)
		{
			w_dbString = ConnectionString;
		}

		public void Load(string Name, string LocationID)
		{
			// Nulls become "" so that the lookup and a later INSERT use the same name and
			// location.
			w_Name = Name ?? "";
			w_LocationID = LocationID ?? "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", w_Name);
			cmd.Parameters.AddWithValue("@loc_id", w_LocationID);
			DataTable t = AccessSP.Manual_Query_DataSet(w_dbString,
				"SELECT TOP 1 id, " + COLUMNS + " FROM Options_Accounting_WOTypes WHERE name = @name AND loc_id = @loc_id", cmd).Tables[0];
			// An empty result still carries the column schema, so NewRow gives a row of the right
			// shape; the row is never added to the table.
			if (t.Rows.Count == 0)
			{
				w_Row = t.NewRow();
				// An id of 0 marks the type as new, and Save checks it to choose INSERT over
				// UPDATE.
				w_Row["id"] = 0L;
				// Bool columns start as false and all others as "", so qb_use_ebis_numbers reads
				// false and shop_parts reads "" on a new type.
				foreach (DataColumn c in t.Columns)
					if (c.ColumnName != "id") w_Row[c] = c.DataType == typeof(bool) ? (object)false : "";
			}
			else
				w_Row = t.Rows[0];
		}

		/// <summary>Writes the type's accounts and options; a new type is added.</summary>
		public void Save()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", w_Name);
			cmd.Parameters.AddWithValue("@loc_id", w_LocationID);
			// Both statements receive @id, but only the UPDATE uses it; the INSERT ignores it.
			cmd.Parameters.AddWithValue("@id", Convert.ToInt64(w_Row["id"]));
			string sets = "", values = "";
			foreach (string col in COLUMNS.Split(new string[] { ", " }, StringSplitOptions.None))
			{
				// A DBNull value in the row is sent as "".
				cmd.Parameters.AddWithValue("@" + col, w_Row[col] == DBNull.Value ? (object)"" : w_Row[col]);
				// For the first two columns sets becomes "shop_parts = @shop_parts, labor_shop =
				// @labor_shop"; values gets a leading ", " on each entry because it follows
				// @loc_id in the VALUES list.
				sets += (sets == "" ? "" : ", ") + col + " = @" + col;
				values += ", @" + col;
			}
			if (Convert.ToInt64(w_Row["id"]) == 0)
				AccessSP.Manual_Query(w_dbString, "INSERT INTO Options_Accounting_WOTypes (name, loc_id, " + COLUMNS + ") VALUES (@name, @loc_id" + values + ")", cmd);
			else
				AccessSP.Manual_Query(w_dbString, "UPDATE Options_Accounting_WOTypes SET " + sets + " WHERE id = @id", cmd);
		}

		/// <summary>
		/// The getters read DBNull as "" or false, so a column the database left null never reaches
		/// the caller as null.
		/// </summary>
		private string W_String(string Column) { return w_Row[Column] == DBNull.Value ? "" : w_Row[Column].ToString(); }
		private bool W_Bool(string Column) { return w_Row[Column] != DBNull.Value && Convert.ToBoolean(w_Row[Column]); }

		/// <summary>
		/// Each setter stores "" in place of null, matching the blank row that Load builds for a
		/// new type.
		/// </summary>
		public string ShopParts { get { return W_String("shop_parts"); } set { w_Row["shop_parts"] = value ?? ""; } }
		public string Labor_Shop { get { return W_String("labor_shop"); } set { w_Row["labor_shop"] = value ?? ""; } }
		public string Labor_Outside { get { return W_String("labor_outside"); } set { w_Row["labor_outside"] = value ?? ""; } }
		public string Parts_Outside { get { return W_String("parts_outside"); } set { w_Row["parts_outside"] = value ?? ""; } }
		public string ShipIn { get { return W_String("ship_in"); } set { w_Row["ship_in"] = value ?? ""; } }
		public string ShipOut { get { return W_String("ship_out"); } set { w_Row["ship_out"] = value ?? ""; } }
		public string EPA_Charge { get { return W_String("epa_charge"); } set { w_Row["epa_charge"] = value ?? ""; } }
		public string Fuel { get { return W_String("fuel"); } set { w_Row["fuel"] = value ?? ""; } }
		public string MiscCharges { get { return W_String("misc_charges"); } set { w_Row["misc_charges"] = value ?? ""; } }
		public string OilAnalysis { get { return W_String("oil_analysis"); } set { w_Row["oil_analysis"] = value ?? ""; } }
		public string PilotServices { get { return W_String("pilot_services"); } set { w_Row["pilot_services"] = value ?? ""; } }
		public string ShopSupplies { get { return W_String("shop_supplies"); } set { w_Row["shop_supplies"] = value ?? ""; } }
		public string Tire { get { return W_String("tire"); } set { w_Row["tire"] = value ?? ""; } }
		public string TaxAccount { get { return W_String("tax_account"); } set { w_Row["tax_account"] = value ?? ""; } }
		public string NonTaxAccount { get { return W_String("nontax_account"); } set { w_Row["nontax_account"] = value ?? ""; } }
		public string QB_Parts_DB { get { return W_String("qb_parts_db"); } set { w_Row["qb_parts_db"] = value ?? ""; } }
		public string QB_Parts_CR { get { return W_String("qb_parts_cr"); } set { w_Row["qb_parts_cr"] = value ?? ""; } }
		public string QB_LaborCost_COGS_DB { get { return W_String("qb_laborcost_cogs_db"); } set { w_Row["qb_laborcost_cogs_db"] = value ?? ""; } }
		public string QB_LaborCost_COGS_CR { get { return W_String("qb_laborcost_cogs_cr"); } set { w_Row["qb_laborcost_cogs_cr"] = value ?? ""; } }
		public string QB_OSR_Labor_COGS_DB { get { return W_String("qb_osr_labor_cogs_db"); } set { w_Row["qb_osr_labor_cogs_db"] = value ?? ""; } }
		public string QB_OSR_Labor_COGS_CR { get { return W_String("qb_osr_labor_cogs_cr"); } set { w_Row["qb_osr_labor_cogs_cr"] = value ?? ""; } }
		public string QB_OSR_Parts_COGS_DB { get { return W_String("qb_osr_parts_cogs_db"); } set { w_Row["qb_osr_parts_cogs_db"] = value ?? ""; } }
		public string QB_OSR_Parts_COGS_CR { get { return W_String("qb_osr_parts_cogs_cr"); } set { w_Row["qb_osr_parts_cogs_cr"] = value ?? ""; } }
		public string QB_WarrantyIsCredit_Subtotal { get { return W_String("qb_warrantyiscredit_subtotal"); } set { w_Row["qb_warrantyiscredit_subtotal"] = value ?? ""; } }
		public string QB_WarrantyIsCredit_Tax { get { return W_String("qb_warrantyiscredit_tax"); } set { w_Row["qb_warrantyiscredit_tax"] = value ?? ""; } }
		/// <summary>
		/// The bool properties write straight to their columns and read through W_Bool.
		/// </summary>
		public bool QB_UseEBisNumbers { get { return W_Bool("qb_use_ebis_numbers"); } set { w_Row["qb_use_ebis_numbers"] = value; } }
		public bool QB_DepartmentBreakdown { get { return W_Bool("qb_department_breakdown"); } set { w_Row["qb_department_breakdown"] = value; } }
		public bool QB_WarrantyIsCredit { get { return W_Bool("qb_warranty_is_credit"); } set { w_Row["qb_warranty_is_credit"] = value; } }
	}
}
