namespace LanraRel.Config
{
	/// <summary>Who an inspection password belongs to and how far that user may inspect.</summary>
	public partial struct BasicInspectInfo
	{
		public string UserName;
		public bool IsInspector;
		public bool LimitedInspector;
	}
}
