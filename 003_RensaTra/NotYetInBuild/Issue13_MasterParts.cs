/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * these classes of 003's MasterParts/ and Kits/ folders are not in the build (issue 13; the Master Parts screen, Cores,
 * Tools, Vendors, Export Labor Kits and the supplier's PartsList are in, see mdiMain.MasterParts.cs). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.MasterParts
{
	public partial class LabelDesigner : Form { public LabelDesigner() { throw new NotSupportedException("LabelDesigner is not in the build yet"); } }
}
namespace RensaTra.MasterParts.PartStore
{
	public partial class GetPartPricing : Form { public GetPartPricing() { throw new NotSupportedException("GetPartPricing is not in the build yet"); } }
}
namespace RensaTra.MasterParts.PartStore.Direct
{
	public partial class GetPartPricing : Form { public GetPartPricing() { throw new NotSupportedException("GetPartPricing is not in the build yet"); } }
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1RequestForStock_Click(object sender, ClickEventArgs e) { }
		private void c1FindOnline_Click(object sender, ClickEventArgs e) { }
		private void c1LabelDesigner_Click(object sender, ClickEventArgs e) { }
		private void c1OutsidePart_Click(object sender, ClickEventArgs e) { }
		private void c1OrderParts_Click(object sender, ClickEventArgs e) { }
		private void c1AvialTest_Click(object sender, ClickEventArgs e) { }
	}
}
