namespace EBisLib.Records.PO
{
	/// <summary>Which P/O's a totals report counts: parts, service or both.</summary>
	public enum POTotals_ForWhat
	{
		Both,
		Parts,
		Service
	}

	/// <summary>What the P/O totals report counts: departments, a date range (processed or created), kind of P/O and vendor.</summary>
	public partial class POTotals_Parameters
	{
		public bool DoAllDepartment = true;
		public string IndividualDepartmentName = "";
		public bool UseDateRange_Processed;
		public bool UseDateRange_Created;
		public string StartDate = "";
		public string EndDate = "";
		public POTotals_ForWhat forWhat = POTotals_ForWhat.Both;
		/// <summary>Only this vendor's P/O's; empty for all vendors.</summary>
		public string VendorName = "";
	}
}
