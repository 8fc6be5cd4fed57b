// The master parts screen (003 MasterParts/MasterParts.cs, .2, .3) as Go to > Master Parts opens it, against the
// SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, null }); }

		// Runs the command while a timer answers the dialogs it opens, in order: each answer gets the dialog and
		// returns true when it has closed it (message boxes are answered by their text).
		static List<string> RunAnswering(Action command, params Func<Form, bool>[] answers)
		{
			List<string> texts = new List<string>();
			int next = 0;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Visible || !f.Modal || f.DialogResult != DialogResult.None || next >= answers.Length) continue;
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					if (fi != null) texts.Add((string)fi.GetValue(f));
					if (answers[next](f)) next++;
					break;
				}
			};
			t.Start();
			try { command(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		static Func<Form, bool> EnterPartNumber(string pn)
		{
			return f => { Get<TextBox>(f, "txtInfo").Text = pn; Get<Button>(f, "cmdAdd").PerformClick(); return true; };
		}

		static Func<Form, bool> AddStock(double qty)
		{
			return f => { Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Qty").Value = qty; Get<Button>(f, "cmdProcess").PerformClick(); return true; };
		}

		// Go to > Master Parts: New adds two parts (description, cost, retail) and Add Stock puts stock on each;
		// a part number already there is refused with a question (answered No) and nothing is added twice.
		[Fact]
		public void MasterParts_AddsTwoPartsWithStock_RefusesAPartNumberAlreadyThere()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				main.mySettings = new RensaTra.Settings();
				main.mySettings.dbString = db.dbString;
				main.mySettings.strUserName = "admin";
				main.mySettings.glb_LocNow = "L1";
				main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				main.Show();
				Click(main, "c1MasterParts_Click");
				Form mp = Get<Form>(main, "myFrm_MParts");

				foreach (object[] p in new object[][] { new object[] { "MP-100", "Oil filter", 4.5, 12.0, 3.0 }, new object[] { "MP-200", "Spark plug", 10.0, 18.0, 8.0 } })
				{
					RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber((string)p[0]));
					Get<TextBox>(mp, "txtDescription").Text = (string)p[1];
					Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1GeneralCost").Value = (double)p[2];
					Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualRetail").Value = (double)p[3];
					RunAnswering(() => Click(mp, "c1AddStock_Click"), AddStock((double)p[4]));
				}
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();

				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'MP-100' AND descrip = 'Oil filter' AND general_cost = 4.5 AND general_retail = 12"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'MP-200' AND descrip = 'Spark plug' AND general_cost = 10 AND general_retail = 18"));
				Assert.Equal(3, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'MP-100' AND loc_id = 'L1'"));
				Assert.Equal(8, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'MP-200' AND loc_id = 'L1'"));
				Assert.Equal("8.00", Get<TextBox>(mp, "txtStock").Text);

				List<string> asked = RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber("MP-100"),
					f => { f.DialogResult = DialogResult.No; return true; },
					f => { Get<Button>(f, "cmdCancel").PerformClick(); return true; });
				Assert.Equal(new[] { "This part number already exists.  Would you like to go to it?" }, asked);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'MP-100'"));
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
