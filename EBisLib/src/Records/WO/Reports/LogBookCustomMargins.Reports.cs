namespace EBisLib.Records.WO.Reports
{
	/// <summary>Margins (inches) a log book printout uses instead of its label's own, when CustomMargins_Use.</summary>
	public partial struct LogBookCustomMargins
	{
		public bool CustomMargins_Use;
		public float CustomMargins_Top;
		public float CustomMargins_Bottom;
		public float CustomMargins_Left;
		public float CustomMargins_Right;
	}
}
