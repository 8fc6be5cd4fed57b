/*
 * The lists of items of the location's open orders that need attention, opened from Go to > Work
 * Orders: the items missing their primary sign-off, the items whose logged hours run over their
 * estimate, and the parts not checked in yet. A row opens its order at the item (GotoWOAndItem).
 */
using System;

namespace RensaTra.WO.Load
{
	/// <summary>The open items of a list that go to their order and item.</summary>
	public class ItemListScreen : ListScreen
	{
		public event GeneralDelegate_Long2 GotoWOAndItem;

		public ItemListScreen()
		{
		}

		protected ItemListScreen(Settings settings, string Caption) : base(settings, Caption)
		{
			AddButton("Refresh", 8, 80, delegate { LoadList(); });
		}

		protected override void OpenRow(long WO_Estimate_ID)
		{
			if (GotoWOAndItem != null)
				GotoWOAndItem(EBisLib.Records.WO.Estimate.GetOverviewID(mySettings.dbString, WO_Estimate_ID), WO_Estimate_ID);
		}
	}

	public partial class MissingSignoffs : ItemListScreen
	{
		public MissingSignoffs(Settings settings) : base(settings, "Items Missing Sign-offs") { }

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.ListMissingSignoffs(mySettings.dbString, mySettings.glb_LocNow));
		}

		public void RefreshList()
		{
			LoadList();
		}
	}

	public partial class ExceedingHours : ItemListScreen
	{
		public ExceedingHours(Settings settings) : base(settings, "Items Exceeding Their Estimated Hours") { }

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.ListExceedingHours(mySettings.dbString, mySettings.glb_LocNow));
		}
	}
}

namespace RensaTra.WO.Parts
{
	public partial class OutstandingParts : RensaTra.WO.Load.ItemListScreen
	{
		public OutstandingParts(Settings settings) : base(settings, "Parts Outstanding") { }

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.ListOutstandingParts(mySettings.dbString, mySettings.glb_LocNow));
		}
	}
}
