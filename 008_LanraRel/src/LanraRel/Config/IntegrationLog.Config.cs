using System.Data;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>What the accounting integration logged (table Integration_Log).</summary>
	public partial class IntegrationLog
	{
		/// <summary>The log, newest first: Date, Type, Information.</summary>
		public static DataTable List(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT date_log as [Date], type as [Type], info as [Information] FROM Integration_Log ORDER BY date_log DESC, id DESC", null).Tables[0];
		}
	}
}
