using System;

namespace EBisLib.Records
{
	public partial class DCG
	{
		/// <summary>The position of Value in the list; 0 when it is not there.</summary>
		public int IndexOf(string Value)
		{
			for (int i = 0; i < dcg_Table.Rows.Count; i++)
			{
				if (dcg_Table.Rows[i][0].ToString() == Value)
					return i;
			}
			return 0;
		}

		/// <summary>Gives the value the list is on a new text (the record was renamed).</summary>
		public void ChangeCurrentFieldValue(string Value)
		{
			if (Index >= 0 && Index < dcg_Table.Rows.Count)
				dcg_Table.Rows[Index][0] = Value;
		}
	}
}
