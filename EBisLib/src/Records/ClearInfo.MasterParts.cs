/*
 * Empties the records the screens fill and show again (the supplier's parts list clears its part record
 * before a lookup and when one fails): every text "", every number 0.
 */
using EBisLib.Records.MasterParts.PartsLists;

namespace EBisLib.Records
{
	public partial class ClearInfo
	{
		public static void Clear_PartListInfo(ref PartListInfo info)
		{
			info = new PartListInfo();
			info.PartNumber = "";
			info.Description = "";
			info.Notes = "";
			info.UnitMeasure = "";
			info.DiscountCode = "";
			info.HazardousPart = "";
			info.ShelfLife = "";
			info.Core = "";
			info.Superseded = "";
			info.OldItemCode = "";
			info.ReplaceByItemCode = "";
			info.Supplier = "";
		}
	}
}
