namespace EBisLib.Records.OTC
{
	/// <summary>What the OTC totals report counts: every seller or one, and a range of processed dates.</summary>
	public partial class OTCTotals_Parameters
	{
		public bool DoAllSellers = true;
		public string IndividualSellerName = "";
		public bool UseDateRange;
		public string StartDate = "";
		public string EndDate = "";
	}

	/// <summary>Profit figures of OTC invoices, as the totals report keeps them.</summary>
	public partial class OTCProfitInfo
	{
	}
}
