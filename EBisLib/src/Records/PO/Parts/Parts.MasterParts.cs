using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Parts
{
	public partial class Parts
	{
		/// <summary>What the part was bought for: id, date ordered, P/O, vendor, contact, price, the P/O's currency (its culture id, 0: the default), phone; newest first.</summary>
		public static DataTable List_PricingHistoryForPart(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT p.id, o.date_ordered, o.po, o.vendor, o.contact, p.price, isnull((SELECT TOP 1 c.lcid FROM Currencies c WHERE c.name = o.currency_name),0) as currency_lcid, v.phone "
				+ "FROM PO_Parts p INNER JOIN PO_Overview o ON o.id = p.fid LEFT JOIN Vendors v ON v.vendor = o.vendor WHERE p.part_number = @part_number ORDER BY o.date_ordered DESC", cmd).Tables[0];
			cmd.Dispose();
			return t;
		}
	}
}
