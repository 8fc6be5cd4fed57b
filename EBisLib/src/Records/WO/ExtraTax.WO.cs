/*
 * The extra taxes of a work or repair order (table WO_ExtraTaxes, fid = the WO_Overview id): each has
 * a name, a rate with its limits, whether it is always charged, and which charges it applies to.
 * A new tax named as one of the location's extra taxes (ExtraTaxes) starts with that tax's values.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class ExtraTax : EBisGeneral_Record
	{
		public new event LoadedRecord Loaded_Record;
		public event UpdatedRecord Updated_Record;
		public event InsertedRecord Inserted_Record;
		public event DeletedRecord Deleted_Record;

		/// <summary>The values of a tax besides its name (the columns WO_ExtraTaxes and the location's ExtraTaxes share).</summary>
		public static readonly string[] ValueColumns = { "percentage", "min_amount", "max_amount", "always_tax", "tax_labor", "tax_labor_osr", "tax_parts", "tax_parts_osr",
			"tax_shipout", "tax_shipin", "tax_epa", "tax_oil", "tax_pilot", "tax_supplies", "tax_misc", "tax_fuel", "tax_tire" };

		private bool isRO;
		private long woID;

		public ExtraTax(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_ExtraTaxes";
		}

		/// <summary>The order the taxes belong to.</summary>
		public void InitializeInfo(bool IsRepairOrder, long WO_ID)
		{
			isRO = IsRepairOrder;
			woID = WO_ID;
		}

		/// <summary>id and name of the order's taxes.</summary>
		public static DataTable ListNames(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, "SELECT id, name FROM WO_ExtraTaxes WHERE fid = @fid ORDER BY name", "@fid", WO_ID);
		}

		public static bool DoesNameExist(string dbString, string Name, long WO_ID)
		{
			return WOData.Exists(dbString, "SELECT id FROM WO_ExtraTaxes WHERE fid = @fid AND name = @name", "@fid", WO_ID, "@name", Name);
		}

		/// <summary>Loads the order's tax ID (the edits of the tax loaded before are stored first).</summary>
		public void Load(long ID)
		{
			SaveInfo();
			LoadByID("WO_ExtraTaxes", ID);
			if (Loaded_Record != null) Loaded_Record();
		}

		public void AddNew(string Name, long WO_ID)
		{
			long id = WOData.Insert(Get_ConnectionString, "INSERT INTO WO_ExtraTaxes (fid, is_ro, name) VALUES (@fid, @is_ro, @name)",
				"@fid", WO_ID, "@is_ro", isRO, "@name", Name);
			// a name of the location's extra taxes (ExtraTaxes, View > Options > Extra Taxes) takes that tax's values
			string sets = "";
			foreach (string c in ValueColumns)
				sets += (sets == "" ? "" : ", ") + c + " = x." + c;
			WOData.Exec(Get_ConnectionString, "UPDATE WO_ExtraTaxes SET " + sets + " FROM ExtraTaxes x WHERE WO_ExtraTaxes.id = @id AND x.name = @name " +
				"AND x.loc_id = (SELECT loc_id FROM WO_Overview WHERE id = @fid)", "@id", id, "@name", Name, "@fid", WO_ID);
			Load(id);
			if (Inserted_Record != null) Inserted_Record(id);
		}

		public new void SaveInfo()
		{
			if (PrimaryKey <= 0) return;
			base.SaveInfo();
			if (Updated_Record != null) Updated_Record(PrimaryKey);
		}

		public void Delete()
		{
			long id = PrimaryKey;
			Actual_Delete();
			if (Deleted_Record != null) Deleted_Record(id);
		}

		/// <summary>Forgets the loaded tax (nothing loaded afterwards).</summary>
		public void MakeRecordBlank()
		{
			dt.Rows.Clear();
			Loaded_ID = 0;
		}

		public ExtraTaxInfo ReturnInfo()
		{
			ExtraTaxInfo i = new ExtraTaxInfo();
			i.NameOfTax = Name;
			i.Percentage = Tax_Percentage;
			i.MinAmount = Tax_MinAmount;
			i.MaxAmount = Tax_MaxAmount;
			i.AlwaysTax = Always_Tax;
			i.Labor = Tax_Labor;
			i.Labor_OSR = Tax_Labor_OSR;
			i.Parts = Tax_Parts;
			i.Parts_OSR = Tax_Parts_OSR;
			i.ShipOut = Tax_ShipOut;
			i.ShipIn = Tax_ShipIn;
			i.EPACharges = Tax_EPACharges;
			i.OilAnalysis = Tax_OilAnalysis;
			i.PilotServices = Tax_PilotServices;
			i.ShopSupplies = Tax_ShopSupplies;
			i.MiscCharges = Tax_MiscCharges;
			i.Fuel = Tax_Fuel;
			i.TireDisposal = Tax_TireDisposal;
			return i;
		}

		public string Name { get { return String_Read("name"); } set { String_Write("name", value, 50); } }
		public double Tax_Percentage { get { return Double_Read("percentage"); } set { Double_Write("percentage", value); } }
		public double Tax_MinAmount { get { return Double_Read("min_amount"); } set { Double_Write("min_amount", value); } }
		public double Tax_MaxAmount { get { return Double_Read("max_amount"); } set { Double_Write("max_amount", value); } }
		public bool Always_Tax { get { return Bool_Read("always_tax"); } set { Bool_Write("always_tax", value); } }
		public bool Tax_Labor { get { return Bool_Read("tax_labor"); } set { Bool_Write("tax_labor", value); } }
		public bool Tax_Labor_OSR { get { return Bool_Read("tax_labor_osr"); } set { Bool_Write("tax_labor_osr", value); } }
		public bool Tax_Parts { get { return Bool_Read("tax_parts"); } set { Bool_Write("tax_parts", value); } }
		public bool Tax_Parts_OSR { get { return Bool_Read("tax_parts_osr"); } set { Bool_Write("tax_parts_osr", value); } }
		public bool Tax_ShipOut { get { return Bool_Read("tax_shipout"); } set { Bool_Write("tax_shipout", value); } }
		public bool Tax_ShipIn { get { return Bool_Read("tax_shipin"); } set { Bool_Write("tax_shipin", value); } }
		public bool Tax_EPACharges { get { return Bool_Read("tax_epa"); } set { Bool_Write("tax_epa", value); } }
		public bool Tax_OilAnalysis { get { return Bool_Read("tax_oil"); } set { Bool_Write("tax_oil", value); } }
		public bool Tax_PilotServices { get { return Bool_Read("tax_pilot"); } set { Bool_Write("tax_pilot", value); } }
		public bool Tax_ShopSupplies { get { return Bool_Read("tax_supplies"); } set { Bool_Write("tax_supplies", value); } }
		public bool Tax_MiscCharges { get { return Bool_Read("tax_misc"); } set { Bool_Write("tax_misc", value); } }
		public bool Tax_Fuel { get { return Bool_Read("tax_fuel"); } set { Bool_Write("tax_fuel", value); } }
		public bool Tax_TireDisposal { get { return Bool_Read("tax_tire"); } set { Bool_Write("tax_tire", value); } }
	}
}
