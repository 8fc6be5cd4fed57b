/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles and starts while
 * 003's Customers/ and Scheduler/ folder is not in the build (issue 12). Each class here stands only for the type that
 * mdiMain names, with the members mdiMain calls; its constructor refuses. Each Click handler here
 * is a menu command of that issue, left empty until its screen is in the build.
 * When the folder comes into RensaTra.csproj: delete each placeholder that the real class
 * replaces (the build reports them as duplicates, CS0101/CS0111), write the handlers in a mdiMain
 * piece of your own in the pattern of mdiMain.4.cs, and delete this file when it is empty.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.Files
{
	public partial class Media : Form
	{
		public Media() { throw new NotSupportedException("Media is not in the build yet"); }
		public void CloseScreensIfOpen() { }
	}
}
namespace RensaTra.Customers
{
	public partial class CustomerInfo : Form
	{
		public CustomerInfo(Settings settings) { throw new NotSupportedException("CustomerInfo is not in the build yet"); }
		public void HandlePrinting(bool Preview, string ReportName) { }
	}
	public partial class UpdateTimesOnly_Menu : Form
	{
		public UpdateTimesOnly_Menu() { throw new NotSupportedException("UpdateTimesOnly_Menu is not in the build yet"); }
		public string Selection = "";
	}
	public partial class Maintenance_UpdateTimes_Heli : Form
	{
		public Maintenance_UpdateTimes_Heli(string dbString, long UserID, string UserName, string LocationID, string RegNumber, bool TimesOnly) { throw new NotSupportedException("Maintenance_UpdateTimes_Heli is not in the build yet"); }
	}
	public partial class Maintenance_UpdateTimes : Form
	{
		public Maintenance_UpdateTimes(string dbString, string UserName, EBisLib.Records.Customers.Aircraft_Maintenance Maint, string LocationID) { throw new NotSupportedException("Maintenance_UpdateTimes is not in the build yet"); }
		public void Initialize(bool AskedToAddToGroup) { }
	}
}
namespace RensaTra.Scheduler
{
	public partial class Scheduler : Form { public Scheduler() { throw new NotSupportedException("Scheduler is not in the build yet"); } }
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1Customers_Click(object sender, ClickEventArgs e) { }
		private void c1UpdateACTimes_Click(object sender, ClickEventArgs e) { }
		private void c1Scheduler_Click(object sender, ClickEventArgs e) { }
		private void c1FieldDesigner_Click(object sender, ClickEventArgs e) { }
		private void c1CustLists_Click(object sender, ClickEventArgs e) { }
		private void c1CustReport_New_Click(object sender, ClickEventArgs e) { }
		private void c1CustReport_Open_Click(object sender, ClickEventArgs e) { }
	}
}
