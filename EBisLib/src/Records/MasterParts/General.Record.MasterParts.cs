/*
 * A master part as the master parts screen edits it: one row of MParts, read and written through its
 * properties. Writing a property marks the record changed (IsDirty_Change); LockFields keeps writes out
 * while the screen shows a part it may not change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class General : EBisGeneral_Record
	{
		public event IsDirtyChanged IsDirty_Change;
		public event InsertedRecord_String Inserted_Record;
		public event InsertedRecord_MoreInfo Inserted_Record_MoreInfo;
		public event UpdatedRecord_String Updated_Record;
		public event DeletedRecord_String Deleted_Record;

		private string strLocationID = "";
		private bool bLocked = false;
		private bool bDirty = false;
		private bool[] bSecurity = new bool[4];
		/// <summary>Whether stock changes of this part are logged as stock adjustments.</summary>
		public bool Log_ToStockAdjustment = false;

		public General(string ConnectionString, string UserName, string LocationID) : base(ConnectionString, UserName)
		{
			rec_Table = "MParts";
			strLocationID = LocationID ?? "";
			// one permission (edit_mp) lets a user change, add and delete master parts
			bSecurity = CalvaTia.Records.BaseRecord.Security_Get_Info(ConnectionString, "Users", "username", strUserName,
				new string[] { "view_mp", "edit_mp", "edit_mp", "edit_mp" });
		}

		public bool CanView { get { return bSecurity[0]; } }
		public bool CanEdit { get { return bSecurity[1]; } }
		public bool CanCreate { get { return bSecurity[2]; } }
		public bool CanDelete { get { return bSecurity[3]; } }

		public void Load(string PartNumber)
		{
			LoadBy("MParts", "part_number", PartNumber ?? "");
			SetDirty(false);
		}

		/// <summary>Adds the part number as a new master part and loads it.</summary>
		public void AddNew(string PartNumber)
		{
			AddNew();
			dt.Rows[0]["part_number"] = PartNumber;
			base.SaveInfo();
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "mparts", PrimaryKey.ToString(), PartNumber, PartNumber, "", "", "", 1, strLocationID, "", false);
			Load(PartNumber);
			if (Inserted_Record != null) Inserted_Record(PartNumber);
		}

		public new void SaveInfo()
		{
			if (!bDirty || bLocked || dt.Rows.Count == 0) return;
			string before = dt.Rows[0]["part_number", DataRowVersion.Original].ToString();
			base.SaveInfo();
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "mparts", PrimaryKey.ToString(), before, PartNumber, "", "", "", 3, strLocationID, "", false);
			SetDirty(false);
			if (Updated_Record != null) Updated_Record(PartNumber);
		}

		public void Delete()
		{
			string pn = PartNumber;
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "mparts", PrimaryKey.ToString(), pn, "", "", "", "", 2, strLocationID, "", false);
			Actual_Delete();
			if (Deleted_Record != null) Deleted_Record(pn);
		}

		public void MakeRecordBlank()
		{
			LoadByID("MParts", 0);
			SetDirty(false);
		}

		public void LockFields() { bLocked = true; }
		public void UnlockFields() { bLocked = false; }

		private void SetDirty(bool val)
		{
			bDirty = val;
			if (IsDirty_Change != null) IsDirty_Change(val);
		}

		private bool CanWrite { get { return !bLocked && dt.Rows.Count > 0; } }
		private void Str(string Field, string Value, int Max) { if (CanWrite && String_Read(Field) != (Value ?? "")) { String_Write(Field, Value ?? "", Max); SetDirty(true); } }
		private void Dbl(string Field, double Value) { if (CanWrite && Double_Read(Field) != Value) { Double_Write(Field, Value); SetDirty(true); } }
		private void Bit(string Field, bool Value) { if (CanWrite && Bool_Read(Field) != Value) { Bool_Write(Field, Value); SetDirty(true); } }

		public string PartNumber { get { return String_Read("part_number"); } }
		public string Description { get { return String_Read("descrip"); } set { Str("descrip", value, 3999); } }
		public string PartClass { get { return String_Read("class"); } set { Str("class", value, 50); } }
		public string Manufacturer_PartNumber { get { return String_Read("manuf_number"); } set { Str("manuf_number", value, 50); } }
		public string PartType { get { return String_Read("part_type"); } set { Str("part_type", value, 50); } }
		public string Supplier { get { return String_Read("supplier"); } set { Str("supplier", value, 50); } }
		public string DiscountCode { get { return String_Read("discount_code"); } set { Str("discount_code", value, 50); } }
		public string ModelNo { get { return String_Read("model_no"); } set { Str("model_no", value, 50); } }
		public string SuperSeded { get { return String_Read("superseded_by"); } set { Str("superseded_by", value, 50); } }
		public string Family { get { return String_Read("family"); } set { Str("family", value, 50); } }
		public string Line_Code { get { return String_Read("line_code"); } set { Str("line_code", value, 50); } }
		public string UnitOfMeasure { get { return String_Read("unit_measure"); } set { Str("unit_measure", value, 50); } }
		public string Weight_Unit { get { return String_Read("weight_unit"); } set { Str("weight_unit", value, 50); } }
		public string ListPrice_Currency { get { return String_Read("list_currency"); } set { Str("list_currency", value, 50); } }
		public int ListPrice_Currency_Code { get { return (int)Long_Read("list_currency_code"); } }
		public string Core_Notes { get { return String_Read("core_notes"); } set { Str("core_notes", value, 3999); } }
		public string Notes { get { return String_Read("notes"); } set { Str("notes", value, 8000); } }
		public string Notes_Alert { get { return String_Read("notes_alert"); } set { Str("notes_alert", value, 3999); } }
		public string HazardousPart_Notes { get { return String_Read("hazardous_notes"); } set { Str("hazardous_notes", value, 3999); } }

		public double Weight { get { return Double_Read("weight"); } set { Dbl("weight", value); } }
		public double Qty_Per_Label { get { return Double_Read("qty_per_label"); } set { Dbl("qty_per_label", value); } }
		public double GeneralCost { get { return Double_Read("general_cost"); } set { Dbl("general_cost", value); } }
		public double ListPrice { get { return Double_Read("list_price"); } set { Dbl("list_price", value); } }
		public double ManualRetail { get { return Double_Read("general_retail"); } set { Dbl("general_retail", value); } }
		public double OnlinePrice { get { return Double_Read("online_price"); } set { Dbl("online_price", value); } }
		public double OnlinePrice_Retail { get { return Double_Read("online_price_retail"); } set { Dbl("online_price_retail", value); } }
		public double DealerPercent { get { return Double_Read("dealer_percent"); } set { Dbl("dealer_percent", value); } }
		public double Core_Charge { get { return Double_Read("core_charge"); } set { Dbl("core_charge", value); } }
		public double HazardousPart_Fee { get { return Double_Read("hazardous_fee"); } set { Dbl("hazardous_fee", value); } }

		public bool HazardousPart_Use { get { return Bool_Read("hazardous_use"); } set { Bit("hazardous_use", value); } }
		public bool Always_Use_Retail { get { return Bool_Read("always_use_retail"); } set { Bit("always_use_retail", value); } }
		public bool DoNotPutOnline { get { return Bool_Read("no_online"); } set { Bit("no_online", value); } }
		public bool Sell_OnLineServiceInvoices { get { return Bool_Read("sell_lineservice"); } set { Bit("sell_lineservice", value); } }
		public bool HasShelfLife { get { return Bool_Read("has_shelflife"); } set { Bit("has_shelflife", value); } }
		public bool Consumable { get { return Bool_Read("consumable"); } set { Bit("consumable", value); } }
		public bool Online_AlwaysUseSetPrices { get { return Bool_Read("online_always_use"); } set { Bit("online_always_use", value); } }
		public bool Core_Use { get { return Bool_Read("core_use"); } set { Bit("core_use", value); } }
		public bool IsSerialNumber { get { return Bool_Read("is_serial"); } }

		/// <summary>The dealer percent is taken over cost (the location's option) instead of off retail.</summary>
		public bool DealerPriceIsOverCost
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@loc_id", strLocationID);
				bool retval = AccessSP.Manual_Query_Boolean(Get_ConnectionString, "SELECT TOP 1 parts_dealer_overcost FROM Options WHERE loc_id = @loc_id", cmd);
				cmd.Dispose();
				return retval;
			}
		}

		/// <summary>The markup of the retail price over the cost, in percent (0 without a cost).</summary>
		public double Markup
		{
			get { return GeneralCost == 0 ? 0 : Math.Round((ManualRetail - GeneralCost) / GeneralCost * 100, 2); }
		}

		/// <summary>The dealer's price: the dealer percent over cost or off retail.</summary>
		public double DealerPrice
		{
			get
			{
				if (DealerPriceIsOverCost) return Math.Round(GeneralCost * (1 + DealerPercent / 100), 2);
				return Math.Round(ManualRetail * (1 - DealerPercent / 100), 2);
			}
		}

		/// <summary>The retail price the location's price matrix gives the part's cost (the first row whose cost range holds it); the manual retail without one.</summary>
		public double Get_AutomaticRetailPrice(string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@cost", GeneralCost);
			DataTable t = AccessSP.Manual_Query_DataSet(Get_ConnectionString, "SELECT TOP 1 markup FROM MParts_PriceMatrix WHERE loc_id = @loc_id AND is_online = 0 AND cost_from <= @cost AND cost_to >= @cost ORDER BY cost_from", cmd).Tables[0];
			cmd.Dispose();
			if (t.Rows.Count == 0) return ManualRetail;
			return Math.Round(GeneralCost * (1 + Convert.ToDouble(t.Rows[0][0]) / 100), 2);
		}
		/// <summary>The part's alternates: part numbers, one a line (MParts.alternates).</summary>
		public string Alternates { get { return String_Read("alternates"); } set { Str("alternates", value, 100000); } }

		/// <summary>The part number of the part with this manufacturer's number; empty when none has it.</summary>
		public static string GetPartNumber_FromManufacturer(string dbString, string ManufacturerNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@manuf_number", ManufacturerNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 part_number FROM MParts WHERE manuf_number = @manuf_number", cmd).Tables[0];
			cmd.Dispose();
			return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
		}

		/// <summary>The part's alert notes (MParts.notes_alert, Notes tab), shown when the part is put on a W/O, OTC or P/O line; empty when it has none.</summary>
		public static string GetAlertNotes(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 isnull(notes_alert,'') FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString().Trim();
		}

		/// <summary>The parts this part supersedes (whose superseded_by names it): part number, description.</summary>
		public static DataTable ListSupersededBy(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT part_number, descrip FROM MParts WHERE superseded_by = @part_number ORDER BY part_number", cmd).Tables[0];
			cmd.Dispose();
			return t;
		}

		/// <summary>The part's history as Export History lists it (010's PART_HISTORY: its W/O, R/O and OTC lines with
		/// quantity, price and date completed), newest first.</summary>
		public static DataTable ListHistory(string dbString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			foreach (string p in new string[] { "@serial", "@vendor", "@customer", "@nnumber" })
				cmd.Parameters.AddWithValue(p, "");
			cmd.Parameters.AddWithValue("@complete_from", DBNull.Value);
			cmd.Parameters.AddWithValue("@complete_to", DBNull.Value);
			DataTable t = AccessSP.Table_SP(dbString, "PART_HISTORY", cmd);
			cmd.Dispose();
			t.DefaultView.Sort = "date_completed DESC";
			return t.DefaultView.ToTable();
		}
	}
}
