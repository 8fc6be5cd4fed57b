using System;

namespace EBisLib.Records.WO
{
	public partial class Estimate
	{
		/// <summary>Order WO_ID already has an item numbered ItemNumber.</summary>
		public static bool DoesItemNumberExist(string ConnectionString, long WO_ID, int ItemNumber)
		{
			return WOData.Exists(ConnectionString, "SELECT id FROM WO_Estimate WHERE fid = @fid AND item_num = @num", "@fid", WO_ID, "@num", ItemNumber);
		}

		/// <summary>The number after the highest item number of order WO_ID (1 for an order without items).</summary>
		public static int GetNextItemNumber(string ConnectionString, long WO_ID)
		{
			return (int)WOData.Long(ConnectionString, "SELECT isnull(max(item_num),0) + 1 FROM WO_Estimate WHERE fid = @fid", "@fid", WO_ID);
		}
	}
}
