// Cores > Summary Report groups the cores by their status (open, sent, credited, in stock), not by where they came from.
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		[Fact]
		public void Cores_SummaryReport_GroupsTheCoresByTheirStatus()
		{
			// There is one core per status: sent but not credited, never sent, and sent and
			// credited. The credited core has type 2 and the others type 0, so grouping by type
			// would not give these sections.
			db.Exec("INSERT INTO Cores (loc_id, type, part_number, descrip, qty, core_charge, vendor, sent, date_sent, credited, date_created) VALUES " +
				"('L45', 0, 'CS-SENT', 'Starter', 1, 80, 'Aero Supply', 1, getdate(), 0, getdate()), " +
				"('L45', 0, 'CS-STOCK', 'Alternator', 1, 60, 'Aero Supply', 0, NULL, 0, getdate()), " +
				"('L45', 2, 'CS-CRED', 'Magneto', 1, 40, 'Aero Supply', 1, getdate(), 1, getdate())");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "L45";
			RensaTra.Cores.Cores_ReportSummary summary = new RensaTra.Cores.Cores_ReportSummary(s);
			summary.Show();
			try
			{
				// The print handler is invoked through reflection with a null sender.
				summary.GetType().GetMethod("cmdPrint_Click", ANY).Invoke(summary, new object[] { null, EventArgs.Empty });
				string text = TakePreview()[1];
				// Each part number must fall after its own heading and before the next one, in the
				// order Sent, Credited, In Stock. The whole text is passed as the assert message
				// so a failure shows it.
				int sent = text.IndexOf("Sent Cores"), credited = text.IndexOf("Credited Cores"), stock = text.IndexOf("Cores in Stock");
				Assert.True(sent >= 0 && sent < text.IndexOf("CS-SENT") && text.IndexOf("CS-SENT") < credited, text);
				Assert.True(credited < text.IndexOf("CS-CRED") && text.IndexOf("CS-CRED") < stock && stock < text.IndexOf("CS-STOCK"), text);
			}
			finally { summary.Close(); summary.Dispose(); }
		}

		// A core made in the new-core dialog takes its master part's core charge, which the summary totals.
		[Fact]
		public void Cores_NewCores_TakeTheMasterPartsCoreCharge_AndTheSummaryTotalsIt()
		{
			// The two core charges, 120 and 75.5, add up to the 195.5 the summary must show.
			db.Exec("INSERT INTO MParts (part_number, descrip, core_charge) VALUES ('CC49-STR', 'Starter', 120), ('CC49-ALT', 'Alternator', 75.5)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				OpenFromMenu(main, "c1Cores_Click", "myFrmR_CoresLoad");
				// The location is set after the cores screen opens and before any core is made, so
				// the new cores are saved at L49, where the count looks for them.
				main.mySettings.glb_LocNow = "L49";
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, new EBisLib.Records.DCG(db.dbString, "MParts", "part_number"));
				foreach (string pn in new[] { "CC49-STR", "CC49-ALT" })
				{
					// A fresh timer is made for each part and polls every 50 ms. It is started
					// before Cores_CreateNew is called, so it can fill in the new-core dialog that
					// call opens.
					System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
					t.Interval = 50;
					t.Tick += delegate
					{
						foreach (Form f in Application.OpenForms)
							if (f is RensaTra.Cores.Cores_New && f.Visible && f.Enabled && !Get<System.Threading.Thread>(f, "thrLists").IsAlive)
							{
								// The timer stops first so that a later tick cannot fill the
								// dialog a second time.
								t.Stop();
								Get<ComboBox>(f, "cmbDest").Text = "Stock";
								Get<ComboBox>(f, "cmbPart").Text = pn;
								Get<Control>(f, "c1cmb_vendor").Text = "Aero Supply";
								// The Create click is queued with BeginInvoke, so it runs after
								// this Tick handler has returned.
								f.BeginInvoke(new MethodInvoker(Get<Button>(f, "cmdCreate").PerformClick));
								break;
							}
					};
					t.Start();
					typeof(RensaTra.mdiMain).GetMethod("Cores_CreateNew", ANY).Invoke(main, null);
					t.Dispose();
				}
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM Cores WHERE loc_id = 'L49' AND ((part_number = 'CC49-STR' AND core_charge = 120) OR (part_number = 'CC49-ALT' AND core_charge = 75.5))"));
				RensaTra.Cores.Cores_ReportSummary summary = new RensaTra.Cores.Cores_ReportSummary(main.mySettings);
				summary.Show();
				summary.GetType().GetMethod("cmdPrint_Click", ANY).Invoke(summary, new object[] { null, EventArgs.Empty });
				summary.Close(); summary.Dispose();
				// 195.5, formatted as currency in the current culture, must appear as a whole line
				// of the preview text.
				Assert.Contains((195.5).ToString("c"), TakePreview()[1].Split('\n'));
			}
			finally
			{
				// The null-conditional stops the message timer only when the field holds one,
				// before main is disposed.
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}
	}
}
