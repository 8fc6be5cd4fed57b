/*
 * The rights of one user in one section of the program, read from the Users table by Load.
 */
using System;
using System.Data;
using EBisLib.Records;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Security
{
	public partial class Security_Base
	{
		private string dbString;
		private string userName;
		private EBis_Sections section;

		/// <summary>The user may sign parts inspections for anyone's initials.</summary>
		public bool CanAlwaysInspectParts;
		/// <summary>The user may sign parts inspections with his own initials.</summary>
		public bool CanInspectParts;
		public string Initials = "";

		public Security_Base(string ConnectionString, string UserName, EBis_Sections Section)
		{
			dbString = ConnectionString;
			userName = UserName;
			section = Section;
		}

		/// <summary>Reads the user's rights; an unknown user has none.</summary>
		public void Load()
		{
			DataTable dt = HeliData.Table(dbString, "SELECT initials, parts_inspect, parts_inspect_always FROM Users WHERE username = @username", "@username", userName);
			if (dt.Rows.Count == 0)
			{
				CanAlwaysInspectParts = false;
				CanInspectParts = false;
				Initials = "";
				return;
			}
			DataRow r = dt.Rows[0];
			Initials = r["initials"].ToString();
			CanAlwaysInspectParts = r["parts_inspect_always"] != DBNull.Value && Convert.ToBoolean(r["parts_inspect_always"]);
			CanInspectParts = CanAlwaysInspectParts || (r["parts_inspect"] != DBNull.Value && Convert.ToBoolean(r["parts_inspect"]));
		}
	}
}
