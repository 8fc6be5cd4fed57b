namespace EBisLib.Customize.Reports
{
	/// <summary>
	/// Page header layout of a report: no logo, or a logo of common (square), large or huge width beside the header text.
	/// </summary>
	public enum PageHeaderChoice
	{
		NoLogo,
		CommonSizeLogo,
		LargeLogo,
		HugeLogo
	}
}
