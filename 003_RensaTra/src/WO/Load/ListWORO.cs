/*
 * The orders a find of Go to > Work Orders turned up (every order holding the text in the field
 * picked, open or not, or all or the open ones of a kind); a row opens its order.
 */
using System;

namespace RensaTra.WO.Load
{
	public partial class ListWORO : ListScreen
	{
		public event LoadWorkOrder Load_WorkOrder;

		private ListInfo myInfo;

		public ListWORO(Settings settings, ListInfo l) : base(settings, "List")
		{
			pnlFilter.Height = 0;
			ShowListInfo(l);
		}

		/// <summary>Lists the orders of another find.</summary>
		public void ShowListInfo(ListInfo l)
		{
			myInfo = l;
			this.Text = (l.IsRepairOrder ? "Repair Order" : "Work Order") + (l.IsQuote ? " Quotes" : "s") + (l.strSearchString == "" || l.strSearchString == null ? "" : " holding \"" + l.strSearchString + "\"");
			if (this.IsHandleCreated)
				LoadList();
		}

		private static string Field(ListType t)
		{
			switch (t)
			{
				case ListType.Find_NNumber: case ListType.Find_RORegNumber: return "nnumber";
				case ListType.Find_Serial: return "serial";
				case ListType.Find_CustomerName: return "customer";
				case ListType.Find_Discrepancy: return "discrep";
				case ListType.Find_CorrectiveAction: return "caction";
				case ListType.Find_PartNumber: return "part_number";
				case ListType.Find_CustomerPO: return "customer_po";
				case ListType.Find_ROPartNumber: return "ro_part_number";
				case ListType.Find_ROSerialNumber: return "ro_serial";
				default: return "";
			}
		}

		public override void LoadList()
		{
			bool openOnly = myInfo.listType == ListType.Open;
			ShowTable(EBisLib.Records.WO.Lists.ListOrders(mySettings.dbString, mySettings.glb_LocNow, myInfo.ShowAllLocations, myInfo.IsRepairOrder, myInfo.IsQuote, openOnly,
				Field(myInfo.listType), myInfo.strSearchString ?? "", myInfo.DepartmentName ?? ""));
		}

		protected override void OpenRow(long ID)
		{
			if (Load_WorkOrder != null) Load_WorkOrder(ID, 0);
		}
	}
}
