/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * 003's Messages/, TimeClock/, MultiUse/, Reports/ and Help/ folder is not in the build (issue 16). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.Messages
{
	public partial class Send : Form { public Send() { throw new NotSupportedException("Send is not in the build yet"); } }
	public partial class List : Form { public List() { throw new NotSupportedException("List is not in the build yet"); } }
}
namespace RensaTra.Help
{
	public partial class Send_GARRITIX_Message : Form { public Send_GARRITIX_Message() { throw new NotSupportedException("Send_GARRITIX_Message is not in the build yet"); } }
}
namespace RensaTra.TimeClock
{
	public partial class TimeClock_ListActive : Form { public TimeClock_ListActive() { throw new NotSupportedException("TimeClock_ListActive is not in the build yet"); } }
	public partial class TimeClock_Report : Form { public TimeClock_Report() { throw new NotSupportedException("TimeClock_Report is not in the build yet"); } }
	public partial class TimeClock_Main : Form { public TimeClock_Main() { throw new NotSupportedException("TimeClock_Main is not in the build yet"); } }
}
namespace RensaTra.Com
{
	public partial class IM_Dialog : Form { public IM_Dialog() { throw new NotSupportedException("IM_Dialog is not in the build yet"); } }
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void ReceiveGARRITIX_StartProcess() { }
		private void c1SendMsg_Click(object sender, ClickEventArgs e) { }
		private void c1ListMsgs_Click(object sender, ClickEventArgs e) { }
		private void c1NewMsg_Click(object sender, ClickEventArgs e) { }
		private void c1TimeClock_Click(object sender, ClickEventArgs e) { }
		private void c1ActiveTClocks_Click(object sender, ClickEventArgs e) { }
		private void c1TClockReports_Click(object sender, ClickEventArgs e) { }
		private void c1TClockAdjust_Click(object sender, ClickEventArgs e) { }
		private void c1CActions_Click(object sender, ClickEventArgs e) { }
		private void c1Discrep_Click(object sender, ClickEventArgs e) { }
		private void c1Action_OSR_Click(object sender, ClickEventArgs e) { }
		private void c1Upgrade_Click(object sender, ClickEventArgs e) { }
		private void c1ReleaseNotes_Click(object sender, ClickEventArgs e) { }
		private void c1SendGARRITIXMessage_Click(object sender, ClickEventArgs e) { }
		private void c1About_Click(object sender, ClickEventArgs e) { }
		private void c1KnownIssues_Click(object sender, ClickEventArgs e) { }
		private void c1UpgradeIssues_Click(object sender, ClickEventArgs e) { }
		private void c1ObberoIntegrationDocs_Click(object sender, ClickEventArgs e) { }
		private void c1UserManual_Click(object sender, ClickEventArgs e) { }
		private void c1Common_Click(object sender, ClickEventArgs e) { }
		private void c1Trb_Connection_Click(object sender, ClickEventArgs e) { }
		private void c1StuckUsers_Click(object sender, ClickEventArgs e) { }
		private void c1SQL20052008_Click(object sender, ClickEventArgs e) { }
		private void c1Win7_Click(object sender, ClickEventArgs e) { }
		private void c1AddingNewClient_Click(object sender, ClickEventArgs e) { }
		private void c1MakeBackup_Click(object sender, ClickEventArgs e) { }
		private void c1GotoMeeting_Click(object sender, ClickEventArgs e) { }
		private void c1DLJava_Click(object sender, ClickEventArgs e) { }
		private void c1DLLinktivClient_Click(object sender, ClickEventArgs e) { }
		private void c1DownloadWebEx_Click(object sender, ClickEventArgs e) { }
		private void c1DownloadFAADB_Click(object sender, ClickEventArgs e) { }
		private void c1CloseAll_Click(object sender, ClickEventArgs e) { }
	}
}
