namespace EBisLib.Reports
{
	/// <summary>
	/// What every printed report needs to know about where it runs: the database, the company and
	/// location it prints for, its name, the page header style and the logo preferences.
	/// </summary>
	public partial class EBisReportInfo
	{
		public string ConnectionString = "";
		public string LocationID = "";
		public int glb_loctype;
		public string CompanyName = "";
		public string CompanyName_ForReport = "";
		public string ReportName = "";
		public string MainNumber = "";
		/// <summary>Date printed in the page header instead of today's; empty or null for today.</summary>
		public string DateOverride = "";
		public bool ShowInfo;
		public bool IsMotorCycle;
		public EBisLib.Customize.Reports.PageHeaderChoice myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
		public LanraRel.Config.LogoPrefs logoPrefs = new LanraRel.Config.LogoPrefs();

		public EBisReportInfo()
		{
		}
	}
}
