/*
 * The custom fields a section of the program shows (table Custom_Fields): display name, key
 * (field_def), type (char, double, date or boolean) and, for the maintenance screens, which kinds
 * of aircraft show each one.
 */
using System;
using System.Data;
using EBisLib.Records;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Customize.Fields
{
	public partial class CustomFields_Schema
	{
		private string dbString;
		private EBis_Sections forWhat;
		private DataTable dtFields = new DataTable();

		public CustomFields_Schema(string ConnectionString, EBis_Sections ForWhat)
		{
			dbString = ConnectionString;
			forWhat = ForWhat;
		}

		/// <summary>Reads the section's fields in their order.</summary>
		public void LoadInfo()
		{
			dtFields = HeliData.Table(dbString, "SELECT field_def, field_name, field_type, maint_single, maint_twin, maint_turbine, maint_jet FROM Custom_Fields WHERE for_what = @for_what ORDER BY field_order, id",
				"@for_what", forWhat.ToString());
		}

		public int Count
		{
			get { return dtFields.Rows.Count; }
		}

		public string GetFieldName(int i) { return dtFields.Rows[i]["field_name"].ToString(); }
		public string GetFieldDef(int i) { return dtFields.Rows[i]["field_def"].ToString(); }
		public string GetFieldType(int i) { return dtFields.Rows[i]["field_type"].ToString().Trim().ToLower(); }

		public bool Maintenance_IsSingle(int i) { return Flag(i, "maint_single"); }
		public bool Maintenance_IsTwin(int i) { return Flag(i, "maint_twin"); }
		public bool Maintenance_IsTurbine(int i) { return Flag(i, "maint_turbine"); }
		public bool Maintenance_IsJet(int i) { return Flag(i, "maint_jet"); }

		private bool Flag(int i, string Column)
		{
			return dtFields.Rows[i][Column] != DBNull.Value && Convert.ToBoolean(dtFields.Rows[i][Column]);
		}
	}
}
