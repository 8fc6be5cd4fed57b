/*
 * A labor kit item's outside repairs (Kits_Labor_OSR, fid = the item's Kits_Labor id) as the outside repair screen
 * (003 Kits/Labor/OSR) edits them, one at a time through LaborKits.myOSR, and the makes, models and labor kit
 * classes (Aircraft.make, model, lkit_class) an item is limited to (Kits_Labor_Limit) as the Limit To screen edits
 * them. No file holds them.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Kits
{
	public partial class LaborKits
	{
		private LaborKits_OSR osr;

		/// <summary>The outside repair shown (one of an item's, see LaborKits_OSR.LoadForItem).</summary>
		public LaborKits_OSR myOSR
		{
			get
			{
				if (osr == null) osr = new LaborKits_OSR(dbString);
				return osr;
			}
		}
	}

	/// <summary>One outside repair of a labor kit item; PrimaryKey 0 when the item has none.</summary>
	public partial class LaborKits_OSR : EBisGeneral_Record
	{
		private long itemID;
		/// <summary>The id of the row last shown, kept after it is deleted to move from there.</summary>
		private long shownID;

		public LaborKits_OSR(string ConnectionString) : base(ConnectionString, "")
		{
			rec_Table = "Kits_Labor_OSR";
		}

		private void Load(long ID)
		{
			LoadByID("Kits_Labor_OSR", ID);
			shownID = PrimaryKey;
		}

		/// <summary>Shows the item's first outside repair (none: an empty record).</summary>
		public void LoadForItem(long ItemID)
		{
			itemID = ItemID;
			Load(WOData.Long(Get_ConnectionString, "SELECT TOP 1 id FROM Kits_Labor_OSR WHERE fid = @fid ORDER BY id", "@fid", ItemID));
		}

		public long ItemID { get { return itemID; } }

		/// <summary>Adds an outside repair to the item and shows it (the one shown is written first).</summary>
		public new void AddNew()
		{
			SaveInfo();
			Load(WOData.Insert(Get_ConnectionString, "INSERT INTO Kits_Labor_OSR (fid) VALUES (@fid)", "@fid", itemID));
		}

		/// <summary>Writes the changes of the one shown.</summary>
		public new void SaveInfo()
		{
			if (PrimaryKey <= 0 || dt.GetChanges() == null)
				return;
			base.SaveInfo();
		}

		public void Delete()
		{
			Actual_Delete();
		}

		/// <summary>
		/// Writes the one shown and shows the item's previous (or next) outside repair; at the first (or last) the same
		/// one stays. After a delete with none before it, the item's first left is shown.
		/// </summary>
		public void Move(bool MovePrevious)
		{
			SaveInfo();
			long id = WOData.Long(Get_ConnectionString, MovePrevious
				? "SELECT TOP 1 id FROM Kits_Labor_OSR WHERE fid = @fid AND id < @id ORDER BY id DESC"
				: "SELECT TOP 1 id FROM Kits_Labor_OSR WHERE fid = @fid AND id > @id ORDER BY id", "@fid", itemID, "@id", shownID);
			if (id != 0)
				Load(id);
			else if (PrimaryKey == 0)
				LoadForItem(itemID);
		}

		public string Vendor { get { return String_Read("vendor"); } set { String_Write("vendor", value, 50); } }
		public string PartNumber { get { return String_Read("part_number"); } set { String_Write("part_number", value, 50); } }
		public string Description { get { return String_Read("descrip"); } set { String_Write("descrip", value, 3999); } }
		public double Labor_Charge { get { return Double_Read("labor_charge"); } set { Double_Write("labor_charge", value); } }
		public double Parts_Charge { get { return Double_Read("parts_charge"); } set { Double_Write("parts_charge", value); } }
		public double Labor_Cost { get { return Double_Read("labor_cost"); } set { Double_Write("labor_cost", value); } }
		public double Parts_Cost { get { return Double_Read("parts_cost"); } set { Double_Write("parts_cost", value); } }
		public bool Tax_Labor { get { return Bool_Read("tax_labor"); } set { Bool_Write("tax_labor", value); } }
		public bool Tax_Parts { get { return Bool_Read("tax_parts"); } set { Bool_Write("tax_parts", value); } }
		public double Ship_In { get { return Double_Read("ship_in"); } set { Double_Write("ship_in", value); } }
		public double Ship_Out { get { return Double_Read("ship_out"); } set { Double_Write("ship_out", value); } }
	}

	/// <summary>What a labor kit item is limited to: aircraft makes, models or labor kit classes.</summary>
	public enum LimitEnum
	{
		MAKE = 0,
		MODEL = 1,
		ACCRATS_CLASS = 2
	}

	public partial class Limit
	{
		/// <summary>The Aircraft column whose values each kind offers.</summary>
		private static string Column(LimitEnum Kind)
		{
			return Kind == LimitEnum.MAKE ? "make" : Kind == LimitEnum.MODEL ? "model" : "lkit_class";
		}

		/// <summary>The item's values of this kind: id, value.</summary>
		public static DataTable ListItems(string dbString, LimitEnum Kind, long Kit_ID)
		{
			return WOData.Table(dbString, "SELECT id, limit_value FROM Kits_Labor_Limit WHERE fid = @fid AND limit_type = @type ORDER BY limit_value",
				"@fid", Kit_ID, "@type", (int)Kind);
		}

		/// <summary>The values of this kind that the aircraft hold and the item's list lacks.</summary>
		public static DataTable ListItems_NotOnList(string dbString, LimitEnum Kind, long Kit_ID)
		{
			string col = Column(Kind);
			return WOData.Table(dbString, "SELECT DISTINCT " + col + " FROM Aircraft WHERE isnull(" + col + ",'') <> '' AND " + col +
				" NOT IN (SELECT limit_value FROM Kits_Labor_Limit WHERE fid = @fid AND limit_type = @type) ORDER BY " + col,
				"@fid", Kit_ID, "@type", (int)Kind);
		}

		public static void InsertItem(string dbString, LimitEnum Kind, long Kit_ID, string Value)
		{
			WOData.Exec(dbString, "INSERT INTO Kits_Labor_Limit (fid, limit_type, limit_value) VALUES (@fid, @type, @value)",
				"@fid", Kit_ID, "@type", (int)Kind, "@value", Value);
		}

		public static void DeleteItem(string dbString, LimitEnum Kind, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM Kits_Labor_Limit WHERE id = @id AND limit_type = @type", "@id", ID, "@type", (int)Kind);
		}
	}
}
