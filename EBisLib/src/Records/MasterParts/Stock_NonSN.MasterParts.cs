/*
 * The shop's stock row of a non-serialized part at a location (table MParts_Stock, customer 'Stock') when
 * parts are not inspected one by one: the screen's inspection fields edit it.
 */
using System;

namespace EBisLib.Records.MasterParts
{
	public partial class Stock_NonSN : EBisGeneral_Record
	{
		private string strLocationID = "";
		private bool bIndividualInspection = false;

		public Stock_NonSN(string ConnectionString, string UserName, string LocationID, bool IsIndividualInspection) : base(ConnectionString, UserName)
		{
			rec_Table = "MParts_Stock";
			strLocationID = LocationID ?? "";
			bIndividualInspection = IsIndividualInspection;
		}

		/// <summary>
		/// Reads the lowest-id row of the shop's own stock for the part at the constructor's
		/// location, so when several rows exist only that first one is edited.
		/// </summary>
		public void Load(string PartNumber)
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc_id", strLocationID);
			Actual_LoadInfo(false, "SELECT TOP 1 * FROM MParts_Stock WHERE part_number = @part_number AND loc_id = @loc_id AND cust_id = 'Stock' ORDER BY id", cmd, true);
		}

		/// <summary>
		/// Hides the base SaveInfo rather than overriding it: a call through an EBisGeneral_Record
		/// reference runs the base version. This one returns without saving when no row was loaded
		/// or there is no data adapter.
		/// </summary>
		public new void SaveInfo()
		{
			if (dt.Rows.Count == 0 || da == null) return;
			base.SaveInfo();
		}

		public void MakeRecordBlank()
		{
			LoadByID("MParts_Stock", 0);
		}
		/// <summary>
		/// Writes only when a row is loaded, turning null into an empty string.
		/// </summary>
		private void Str(string Field, string Value) { if (dt.Rows.Count > 0) String_Write(Field, Value ?? ""); }

		/// <summary>
		/// The setter keeps inspect_date unchanged for text that is neither empty nor a date, such
		/// as "soon", while an empty value is written through.
		/// </summary>
		public string DateReceived { get { return Date_Read("inspect_date"); } set { if (dt.Rows.Count > 0) { DateTime d; if ((value ?? "") == "" || DateTime.TryParse(value, out d)) Date_Write("inspect_date", value); } } }
		public string Vendor { get { return String_Read("inspect_vendor"); } set { Str("inspect_vendor", value); } }
		public string PurchaseOrder { get { return String_Read("inspect_po"); } set { Str("inspect_po", value); } }
		public string Lot { get { return String_Read("lot"); } set { Str("lot", value); } }
		public string ShelfLife { get { return String_Read("shelf_life"); } set { Str("shelf_life", value); } }
		public string Condition { get { return String_Read("condition"); } set { Str("condition", value); } }
	}
}
