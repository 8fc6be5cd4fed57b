/*
 * The custom field values of one record of a section at one location (table
 * Custom_Fields_Values), keyed by the record's id or by a text key such as a part number. The
 * screen names its editors with a prefix before the field key (txt, c1Num, c1Date, chk); values
 * are held as text and written by UpdateDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EBisLib.Records;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Customize.Fields
{
	public delegate void UpdatedRecord(long ID);

	public partial class CustomFields_Record
	{
		static readonly string[] PREFIXES = { "c1Date", "c1Num", "txt", "chk" };

		/// <summary>Raised by UpdateDB with the id of the record written (0 for a text key).</summary>
		public event UpdatedRecord Updated_Record;

		private string dbString;
		private string locID;
		private EBis_Sections forWhat;
		private long recordID;
		private string recordKey = "";
		private Dictionary<string, string> values = new Dictionary<string, string>();
		private Dictionary<string, string> types = new Dictionary<string, string>();

		public CustomFields_Record(string ConnectionString, string LocationID, EBis_Sections ForWhat)
		{
			dbString = ConnectionString;
			locID = LocationID;
			forWhat = ForWhat;
		}

		public void LoadInfo(long ID)
		{
			recordID = ID;
			recordKey = "";
			Load();
		}

		public void LoadInfo(string Key)
		{
			recordID = 0;
			recordKey = Key;
			Load();
		}

		private void Load()
		{
			values.Clear();
			types.Clear();
			foreach (DataRow r in HeliData.Table(dbString, "SELECT field_def, field_type FROM Custom_Fields WHERE for_what = @for_what", "@for_what", forWhat.ToString()).Rows)
			{
				types[r["field_def"].ToString()] = r["field_type"].ToString().Trim().ToLower();
				values[r["field_def"].ToString()] = "";
			}
			foreach (DataRow r in HeliData.Table(dbString, "SELECT field_def, field_value FROM Custom_Fields_Values WHERE for_what = @for_what AND loc_id = @loc_id AND record_id = @record_id AND record_key = @record_key",
				"@for_what", forWhat.ToString(), "@loc_id", locID, "@record_id", recordID, "@record_key", recordKey).Rows)
			{
				values[r["field_def"].ToString()] = r["field_value"].ToString();
			}
		}

		/// <summary>The field key of an editor's name (its prefix taken off).</summary>
		private static string FieldOf(string ControlName)
		{
			foreach (string p in PREFIXES)
			{
				if (ControlName.StartsWith(p)) { return ControlName.Substring(p.Length); }
			}
			return ControlName;
		}

		/// <summary>The held value of the field an editor shows ("" when none).</summary>
		public string GetValue(string ControlName)
		{
			return GetValue_FromField(FieldOf(ControlName));
		}

		public string GetValue_FromField(string FieldDef)
		{
			string v;
			return values.TryGetValue(FieldDef, out v) ? v : "";
		}

		/// <summary>
		/// Holds a new value for the field an editor shows. A number or date that cannot be read
		/// throws ApplicationException ui102 / ui103.
		/// </summary>
		public void UpdateFieldValue(string ControlName, string Value)
		{
			string field = FieldOf(ControlName);
			string type;
			types.TryGetValue(field, out type);
			double d;
			DateTime dt;
			if (type == "double" && Value != "" && !double.TryParse(Value, out d))
			{
				throw new ApplicationException("ui102");
			}
			if (type == "date" && Value != "" && !DateTime.TryParse(Value, out dt))
			{
				throw new ApplicationException("ui103");
			}
			values[field] = Value;
		}

		/// <summary>Writes every held value of the record and raises Updated_Record.</summary>
		public void UpdateDB()
		{
			foreach (KeyValuePair<string, string> kv in values)
			{
				object[] p = { "@for_what", forWhat.ToString(), "@loc_id", locID, "@record_id", recordID, "@record_key", recordKey, "@field_def", kv.Key, "@field_value", kv.Value };
				HeliData.Exec(dbString, "DELETE FROM Custom_Fields_Values WHERE for_what = @for_what AND loc_id = @loc_id AND record_id = @record_id AND record_key = @record_key AND field_def = @field_def", p);
				HeliData.Exec(dbString, "INSERT INTO Custom_Fields_Values (for_what, loc_id, record_id, record_key, field_def, field_value) VALUES (@for_what, @loc_id, @record_id, @record_key, @field_def, @field_value)", p);
			}
			if (Updated_Record != null)
			{
				Updated_Record(recordID);
			}
		}
	}
}
