using System;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records
{
	/// <summary>A record was deleted (true) or not, and the id it had.</summary>
	public delegate void DidDeleteRecord(bool Deleted, long ID);

	/// <summary>
	/// Whether a name is already in use in a section's table: the rename dialog asks it
	/// before it gives a new name back.
	/// </summary>
	public partial class DoesItemExist
	{
		private string dbString;
		private string strQuery;
		private SqlCommand cmd = new SqlCommand();

		/// <summary>Is Name already in the section's table? Field1 narrows it to a location where the section has one.</summary>
		public DoesItemExist(string ConnectionString, EBis_Sections Section, string Name, string Field1)
		{
			dbString = ConnectionString;
			string[] tc = TableAndColumn(Section);
			strQuery = "SELECT count(*) FROM " + tc[0] + " WHERE " + tc[1] + " = @name";
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			if (tc[2] != "" && !string.IsNullOrEmpty(Field1))
			{
				strQuery += " AND " + tc[2] + " = @field1";
				cmd.Parameters.AddWithValue("@field1", Field1);
			}
		}

		/// <summary>Is Name already in use on another record than ID?</summary>
		public DoesItemExist(string ConnectionString, EBis_Sections Section, string Name, string Field1, long ID) : this(ConnectionString, Section, Name, Field1)
		{
			strQuery += " AND id <> @id";
			cmd.Parameters.AddWithValue("@id", ID);
		}

		public bool DoesRecordExist()
		{
			return AccessSP.Manual_Query_Int(dbString, strQuery, cmd) > 0;
		}

		/// <summary>Table, name column and location column (or "") of a section.</summary>
		private static string[] TableAndColumn(EBis_Sections Section)
		{
			switch (Section)
			{
				case EBis_Sections.RegistrationNumbers: return new string[] { "Aircraft", "nnumber", "" };
				case EBis_Sections.Companies:
				case EBis_Sections.RegNumberCompanyNames: return new string[] { "Company", "company_name", "" };
				case EBis_Sections.Location: return new string[] { "Company_MLocations", "loc_id", "" };
				case EBis_Sections.Currency: return new string[] { "Currencies", "name", "" };
				case EBis_Sections.Customers:
				case EBis_Sections.R_Customers: return new string[] { "Customers", "name", "" };
				case EBis_Sections.CustomerIDs: return new string[] { "Customers_OTCInfo", "account", "" };
				case EBis_Sections.ShipTo: return new string[] { "Customers_ExtraAddress", "descrip", "" };
				case EBis_Sections.Fields: return new string[] { "Custom_Fields", "field_name", "" };
				case EBis_Sections.Reports: return new string[] { "Designer_Overview", "report_name", "" };
				case EBis_Sections.MasterParts:
				case EBis_Sections.Master_Parts: return new string[] { "MParts", "part_number", "" };
				case EBis_Sections.Counties: return new string[] { "Counties", "county", "" };
				case EBis_Sections.Tools: return new string[] { "Tools", "tool_name", "loc_id" };
				case EBis_Sections.Users: return new string[] { "Users", "username", "" };
				default: return new string[] { "Vendors", "vendor", "" };
			}
		}
	}
}
