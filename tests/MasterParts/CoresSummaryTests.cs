// Issue 45: Cores > Summary Report groups the cores by their status (open, sent, credited, in stock), not by where they came from.
using System;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		[Fact]
		public void Cores_SummaryReport_GroupsTheCoresByTheirStatus()
		{
			db.Exec("INSERT INTO Cores (loc_id, type, part_number, descrip, qty, core_charge, vendor, sent, date_sent, credited, date_created) VALUES " +
				"('L45', 0, 'CS-SENTSTOCK', 'Starter', 1, 80, 'Aero Supply', 1, getdate(), 0, getdate()), " +
				"('L45', 0, 'CS-INSTOCK', 'Alternator', 1, 60, 'Aero Supply', 0, NULL, 0, getdate()), " +
				"('L45', 2, 'CS-CREDITED', 'Magneto', 1, 40, 'Aero Supply', 1, getdate(), 1, getdate())");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "L45";
			RensaTra.Cores.Cores_ReportSummary summary = new RensaTra.Cores.Cores_ReportSummary(s);
			summary.Show();
			try
			{
				summary.GetType().GetMethod("cmdPrint_Click", ANY).Invoke(summary, new object[] { null, EventArgs.Empty });
				string text = TakePreview()[1];
				int sent = text.IndexOf("Sent Cores"), credited = text.IndexOf("Credited Cores"), stock = text.IndexOf("Cores in Stock");
				Assert.True(sent >= 0 && sent < text.IndexOf("CS-SENTSTOCK") && text.IndexOf("CS-SENTSTOCK") < credited, text);
				Assert.True(credited < text.IndexOf("CS-CREDITED") && text.IndexOf("CS-CREDITED") < stock && stock < text.IndexOf("CS-INSTOCK"), text);
			}
			finally { summary.Close(); summary.Dispose(); }
		}
	}
}
