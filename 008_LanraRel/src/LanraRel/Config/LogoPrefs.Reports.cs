namespace LanraRel.Config
{
	/// <summary>
	/// Logo preferences of a company (and location): the picture file, its shape, alignment and sizing,
	/// and optional fixed sizes that override the shape's.
	/// </summary>
	public partial class LogoPrefs
	{
		public Logo_Type logoType = Logo_Type.No_Logo;
		public Logo_Alignment logoAlign = Logo_Alignment.Top_Left;
		public Logo_Sizing logoSizing = Logo_Sizing.Zoom;
		public string FileName = "";
		public bool HideCompanyName;
		public bool DoNotUseIfPossible;
		public float Override_Height;
		public float Override_Width;
		public float Override_Margin;
		public float Override_Height2;
		public float Override_Width2;
		public float Override_Margin2;

		public LogoPrefs()
		{
		}
	}
}
