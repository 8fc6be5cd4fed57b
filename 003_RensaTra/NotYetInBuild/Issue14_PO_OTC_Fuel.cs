/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * 003's PO/, OTC/, Fuel/ and Currency/ folder is not in the build (issue 14). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.OTC
{
	public partial class OTCMainScreen : Form
	{
		public OTCMainScreen() { throw new NotSupportedException("OTCMainScreen is not in the build yet"); }
		public void MPartsAdjustIsOpen(string PartNumber) { }
	}
	public partial class OTCLoad : Form { public OTCLoad() { throw new NotSupportedException("OTCLoad is not in the build yet"); } }
	public partial class OTCList : Form { public OTCList() { throw new NotSupportedException("OTCList is not in the build yet"); } }
}
namespace RensaTra.PO
{
	public partial class POLoad : Form { public POLoad() { throw new NotSupportedException("POLoad is not in the build yet"); } }
	public partial class POMainScreen : Form { public POMainScreen() { throw new NotSupportedException("POMainScreen is not in the build yet"); } }
	public partial class POList : Form { public POList() { throw new NotSupportedException("POList is not in the build yet"); } }
}
namespace RensaTra.Fuel
{
	public partial class Fuel_List : Form { public Fuel_List() { throw new NotSupportedException("Fuel_List is not in the build yet"); } }
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1Create_PartsPO_Click(object sender, ClickEventArgs e) { }
		private void c1Create_ServicePO_Click(object sender, ClickEventArgs e) { }
		private void c1NewOTCInvoice_Click(object sender, ClickEventArgs e) { }
		private void c1NewOTCQuote_Click(object sender, ClickEventArgs e) { }
		private void c1PurchaseOrders_Click(object sender, ClickEventArgs e) { }
		private void c1OTC_Click(object sender, ClickEventArgs e) { }
		private void c1OTCTotals_Click(object sender, ClickEventArgs e) { }
		private void c1POTotals_Click(object sender, ClickEventArgs e) { }
		private void c1ExtraTaxes_Click(object sender, ClickEventArgs e) { }
	}
}
