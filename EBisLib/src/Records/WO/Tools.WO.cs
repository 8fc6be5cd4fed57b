/*
 * A tool used on a work order item (table WO_Tools, fid = the item's WO_Estimate id, fid_tool = the
 * Tools row). The tool's description, model, serial number, certification and dates are copied when
 * it is added, so the item keeps what the tool was when it was used.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Tools : EBisGeneral_Record
	{
		public new event LoadedRecord Loaded_Record;
		public event UpdatedRecord Updated_Record;
		public event InsertedRecord Inserted_Record;
		public event DeletedRecord Deleted_Record;

		public Tools(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Tools";
		}

		public void Load(long ID)
		{
			LoadByID("WO_Tools", ID);
			if (Loaded_Record != null) Loaded_Record();
		}

		/// <summary>Adds the tool ToolID to the item WO_Estimate_ID and loads the new row.</summary>
		public void AddNew(long ToolID, long WO_Estimate_ID)
		{
			long id = WOData.Insert(Get_ConnectionString,
				"INSERT INTO WO_Tools (fid, fid_tool, tool_name, descrip, model, serial, certification, calibration_date, calibration_due, label_date, date_added) " +
				"SELECT @fid, id, tool_name, descrip, model, serial, certification, calibration_date, calibration_due, label_date, getdate() FROM Tools WHERE id = @tool",
				"@fid", WO_Estimate_ID, "@tool", ToolID);
			Load(id);
			if (Inserted_Record != null) Inserted_Record(id);
		}

		/// <summary>The tools of the item: id, tool_name, descrip, serial, certification, calibration_date, calibration_due.</summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id, tool_name, descrip, serial, certification, calibration_date, calibration_due FROM WO_Tools WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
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

		public string Tool_Name { get { return String_Read("tool_name"); } }
		public string Description { get { return String_Read("descrip"); } set { String_Write("descrip", value, 100); } }
		public string Model { get { return String_Read("model"); } set { String_Write("model", value, 50); } }
		public string SerialNumber { get { return String_Read("serial"); } set { String_Write("serial", value, 50); } }
		public string Certification { get { return String_Read("certification"); } set { String_Write("certification", value, 50); } }
		public string Date_Added { get { return Date_Read("date_added"); } }
		public string Calibration_Date { get { return Date_Read("calibration_date"); } set { Date_Write("calibration_date", value); } }
		public string Calibration_Due_Date { get { return Date_Read("calibration_due"); } set { Date_Write("calibration_due", value); } }
		public string Label_Date { get { return Date_Read("label_date"); } set { Date_Write("label_date", value); } }

		/// <summary>The item is signed off as locked or its order is closed.</summary>
		public bool Get_ItemIsLocked { get { return Estimate.ShouldItemBeLocked(Get_ConnectionString, Long_Read("fid")); } }
		public bool Get_WOIsLocked { get { return Overview.ShouldBeLocked(Get_ConnectionString, WOData.Long(Get_ConnectionString, "SELECT fid FROM WO_Estimate WHERE id = @id", "@id", Long_Read("fid"))); } }
		public bool CanCreate { get { return true; } }
		public bool CanDelete { get { return PrimaryKey > 0; } }
	}
}
