using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers.Reports
{
	public partial class Reports
	{
		/// <summary>
		/// The parts used on the work and repair orders of a customer (its primary customer), by order and item, as the customer's parts
		/// printout (RendaFen.Customers.Customer_Parts) reads them: work_order, item_num, part_number, descrip, serial (the new serial),
		/// qty_used, retail (after discount) and total_retail.
		/// </summary>
		public static DataTable CustomerParts(string ConnectionString, string CustomerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.work_order, e.item_num, isnull(p.part_number,'') AS part_number, isnull(p.descrip,'') AS descrip, isnull(p.new_sn,'') AS serial, p.qty_used, " +
				"p.retail_price_afterdiscount AS retail, p.qty_used * p.retail_price_afterdiscount AS total_retail " +
				"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid WHERE o.primary_customer = @name AND o.is_quote = 0 " +
				"ORDER BY o.work_order, e.item_num, p.id", cmd).Tables[0];
		}
	}
}
