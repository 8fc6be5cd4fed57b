namespace EBisLib
{
	/// <summary>Where a record screen moves to: the first, previous, next or last record (in the order of its name).</summary>
	public enum NavigationDirection
	{
		First = 1,
		Previous = 2,
		Next = 3,
		Last = 4
	}
}
