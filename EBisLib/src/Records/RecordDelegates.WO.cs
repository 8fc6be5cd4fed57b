namespace EBisLib.Records
{
	/// <summary>A record finished loading.</summary>
	public delegate void LoadedRecord();
	/// <summary>A record was saved (its id).</summary>
	public delegate void UpdatedRecord(long ID);
	/// <summary>A record was added (its new id).</summary>
	public delegate void InsertedRecord(long ID);
	/// <summary>A record was removed (its former id).</summary>
	public delegate void DeletedRecord(long ID);
}
