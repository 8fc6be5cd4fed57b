using System;
using System.Collections;
using System.Data;

namespace CalvaTia.Data
{
	public partial class MakeTableFromArrayList
	{
		/// <summary>A table of one text column (value), one row per item of the list.</summary>
		public static DataTable MakeTable(ArrayList List)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("value", typeof(string));
			foreach (object o in List)
				dt.Rows.Add(new object[] { o == null ? "" : o.ToString() });
			return dt;
		}
	}
}
