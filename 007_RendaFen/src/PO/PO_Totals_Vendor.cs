namespace RendaFen.PO
{
	/// <summary>The P/O totals of one vendor (the parameters' VendorName): the totals printout, titled for the vendor.</summary>
	public class PO_Totals_Vendor : PO_Totals
	{
		public PO_Totals_Vendor(EBisLib.Reports.EBisReportInfo info, bool UseGray, bool ShowAllLocations, EBisLib.Records.PO.POTotals_Parameters param)
			: base(info, UseGray, ShowAllLocations, param)
		{
		}
	}
}
