using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>Whether the master parts list is filled on the screen's own thread (Options_All.mparts_list_nothread).</summary>
		public static bool MParts__List_NoThread(string ConnectionString)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 mparts_list_nothread FROM Options_All", new SqlCommand());
		}
	}
}
