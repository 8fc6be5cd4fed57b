/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * 003's Config/ and Admin/ folder is not in the build (issue 15). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.Admin
{
	public partial class OTC_Totals : Form { public OTC_Totals() { throw new NotSupportedException("OTC_Totals is not in the build yet"); } }
	public partial class PO_Totals : Form { public PO_Totals() { throw new NotSupportedException("PO_Totals is not in the build yet"); } }
	public partial class WO_Totals : Form { public WO_Totals() { throw new NotSupportedException("WO_Totals is not in the build yet"); } }
}
namespace RensaTra.Accounting
{
	public partial class SBA_Log : Form { public SBA_Log() { throw new NotSupportedException("SBA_Log is not in the build yet"); } }
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1Background_Click(object sender, ClickEventArgs e) { }
		private void c1CountyDB_Click(object sender, ClickEventArgs e) { }
		private void c1OnlineOptions_Click(object sender, ClickEventArgs e) { }
		private void c1WOROTotals_Click(object sender, ClickEventArgs e) { }
		private void c1AccountingLog_Click(object sender, ClickEventArgs e) { }
		private void c1OTJReports_Click(object sender, ClickEventArgs e) { }
		private void c1TimeClockAdjustment_Click(object sender, ClickEventArgs e) { }
	}
}
namespace RensaTra.Controls
{
	// Placeholders for the helpers the W/O screens (issue 11) call when a value a box writes is refused.
	public partial class TextChange { public static void Change(string Message, TextBox Box, string OldValue) { throw new NotSupportedException("TextChange is not in the build yet"); } }
	public partial class C1DateBoxChange { public static void Change(string Message, C1.Win.C1Input.C1DateEdit Box, string OldValue) { throw new NotSupportedException("C1DateBoxChange is not in the build yet"); } }
	public partial class ComboBoxChange { public static void Change(string Message, Control Box, string OldValue) { throw new NotSupportedException("ComboBoxChange is not in the build yet"); } }
	public partial class CheckBoxChange { public static void Change(string Message, CheckBox Box, bool OldValue) { throw new NotSupportedException("CheckBoxChange is not in the build yet"); } }
}
