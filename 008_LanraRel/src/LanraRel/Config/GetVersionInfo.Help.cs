using System.Data;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>The build the database was last upgraded to (table UpgradeInfo).</summary>
	public partial class GetVersionInfo
	{
		private string dbString;

		public GetVersionInfo(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>[0] the newest build number, [1] the date of that upgrade; "0" and "" when there is none.</summary>
		public string[] VersionInfo()
		{
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 build_num, date_upgraded FROM UpgradeInfo ORDER BY build_num DESC", null).Tables[0];
			if (t.Rows.Count == 0) return new string[] { "0", "" };
			return new string[] { t.Rows[0]["build_num"].ToString(), t.Rows[0]["date_upgraded"].ToString() };
		}
	}
}
