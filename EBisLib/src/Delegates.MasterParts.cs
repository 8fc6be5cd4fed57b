namespace EBisLib
{
	/// <summary>Reports a status text (the labor kit export and import report their progress so).</summary>
	public delegate void GeneralDelegate_String(string val);
}
