namespace EBisLib.Records.PO
{
	public partial class PO_Overview
	{
		/// <summary>The vendor's open P/O (parts or service) at the location; 0 when there is none (none is made).</summary>
		public static long GetOpenPO_ForVendor(string dbString, string UserName, string LocationID, string CompanyName, string Vendor,
			bool IsService, string DepartmentPrefix, bool AskUser)
		{
			return GetOpenPO_ForVendor(dbString, UserName, LocationID, CompanyName, Vendor, IsService, DepartmentPrefix, AskUser, false, false);
		}
	}
}
