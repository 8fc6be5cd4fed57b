using System;
using System.Data;
using System.Globalization;

namespace LanraRel.Config
{
	public partial class Currency_Default
	{
		/// <summary>The Windows locale id of the default currency (table Currencies); the machine's culture when none is set.</summary>
		public static int GetDefault_LCID(string ConnectionString)
		{
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 lcid FROM Currencies WHERE is_default = 1", null).Tables[0];
			if (t.Rows.Count == 0 || t.Rows[0]["lcid"] == DBNull.Value || Convert.ToInt32(t.Rows[0]["lcid"]) == 0)
				return CultureInfo.CurrentCulture.LCID;
			return Convert.ToInt32(t.Rows[0]["lcid"]);
		}
	}
}
