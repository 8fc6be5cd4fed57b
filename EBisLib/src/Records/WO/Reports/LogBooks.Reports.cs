using System;
using System.Data;

namespace EBisLib.Records.WO.Reports
{
	/// <summary>Log book entries as printed.</summary>
	public partial class LogBooks
	{
		/// <summary>
		/// Splits the items text (AllItems) of a log book entry at its page breaks ("&lt;br&gt;"): the first row keeps
		/// the first part and each further part gets a copy of the row; every part but the last is marked to
		/// break the page after it (pg_brk_after), so each part prints on its own.
		/// </summary>
		public static void SeparateDataIfPageBreaks(DataTable t)
		{
			if (t.Rows.Count == 0)
				return;
			DataRow first = t.Rows[0];
			string[] parts = first["AllItems"].ToString().Split(new string[] { "<br>" }, StringSplitOptions.None);
			first["AllItems"] = parts[0];
			bool mark = t.Columns.Contains("pg_brk_after");
			for (int i = 1; i < parts.Length; i++)
			{
				DataRow r = t.NewRow();
				r.ItemArray = first.ItemArray;
				r["AllItems"] = parts[i];
				if (mark)
					r["pg_brk_after"] = i < parts.Length - 1;
				t.Rows.Add(r);
			}
			if (mark)
				first["pg_brk_after"] = parts.Length > 1;
		}
	}
}
