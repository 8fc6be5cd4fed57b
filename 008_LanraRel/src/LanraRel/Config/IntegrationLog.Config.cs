using System.Data;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>What the accounting integration logged (table Integration_Log).</summary>
	public partial class IntegrationLog
	{
		/// <summary>The log, newest first: Date, Type (named as 004's IntegrationLog_RecordType names the numbers it writes), Information.</summary>
		public static DataTable List(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT date_log as [Date], CASE type WHEN 0 THEN 'Customer' WHEN 1 THEN 'Vendor' WHEN 2 THEN 'Warranty' WHEN 3 THEN 'Deposit' WHEN 4 THEN 'WO' "
				+ "WHEN 5 THEN 'OTC' WHEN 6 THEN 'PO' WHEN 7 THEN 'TimeClock' WHEN 8 THEN 'County' WHEN 10 THEN 'Fuel' WHEN 20 THEN 'General' WHEN 21 THEN 'Exception' ELSE CAST(type AS varchar(10)) END as [Type], "
				+ "info as [Information] FROM Integration_Log ORDER BY date_log DESC, id DESC", null).Tables[0];
		}
	}
}
