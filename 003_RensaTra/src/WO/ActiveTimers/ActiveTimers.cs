/*
 * The timers running on work order items: which technician is on which item since when, of the
 * location (or of every location). A row opens its order at the item. The full screen version
 * shows the same list in large type and refreshes itself every half minute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.ActiveTimers
{
	public partial class ActiveTimers : RensaTra.WO.Load.ListScreen
	{
		public event GotoWorkOrderItem Goto_WorkOrderItem;
		protected CheckBox chkAllLocations;

		public ActiveTimers(Settings settings) : this(settings, "Active Timers")
		{
		}

		protected ActiveTimers(Settings settings, string Caption) : base(settings, Caption)
		{
			AddButton("Refresh", 8, 80, delegate { LoadList(); });
			chkAllLocations = (CheckBox)AddFilter(new CheckBox(), 100, 120);
			chkAllLocations.Text = "All Locations";
			chkAllLocations.Visible = mySettings.glb_ViewAll;
			chkAllLocations.CheckedChanged += delegate { LoadList(); };
		}

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.ListActiveTimers(mySettings.dbString, mySettings.glb_LocNow, chkAllLocations.Checked));
		}

		protected override void OpenRow(long WO_Estimate_ID)
		{
			if (Goto_WorkOrderItem != null) Goto_WorkOrderItem(WO_Estimate_ID, c1List[c1List.Row, 1].ToString());
		}
	}

	public partial class ActiveTimers_Full : ActiveTimers
	{
		private Timer tmrRefresh;

		public ActiveTimers_Full(Settings settings) : base(settings, "Active Timers (Full Screen)")
		{
			c1List.Font = new Font("Tahoma", 14F);
			this.WindowState = FormWindowState.Maximized;
			tmrRefresh = new Timer();
			tmrRefresh.Interval = 30000;
			tmrRefresh.Tick += delegate { LoadList(); };
			tmrRefresh.Start();
			this.Closed += delegate { tmrRefresh.Stop(); tmrRefresh.Dispose(); };
		}
	}
}
