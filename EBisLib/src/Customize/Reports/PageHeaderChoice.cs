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
		HugeLogo,
		// the headers of the listing printouts (logo left; no logo, tax ID logo or network logo with the company's info)
		LogoLeft,
		LogoLeft_DCI,
		NoLogo_DCI,
		TaxID_Logo_DCI
	}
}
