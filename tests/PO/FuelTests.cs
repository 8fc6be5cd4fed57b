// Line services (003 Fuel/) from the main window's commands, against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	public class FuelTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public FuelTests(StartupDb db)
		{
			this.db = db;
		}

		// Runs step while a timer works the screens it opens: act gets each visible form (once it
		// returns true for a form it is not called for it again); message boxes are answered Yes/OK and kept.
		static List<string> Driving(Action step, Func<Form, bool> act)
		{
			List<string> texts = new List<string>();
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Visible) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						if (f.DialogResult != DialogResult.None) continue;
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						texts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = ((string)fi?.GetValue(f) ?? "").EndsWith("Continue?") ? DialogResult.Yes : DialogResult.OK;
						return;
					}
					if (!done.Contains(f) && act(f)) { done.Add(f); return; }
				}
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		[Fact]
		public void FuelSumping_FromTheMenu_TakesTheQtyFromTheLot_RefusesMoreThanInStock()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail) VALUES ('100LL', 'Main', 1, 4, 6)");
			int item = db.Count("SELECT id FROM Fuel_Items WHERE name = '100LL'");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 100, 4, '2026-01-02')");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 20, 4.5, '2026-02-02')");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			MethodInfo click = typeof(RensaTra.mdiMain).GetMethod("c1FuelSumping_Click", ANY);
			int phase = 0;
			List<string> said = Driving(() => click.Invoke(main, new object[] { null, null }), f =>
			{
				if (f.GetType().Name != "Fuel_Sumping") return false;
				C1.Win.C1FlexGrid.C1FlexGrid list = (C1.Win.C1FlexGrid.C1FlexGrid)f.GetType().GetField("c1List", ANY).GetValue(f);
				if (phase == 0)
				{
					Assert.Equal(3, list.Rows.Count);
					list[1, 4] = 5d;
					list[2, 4] = 500d;
					phase = 1;
					((Button)f.GetType().GetField("button2", ANY).GetValue(f)).PerformClick();
					f.Close();
				}
				return true;
			});

			Assert.Equal(1, phase);
			Assert.Equal(95, db.Count("SELECT qty FROM Fuel_Invent WHERE date_added = '2026-01-02'"));
			Assert.Equal(20, db.Count("SELECT qty FROM Fuel_Invent WHERE date_added = '2026-02-02'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invent_Log WHERE trans_type = 'Sumping' AND qty = -5 AND username = 'admin'"));
			Assert.Equal(2, said.Count);
			Assert.Contains("not processed", said[1]);
			Assert.Contains("cannot sump 500", said[1]);
			main.Dispose();
		}
	}
}
