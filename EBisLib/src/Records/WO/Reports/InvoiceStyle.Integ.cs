namespace EBisLib.Records.WO.Reports
{
	/// <summary>How a work order invoice prints: every line for the customer, or parts folded into their items.</summary>
	public enum InvoiceStyle
	{
		Customer = 0,
		HideParts = 1
	}

	/// <summary>The kind of installation (Settings.glb_LocType): one location, or several (X, XL).</summary>
	public enum VersionType
	{
		Standard = 0,
		X = 1,
		XL = 2
	}
}
