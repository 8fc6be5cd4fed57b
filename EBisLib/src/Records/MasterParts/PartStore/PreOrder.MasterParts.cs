/*
 * The parts store's pre-orders (PartStore_PreOrders) as the list of pre-orders (003 MasterParts/PartStore/ListPreOrders)
 * shows them: those of a location and company, the pre-order's id first; and one pre-order as the pre-order's screen
 * (003 MasterParts/PartStore/SpecificPreOrder) shows it. No file holds this class, and none writes the pre-orders.
 */
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.MasterParts.PartStore
{
	public partial class PreOrder
	{
		/// <summary>The location's and company's pre-orders, newest first: id, company_name, phone, date_created.</summary>
		public static DataTable ListAllPreOrders(string dbString, string LocationID, string CompanyName)
		{
			return WOData.Table(dbString, "SELECT id, isnull(cust_company,'') as company_name, isnull(cust_phone,'') as phone, date_created FROM PartStore_PreOrders " +
				"WHERE loc_id = @loc AND isnull(company_name,'') = @company ORDER BY date_created DESC, id DESC", "@loc", LocationID ?? "", "@company", CompanyName ?? "");
		}

		/// <summary>The pre-order of this id as the table holds it (every column), or null when there is none.</summary>
		public static DataRow GetPreOrder(string dbString, long PreOrderID)
		{
			DataTable dt = WOData.Table(dbString, "SELECT id, loc_id, company_name, cust_company, cust_phone, date_created FROM PartStore_PreOrders WHERE id = @id", "@id", PreOrderID);
			return dt.Rows.Count > 0 ? dt.Rows[0] : null;
		}
	}
}
