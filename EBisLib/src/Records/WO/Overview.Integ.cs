using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>The number (work_order) of the work or repair order with the id ("" when none has it).</summary>
		public static string GetWorkOrderNumber(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			string retval = CalvaTia.Data.AccessSP.Manual_Query_String(dbString, "SELECT work_order FROM WO_Overview WHERE id = @id", cmd);
			cmd.Dispose();
			return retval;
		}
	}
}
