/*
 * A master part's settings at one location (table MParts_PerLoc): stock levels, order sizes, reorder
 * vendor, general shelf location and core quantity. A part with no row at the location gets one when
 * it is first saved.
 */
using System;

namespace EBisLib.Records.MasterParts
{
	public partial class General_PerLocation : EBisGeneral_Record
	{
		public event IsDirtyChanged IsDirty_Change;
		public event UpdatedRecord_String Updated_Record;

		/// <summary>
		/// The location that Load matches rows on and writes into a new row; null becomes "".
		/// </summary>
		private string strLocationID = "";
		/// <summary>
		/// Set by Load and cleared by MakeRecordBlank; Updated_Record reports this value, not a
		/// value read back from the row.
		/// </summary>
		private string strPartNumber = "";
		private bool bLocked = false;
		private bool bDirty = false;

		public General_PerLocation(string ConnectionString, string UserName, string LocationID) : base(ConnectionString, UserName)
		{
			rec_Table = "MParts_PerLoc";
			strLocationID = LocationID ?? "";
		}

		public void Load(string PartNumber)
		{
			strPartNumber = PartNumber ?? "";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", strPartNumber);
			cmd.Parameters.AddWithValue("@loc_id", strLocationID);
			Actual_LoadInfo(false, "SELECT TOP 1 * FROM MParts_PerLoc WHERE part_number = @part_number AND loc_id = @loc_id", cmd, true);
			// An empty part number adds no row, so the record stays empty: CanWrite is false,
			// setters do nothing and SaveInfo returns.
			if (dt.Rows.Count == 0 && strPartNumber != "")
			{
				// no row at this location yet: a new one, inserted on save
				AddNew();
				dt.Rows[0]["part_number"] = strPartNumber;
				dt.Rows[0]["loc_id"] = strLocationID;
			}
			// The added row starts clean, so it is only inserted once a setter actually changes a
			// field and SaveInfo runs.
			SetDirty(false);
		}

		public new void SaveInfo()
		{
			// Saves only a changed, unlocked record that has a row; otherwise nothing is written
			// and no event is raised.
			if (!bDirty || bLocked || dt.Rows.Count == 0) return;
			base.SaveInfo();
			SetDirty(false);
			if (Updated_Record != null) Updated_Record(strPartNumber);
		}

		public void MakeRecordBlank()
		{
			strPartNumber = "";
			LoadByID("MParts_PerLoc", 0);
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
		/// <summary>
		/// Writes and marks the record dirty only when the value differs: setting MinimumLevel from
		/// 5 to 5 leaves it clean.
		/// </summary>
		private void Dbl(string Field, double Value) { if (CanWrite && Double_Read(Field) != Value) { Double_Write(Field, Value); SetDirty(true); } }

		public double MinimumLevel { get { return Double_Read("min_level"); } set { Dbl("min_level", value); } }
		public double MaximumLevel { get { return Double_Read("max_level"); } set { Dbl("max_level", value); } }
		public double MinimumOrderNumber { get { return Double_Read("min_order"); } set { Dbl("min_order", value); } }
		public double MaximumOrderNumber { get { return Double_Read("max_order"); } set { Dbl("max_order", value); } }
		public double CoreQty { get { return Double_Read("core_qty"); } set { Dbl("core_qty", value); } }
		public string Location_General
		{
			get { return String_Read("general_location"); }
			// Null is stored and compared as "", so setting null on an empty field is no change;
			// the value is written with a limit of 50.
			set { if (CanWrite && String_Read("general_location") != (value ?? "")) { String_Write("general_location", value ?? "", 50); SetDirty(true); } }
		}
		public string Reorder_Vendor
		{
			get { return String_Read("reorder_vendor"); }
			set { if (CanWrite && String_Read("reorder_vendor") != (value ?? "")) { String_Write("reorder_vendor", value ?? "", 50); SetDirty(true); } }
		}
		public bool Auto_ReorderPart
		{
			get { return Bool_Read("auto_reorder"); }
			set { if (CanWrite && Bool_Read("auto_reorder") != value) { Bool_Write("auto_reorder", value); SetDirty(true); } }
		}
	}
}
