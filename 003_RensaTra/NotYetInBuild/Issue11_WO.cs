/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * 003's WO/ folder is not in the build (issue 11). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.WO
{
	public partial class MainWO : Form
	{
		public MainWO() { throw new NotSupportedException("MainWO is not in the build yet"); }
		public void SavePartScreen_IfOpen() { }
		public void RefreshPartScreen_IfOpen() { }
	}
}
namespace RensaTra.WO.Load
{
	public partial class LoadWORO : Form { public LoadWORO() { throw new NotSupportedException("LoadWORO is not in the build yet"); } }
	public partial class ListWORO : Form { public ListWORO() { throw new NotSupportedException("ListWORO is not in the build yet"); } }
	public partial class Advanced : Form { public Advanced() { throw new NotSupportedException("Advanced is not in the build yet"); } }
	public partial class ExceedingHours : Form
	{
		public ExceedingHours() { throw new NotSupportedException("ExceedingHours is not in the build yet"); }
		public event GeneralDelegate_Long2 GotoWOAndItem;
	}
	public partial class MissingSignoffs : Form
	{
		public MissingSignoffs(Settings settings) { throw new NotSupportedException("MissingSignoffs is not in the build yet"); }
		public event GeneralDelegate_Long2 GotoWOAndItem;
		public void RefreshList() { }
	}
}
namespace RensaTra.WO.ActiveTimers
{
	public partial class ActiveTimers : Form { public ActiveTimers() { throw new NotSupportedException("ActiveTimers is not in the build yet"); } }
	public partial class ActiveTimers_Full : Form { public ActiveTimers_Full() { throw new NotSupportedException("ActiveTimers_Full is not in the build yet"); } }
}
namespace RensaTra.WO.TechLogs
{
	public partial class TechLogs : Form { public TechLogs() { throw new NotSupportedException("TechLogs is not in the build yet"); } }
}
namespace RensaTra.WO.Setup
{
	public partial class ATA_Codes : Form { public ATA_Codes() { throw new NotSupportedException("ATA_Codes is not in the build yet"); } }
}
namespace RensaTra.WO.Reports
{
	public partial class BigExport : Form { public BigExport() { throw new NotSupportedException("BigExport is not in the build yet"); } }
}
namespace RensaTra.WO.Parts
{
	public partial class OutstandingParts : Form
	{
		public OutstandingParts(Settings settings) { throw new NotSupportedException("OutstandingParts is not in the build yet"); }
		public event GeneralDelegate_Long2 GotoWOAndItem;
	}
	public partial class PartsToPull_AllWOs : Form
	{
		public PartsToPull_AllWOs(Settings settings) { throw new NotSupportedException("PartsToPull_AllWOs is not in the build yet"); }
	}
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void GotoWorkOrder(long WOID, long ItemID) { }
		private void GotoWorkOrder_FocusPartsTab(long WOID, long ItemID) { }
		private void c1WO_Click(object sender, ClickEventArgs e) { }
		private void c1CreateWOQuote_Click(object sender, ClickEventArgs e) { }
		private void c1CreateRepairOrder_Click(object sender, ClickEventArgs e) { }
		private void c1CreateROQuote_Click(object sender, ClickEventArgs e) { }
		private void c1GotoWO_Click(object sender, ClickEventArgs e) { }
		private void c1GotoRO_Click(object sender, ClickEventArgs e) { }
		private void c1ActiveTimers_Click(object sender, ClickEventArgs e) { }
		private void c1ActiveTimersFull_Click(object sender, ClickEventArgs e) { }
		private void c1TechLogs_Click(object sender, ClickEventArgs e) { }
		private void c1ATACodes_Click(object sender, ClickEventArgs e) { }
		private void c1RORemarks_Click(object sender, ClickEventArgs e) { }
		private void c1ActionItems_Notes_Click(object sender, ClickEventArgs e) { }
		private void c1WOMiscCharges_Click(object sender, ClickEventArgs e) { }
		private void c1LBTest_Click(object sender, ClickEventArgs e) { }
	}
}
