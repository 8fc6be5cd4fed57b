/*
 * Maps one repair order's row in WO_RO_Info, found by fid, the order's WO_Overview id, onto string
 * properties. The constructor names the table; Load then reads the order's row; each property
 * reads or writes one column of that row through the base record's String_Read and String_Write.
 * The properties fall into engine, propeller, cylinder and accessory groups, plus 8130-3 quantity,
 * notes and packing-slip address settings. Load is expected to run before the properties are used,
 * since they work on the row it brings in.
 */
using System;

namespace EBisLib.Records.WO
{
	/// <summary>What a repair order repairs (table WO_RO_Info, one row a repair order, fid = its WO_Overview id).</summary>
	public partial class RO_Info : EBisGeneral_Record
	{
		/// <summary>
		/// Only the table name is set here; the connection string and user name go to the base
		/// record.
		/// </summary>
		public RO_Info(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			// The base record's loading and saving use this table name, so it must stay
			// WO_RO_Info.
			rec_Table = "WO_RO_Info";
		}

		/// <summary>Loads the row of the repair order WO_ID.</summary>
		public void Load(long WO_ID)
		{
			// The lookup is by the fid column, so WO_ID is the repair order's WO_Overview id and
			// not this table's own id; unlike the parts record, no loaded event is raised.
			LoadBy("WO_RO_Info", "fid", WO_ID);
		}

		/// <summary>"Engine", "Propeller", "Governor", "Cylinder" or an accessory.</summary>
		public string RepairOrder_Type { get { return String_Read("ro_type"); } set { String_Write("ro_type", value); } }
		/// <summary>
		/// The engine group (make, model, serial, revision) maps one column per property, with no
		/// length passed to String_Write, unlike the parts record's writes.
		/// </summary>
		public string Eng_Make { get { return String_Read("eng_make"); } set { String_Write("eng_make", value); } }
		public string Eng_Model { get { return String_Read("eng_model"); } set { String_Write("eng_model", value); } }
		public string Eng_Serial { get { return String_Read("eng_serial"); } set { String_Write("eng_serial", value); } }
		public string Eng_Revision { get { return String_Read("eng_revision"); } set { String_Write("eng_revision", value); } }
		/// <summary>
		/// The propeller group keeps the hub's model and serial, and the blades' serials in six
		/// numbered columns, one for each blade position.
		/// </summary>
		public string Prop_Make { get { return String_Read("prop_make"); } set { String_Write("prop_make", value); } }
		public string Prop_PartNumber { get { return String_Read("prop_partnumber"); } set { String_Write("prop_partnumber", value); } }
		public string Prop_Hub_Model { get { return String_Read("prop_hub_model"); } set { String_Write("prop_hub_model", value); } }
		public string Prop_Hub_SerialNumber { get { return String_Read("prop_hub_serial"); } set { String_Write("prop_hub_serial", value); } }
		public string Prop_Revision { get { return String_Read("prop_revision"); } set { String_Write("prop_revision", value); } }
		/// <summary>
		/// A blade's serial goes into the column of its position; the six columns are read and
		/// written each on its own, with no shared list behind them.
		/// </summary>
		public string Prop_Blade_Serial1 { get { return String_Read("prop_blade_serial1"); } set { String_Write("prop_blade_serial1", value); } }
		public string Prop_Blade_Serial2 { get { return String_Read("prop_blade_serial2"); } set { String_Write("prop_blade_serial2", value); } }
		public string Prop_Blade_Serial3 { get { return String_Read("prop_blade_serial3"); } set { String_Write("prop_blade_serial3", value); } }
		public string Prop_Blade_Serial4 { get { return String_Read("prop_blade_serial4"); } set { String_Write("prop_blade_serial4", value); } }
		public string Prop_Blade_Serial5 { get { return String_Read("prop_blade_serial5"); } set { String_Write("prop_blade_serial5", value); } }
		public string Prop_Blade_Serial6 { get { return String_Read("prop_blade_serial6"); } set { String_Write("prop_blade_serial6", value); } }
		/// <summary>
		/// The cylinder group keeps one make, model, part number and revision, then six numbered
		/// serial columns, one per cylinder.
		/// </summary>
		public string Cyl_Make { get { return String_Read("cyl_make"); } set { String_Write("cyl_make", value); } }
		public string Cyl_Model { get { return String_Read("cyl_model"); } set { String_Write("cyl_model", value); } }
		public string Cyl_PartNumber { get { return String_Read("cyl_partnumber"); } set { String_Write("cyl_partnumber", value); } }
		public string Cyl_Revision { get { return String_Read("cyl_revision"); } set { String_Write("cyl_revision", value); } }
		public string Cyl_Serial1 { get { return String_Read("cyl_serial1"); } set { String_Write("cyl_serial1", value); } }
		public string Cyl_Serial2 { get { return String_Read("cyl_serial2"); } set { String_Write("cyl_serial2", value); } }
		public string Cyl_Serial3 { get { return String_Read("cyl_serial3"); } set { String_Write("cyl_serial3", value); } }
		public string Cyl_Serial4 { get { return String_Read("cyl_serial4"); } set { String_Write("cyl_serial4", value); } }
		public string Cyl_Serial5 { get { return String_Read("cyl_serial5"); } set { String_Write("cyl_serial5", value); } }
		public string Cyl_Serial6 { get { return String_Read("cyl_serial6"); } set { String_Write("cyl_serial6", value); } }
		/// <summary>
		/// The accessory group holds the part number, maker, model, serial, revision, lot and unit,
		/// each a plain string column.
		/// </summary>
		public string Accessory_PartNumber { get { return String_Read("acc_partnumber"); } set { String_Write("acc_partnumber", value); } }
		public string Accessory_Manufacturer { get { return String_Read("acc_manufacturer"); } set { String_Write("acc_manufacturer", value); } }
		public string Accessory_Model { get { return String_Read("acc_model"); } set { String_Write("acc_model", value); } }
		public string Accessory_SerialNumber { get { return String_Read("acc_serial"); } set { String_Write("acc_serial", value); } }
		public string Accessory_Revision { get { return String_Read("acc_revision"); } set { String_Write("acc_revision", value); } }
		public string Accessory_LotNumber { get { return String_Read("acc_lot"); } set { String_Write("acc_lot", value); } }
		public string Accessory_Unit { get { return String_Read("acc_unit"); } set { String_Write("acc_unit", value); } }
		/// <summary>Quantity printed on the 8130-3 (empty means 1).</summary>
		public string FAA8130_Qty { get { return String_Read("faa8130_qty"); } set { String_Write("faa8130_qty", value); } }
		/// <summary>
		/// Free-text notes for the repair order, stored as written.
		/// </summary>
		public string Notes { get { return String_Read("notes"); } set { String_Write("notes", value); } }
		/// <summary>Ship-to address lines printed under the customer's name; empty to use the customer's shipping address.</summary>
		public string Print_Address_ShipTo { get { return String_Read("print_address_shipto"); } set { String_Write("print_address_shipto", value); } }
		/// <summary>Which addresses the packing slip shows: "Only Billing Address", "Only Shipping Address" or "Show Billing &amp; Shipping".</summary>
		public string Print_Address_ToDisplay { get { return String_Read("print_address_todisplay"); } set { String_Write("print_address_todisplay", value); } }
	}
}
