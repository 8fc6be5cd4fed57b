// Maintenance panels, compression list and part inspection (006 Aircraft/, Parts/): what they
// show from the data they are given, and what they report when the user edits.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BriroVia.Aircraft;
using BriroVia.Parts;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using EBisLib.Records.Customers;
using Xunit;

namespace BriroViaTests
{
	/// <summary>
	/// Checks three maintenance and parts controls, each hosted in a shown form by Ui.Host and
	/// reached through its designer fields by Ui.Get. Every test first subscribes to the control's
	/// public events. It then loads data, either through direct load calls or through rows inserted
	/// with the shared BriroViaDb fixture. Next it changes control values as a user would. The
	/// collected event texts are compared only after the host form is disposed, so the lists hold
	/// every event the control raised.
	/// </summary>
	[Collection("BriroVia")]
	public class PanelTests
	{
		private readonly BriroViaDb db;
		public PanelTests(BriroViaDb db) { this.db = db; }

		[Fact]
		public void EnginePanelReportsUserEditsButNotTheLoad()
		{
			Maint_Engine m = new Maint_Engine();
			List<string> events = new List<string>();
			m.TTL_Changed += v => events.Add("TTL " + v);
			m.SerialR_Changed += v => events.Add("SNR " + v);
			using (Form f = Ui.Host(m))
			{
				m.LoadLayout(MaintenanceType.Left_Engine);
				m.LoadInfo("10", "20", "", "", "L-1", "R-1", "1000", "1100", "", "", "2000", "", "", "", "", "Lycoming");
				// LoadInfo fills every field, yet nothing is recorded yet, so loading must stay
				// silent and only later edits count.
				Assert.Empty(events);
				Ui.Get<C1NumericEdit>(m, "c1Prop_TTL").Value = 1234;
				Ui.Get<TextBox>(m, "txtProp_SNR").Text = "R-2";
				Assert.False(Ui.Get<C1NumericEdit>(m, "c1Prop_TTR").ReadOnly);

				// a propeller has one set of values: the right-hand column is closed
				m.LoadLayout(MaintenanceType.Propellor);
				// Switching the same instance from Left_Engine to Propellor turns c1Prop_TTR from
				// editable to read-only.
				Assert.True(Ui.Get<C1NumericEdit>(m, "c1Prop_TTR").ReadOnly);
			}
			Assert.Equal(new[] { "TTL 1234", "SNR R-2" }, events);
		}

		[Fact]
		public void CompressionListShowsNewestFirstAndDeletesTheChosenCheck()
		{
			// Two checks of one engine a year apart; the newer one has a1 = '74/80', which
			// identifies its id below.
			db.Exec("INSERT INTO Aircraft_Compressions (nnumber, comp_date, eng_a, a1, a2) VALUES ('N400C', '2023-05-01', 'L', '78/80', '76/80')");
			db.Exec("INSERT INTO Aircraft_Compressions (nnumber, comp_date, eng_a, a1, a2) VALUES ('N400C', '2024-05-01', 'L', '74/80', '75/80')");
			long newest = Convert.ToInt64(db.Scalar("SELECT id FROM Aircraft_Compressions WHERE nnumber = 'N400C' AND a1 = '74/80'"));
			CylinderList c = new CylinderList();
			List<long> deleted = new List<long>();
			c.Delete_Cylinder += id => deleted.Add(id);
			using (Form f = Ui.Host(c))
			{
				c.LoadList(db.dbString, "N400C");
				C1FlexGrid g = Ui.Get<C1FlexGrid>(c, "c1FlexGrid1");
				// Row 0 is the grid header, so row 1 holding the 2024 reading shows the list is
				// newest first.
				Assert.Equal("74/80", g[1, "A1"].ToString());
				g.Row = 1;
				// The private KeyDown handler is invoked with a Delete key while row 1 is current,
				// as a key press on the grid would do.
				c.GetType().GetMethod("c1FlexGrid1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { g, new KeyEventArgs(Keys.Delete) });
			}
			Assert.Equal(new[] { newest }, deleted);
		}

		[Fact]
		public void PartInspectionIsOpenOnlyToItsOwnInspector()
		{
			// TECH (initials TC) is an inspector at MAIN, so TC should be offered in the initials
			// list.
			db.Exec("INSERT INTO Users (username, initials, loc_id, parts_inspect) VALUES ('TECH', 'TC', 'MAIN', 1)");
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('Aero Supply')");
			InspectionInfo i = new InspectionInfo();
			List<string> lots = new List<string>();
			i.Updated_Lot += v => lots.Add(v);
			using (Form f = Ui.Host(i))
			{
				i.Initialize(db.dbString, "TECH", "MAIN");
				// Initials of another inspector ("ZZ") lock the inspection date; blank initials
				// open it again.
				i.Initials = "ZZ";
				i.Vendor = "Aero Supply";
				i.LoadInfoToScreen();
				Assert.True(Ui.Get<C1DateEdit>(i, "c1Insp_Date").ReadOnly);

				i.Initials = "";
				i.LoadInfoToScreen();
				Assert.False(Ui.Get<C1DateEdit>(i, "c1Insp_Date").ReadOnly);
				Assert.Contains("TC", Ui.Get<ComboBox>(i, "cmbInsp_Initials").Items.Texts());
				Ui.Get<TextBox>(i, "txtLot").Text = "LOT-7";
			}
			Assert.Equal(new[] { "LOT-7" }, lots);
		}
	}
}
