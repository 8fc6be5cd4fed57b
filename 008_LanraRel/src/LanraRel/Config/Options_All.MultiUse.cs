using System.Data;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>The folder (column pics_location) where EBis keeps the files and pictures it attaches; empty when none is set.</summary>
		public static string Get_PicsLocation(string ConnectionString)
		{
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(pics_location,'') FROM Options_All", null);
		}
	}
}
