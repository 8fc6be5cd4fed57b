namespace EBisLib.Records.Cores
{
	/// <summary>
	/// Which cores a list shows: every core, those of a part number, vendor or customer; or, for the printed
	/// lists, cores without a coupon, not yet received back, or receivable (due from a customer).
	/// </summary>
	public enum CoreList_Type
	{
		All,
		PartNumber,
		Vendor,
		CustomerName,
		WithoutCoupon,
		NotReceived,
		Receivable
	}
}
