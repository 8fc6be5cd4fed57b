using System;
using System.Data;
using CalvaTia.Data;

namespace EBisLib.Records
{
	/// <summary>Progress of a collection loading: the record on and the number of records.</summary>
	public delegate void LoadingOnItem(float currentRecord, float totalRecords);
	/// <summary>A collection has finished loading (true) or failed to (false).</summary>
	public delegate void LoadingDone(bool val);

	/// <summary>
	/// A list of one table's key values (the master parts' part numbers for the screens that pick
	/// a part), loaded on a background thread with progress events.
	/// </summary>
	public partial class DCG
	{
		public event LoadingOnItem Loading_OnItem;
		public event LoadingDone Loading_Done;
		public float Status_Loading_OnRecord;
		public float Status_Loading_TotalRecords;

		private string dcg_dbString;
		private string dcg_Query;
		protected DataTable dcg_Table = new DataTable();

		/// <summary>Values of KeyField of TableName (names given by the program, not the user), in order.</summary>
		public DCG(string dbString, string TableName, string KeyField)
		{
			dcg_dbString = dbString;
			dcg_Query = "SELECT " + KeyField + " FROM " + TableName + " ORDER BY " + KeyField;
		}

		public int Count { get { return dcg_Table.Rows.Count; } }

		/// <summary>Loads the values, raising Loading_OnItem for each and Loading_Done at the end.</summary>
		public void Load()
		{
			DataTable t;
			try
			{
				t = AccessSP.Manual_Query_DataSet(dcg_dbString, dcg_Query, null).Tables[0];
			}
			catch (Exception)
			{
				if (Loading_Done != null) Loading_Done(false);
				return;
			}
			Status_Loading_TotalRecords = t.Rows.Count;
			for (int i = 0; i < t.Rows.Count; i++)
			{
				Status_Loading_OnRecord = i + 1;
				if (Loading_OnItem != null) Loading_OnItem(Status_Loading_OnRecord, Status_Loading_TotalRecords);
			}
			dcg_Table = t;
			if (Loading_Done != null) Loading_Done(true);
		}
	}
}
