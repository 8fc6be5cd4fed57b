// The aircraft's maintenance screen (003 Customers/Maintenance) with 006's engine, prop and specific
// panels and the cylinder compressions, against a catalog made by UpgradeDB3_2005.
using System;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Input;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	public class MaintenancePanelsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public MaintenancePanelsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		/// <summary>
		/// Inserts a bare aircraft of the given engine type and loads it into the maintenance
		/// screen, which shows the panels for that type.
		/// </summary>
		RensaTra.Customers.Maintenance Open(string reg, string engType)
		{
			db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', '" + engType + "')");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			RensaTra.Customers.Maintenance m = new RensaTra.Customers.Maintenance(s);
			m.LoadAircraft(reg);
			return m;
		}

		[Fact]
		public void TwinPanels_EngineAndPropSaved_CompressionsEntered()
		{
			RensaTra.Customers.Maintenance m = Open("N25TW", "Twin");
			try
			{
				// The twin's engine panel holds the prop time fields. c1Prop_TTR is expected in
				// eng_tt_r and c1Prop_TSMOHL in eng_tsmoh_l.
				BriroVia.Aircraft.Maint_Engine engine = Get<BriroVia.Aircraft.Maint_Engine>(m, "maintEngine");
				Get<C1NumericEdit>(engine, "c1Prop_TTR").Value = 812.5;
				Get<C1NumericEdit>(engine, "c1Prop_TSMOHL").Value = 120;
				BriroVia.Aircraft.Maint_Prop prop = Get<BriroVia.Aircraft.Maint_Prop>(m, "maintProp");
				Get<TextBox>(prop, "txtProp_SNR").Text = "PR-2";
				m.SaveInfo(true);

				// txtCompression holds the entry boxes. The first keeps "L" while the second takes
				// each reading before cmdAddCompression_Click adds it.
				TextBox[] readings = Get<TextBox[]>(m, "txtCompression");
				readings[0].Text = "L";
				readings[1].Text = "78/80";
				m.GetType().GetMethod("cmdAddCompression_Click", ANY).Invoke(m, new object[] { null, null });
				readings[1].Text = "76/80";
				m.GetType().GetMethod("cmdAddCompression_Click", ANY).Invoke(m, new object[] { null, null });
				C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(Get<BriroVia.Aircraft.CylinderList>(m, "cylinderList"), "c1FlexGrid1");
				// After two readings the cylinder list holds 3 rows.
				Assert.Equal(3, list.Rows.Count);
			}
			finally { m.Dispose(); }
			// These checks run after Dispose because they only read the database, and they look
			// for the row with is_wo = 0.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Aircraft_Maint WHERE nnumber = 'N25TW' AND is_wo = 0 AND eng_tt_r = 812.5 AND eng_tsmoh_l = '120' AND prop_serial_r = 'PR-2'"));
			Assert.Equal(2, db.Count("SELECT count(*) FROM Aircraft_Compressions WHERE nnumber = 'N25TW'"));
		}

		[Fact]
		public void TurbinePanels_SecondEngineSaved()
		{
			RensaTra.Customers.Maintenance m = Open("N25TB", "Turbine");
			try
			{
				// The turbine's second engine panel writes to the trb_eng2 columns.
				BriroVia.Aircraft.Maint_Engine second = Get<BriroVia.Aircraft.Maint_Engine>(m, "maintEngine2");
				Get<TextBox>(second, "txtJet_Serial").Text = "PCE-2";
				Get<C1NumericEdit>(second, "c1Jet_TT").Value = 2400;
				m.SaveInfo(false);
			}
			finally { m.Dispose(); }
			Assert.Equal(1, db.Count("SELECT count(*) FROM Aircraft_Maint WHERE nnumber = 'N25TB' AND is_wo = 0 AND trb_eng2_serial = 'PCE-2' AND trb_eng2_tt = 2400"));
		}
	}
}
