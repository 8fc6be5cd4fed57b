using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class General
	{
		/// <summary>Gives each master part of PartNumbers the line code at the same index of LineCodes.</summary>
		public static void UpdateLineCodes(string dbString, string[] PartNumbers, string[] LineCodes)
		{
			for (int i = 0; i < PartNumbers.Length; i++)
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@part_number", PartNumbers[i] ?? "");
				cmd.Parameters.AddWithValue("@line_code", LineCodes[i] ?? "");
				AccessSP.Manual_Query(dbString, "UPDATE MParts SET line_code = @line_code WHERE part_number = @part_number", cmd);
			}
		}
	}
}
