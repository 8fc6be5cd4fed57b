namespace EBisLib.Records
{
	/// <summary>A record's unsaved changes started (true) or were saved or dropped (false).</summary>
	public delegate void IsDirtyChanged(bool DidChange);
	/// <summary>A record was added (by its key value).</summary>
	public delegate void InsertedRecord_String(string KeyValue);
	/// <summary>A record was added (by its id and key value).</summary>
	public delegate void InsertedRecord_MoreInfo(long ID, string KeyValue);
	/// <summary>A record was saved (by its key value).</summary>
	public delegate void UpdatedRecord_String(string KeyValue);
	/// <summary>A record was deleted (by its key value).</summary>
	public delegate void DeletedRecord_String(string KeyValue);
}
