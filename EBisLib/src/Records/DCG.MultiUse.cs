using System;

namespace EBisLib.Records
{
	public partial class DCG
	{
		/// <summary>The value the list is on (FieldValue reads it); 0 to Count - 1.</summary>
		public int Index = 0;

		/// <summary>The key value at Index, as text; empty when the list has no such value.</summary>
		public string FieldValue
		{
			get
			{
				if (Index < 0 || Index >= dcg_Table.Rows.Count)
					return "";
				return dcg_Table.Rows[Index][0].ToString();
			}
		}
	}
}
