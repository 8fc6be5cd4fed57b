using System;

namespace EBisLib.Records.WO
{
	public partial class Signoffs
	{
		/// <summary>How many of the sign-offs set up change the item's status when they are given.</summary>
		public static int NumberOfSignoffsWithItemStatusChange(string dbString)
		{
			return (int)WOData.Long(dbString, "SELECT count(*) FROM Options_Signoffs WHERE isnull(item_status_change,'') NOT IN ('', '0')");
		}
	}
}
