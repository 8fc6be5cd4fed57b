using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.OTC
{
	public partial class OTC_Overview
	{
		/// <summary>Everyone who sold a counter sale of the location and company (column Seller), by name.</summary>
		public static DataTable ListSellers(string dbString, string LocationID, string CompanyName)
		{
			return WOData.Table(dbString, "SELECT DISTINCT sold_by as Seller FROM OTC_Overview WHERE loc_id = @loc AND company_name = @comp AND isnull(sold_by,'') <> '' ORDER BY sold_by",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "");
		}
	}
}
