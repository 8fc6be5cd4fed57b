using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.PO
{
	public partial class PO_Totals_Multiple
	{
		/// <summary>
		/// The consumable parts (MParts.consumable) bought on the location and company's completed P/Os, completed From..To:
		/// Part Number, Description, Qty and Total, by part number.
		/// </summary>
		public static DataTable Consumables(string ConnectionString, string LocationID, string CompanyName, DateTime From, DateTime To)
		{
			return WOData.Table(ConnectionString,
				"SELECT p.part_number as [Part Number], max(isnull(p.descrip,'')) as [Description], sum(p.qty) as Qty, sum(p.qty * p.price) as Total " +
				"FROM PO_Parts p INNER JOIN PO_Overview o ON o.id = p.fid WHERE o.loc_id = @loc AND o.company_name = @comp AND o.date_completed >= @from AND o.date_completed < @to " +
				"AND p.part_number IN (SELECT part_number FROM MParts WHERE consumable = 1) GROUP BY p.part_number ORDER BY p.part_number",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "", "@from", From.Date, "@to", To.Date.AddDays(1));
		}
	}
}
