using System;
using System.Data;

namespace EBisLib.Records
{
	public partial class DCG
	{
		/// <summary>The place on the list (1 for the first value); 0 when the list has no value at Index.</summary>
		public long PKeyValue
		{
			get { return FieldValue == "" ? 0 : Index + 1; }
		}

		/// <summary>Goes to Value on the list; false (and the place kept) when it isn't there.</summary>
		public bool GotoValue(string Value)
		{
			for (int i = 0; i < dcg_Table.Rows.Count; i++)
			{
				if (dcg_Table.Rows[i][0].ToString() == Value)
				{
					Index = i;
					return true;
				}
			}
			return false;
		}

		/// <summary>Puts a newly added value on the list, in order, and goes to it.</summary>
		public void AddedNewRecord(long ID, string Value)
		{
			if (dcg_Table.Columns.Count == 0) dcg_Table.Columns.Add("value", typeof(string));
			if (GotoValue(Value)) return;
			int at = 0;
			while (at < dcg_Table.Rows.Count && string.Compare(dcg_Table.Rows[at][0].ToString(), Value, StringComparison.OrdinalIgnoreCase) < 0) at++;
			DataRow r = dcg_Table.NewRow();
			r[0] = Value;
			dcg_Table.Rows.InsertAt(r, at);
			Index = at;
		}

		public void DeleteCurrentRecord()
		{
			if (Index < 0 || Index >= dcg_Table.Rows.Count) return;
			dcg_Table.Rows.RemoveAt(Index);
			if (Index >= dcg_Table.Rows.Count) Index = dcg_Table.Rows.Count - 1;
			if (Index < 0) Index = 0;
		}

		public void DeleteSpecificRecord_FieldValue(string Value)
		{
			int keep = Index;
			if (GotoValue(Value))
			{
				int at = Index;
				dcg_Table.Rows.RemoveAt(at);
				Index = keep > at ? keep - 1 : keep;
				if (Index >= dcg_Table.Rows.Count) Index = dcg_Table.Rows.Count - 1;
				if (Index < 0) Index = 0;
			}
		}

		public void MoveFirst() { Index = 0; }
		public void MoveLast() { Index = Math.Max(0, dcg_Table.Rows.Count - 1); }
		public void MoveNext() { if (Index < dcg_Table.Rows.Count - 1) Index++; }
		public void MovePrevious() { if (Index > 0) Index--; }
	}
}
