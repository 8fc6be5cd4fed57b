// Master parts, stock and kits (003 MasterParts/ and Kits/, their EBisLib records) against the SQL Server stand-in
// and a catalog made by UpgradeDB3_2005 (010), through the calls the screens make.
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public MasterPartsTests(StartupDb db)
		{
			this.db = db;
		}

		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// The main window of a logged-in user at location L1, with the screen a menu command opens (its field).
		Form OpenFromMenu(RensaTra.mdiMain main, string command, string field)
		{
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "L1";
			// shown without its start (database choice, splash, login): the user is in already
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
			typeof(RensaTra.mdiMain).GetMethod(command, ANY).Invoke(main, new object[] { null, null });
			return Get<Form>(main, field);
		}

		// Clicks the button; each message box it opens is answered OK and its text kept.
		static List<string> ClickAnsweringOK(Button b)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Visible && f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						texts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						break;
					}
				}
			};
			t.Start();
			try { b.PerformClick(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		static void Type(Form f, string column, string text) { ((TextBox)f.Controls["txt_" + column]).Text = text; }
		static Button Button(Form f, string text) { foreach (Control c in f.Controls) if (c.Text == text) return (Button)c; return null; }

		// Go to > Vendors: add a vendor; a second vendor of the same name is refused.
		[Fact]
		public void MasterVendors_AddsAVendor_RefusesASecondOfTheSameName()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form f = OpenFromMenu(main, "c1Vendors_Click", "myFrm_Vendors");
				Type(f, "vendor", " Aero Supply ");
				Type(f, "phone", "555-0100");
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Vendors WHERE vendor = 'Aero Supply' AND phone = '555-0100'"));

				Button(f, "&New").PerformClick();
				Type(f, "vendor", "Aero Supply");
				Assert.Equal(new[] { "A vendor named Aero Supply already exists." }, ClickAnsweringOK(Button(f, "&Save")));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Vendors WHERE vendor = 'Aero Supply'"));
			}
			finally
			{
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}

		// Go to > Tools: add a tool at the user's location.
		[Fact]
		public void Tools_AddsAToolAtTheLocation()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form f = OpenFromMenu(main, "c1Tools_Click", "myFrm_Tools");
				Type(f, "tool_name", "Torque Wrench");
				Type(f, "serial", "TW-7");
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Tools WHERE tool_name = 'Torque Wrench' AND serial = 'TW-7' AND loc_id = 'L1'"));
			}
			finally
			{
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}

		// File > Export Labor Kits: export a kit with its part, import it back after it is gone, and skip it when it exists.
		[Fact]
		public void ExportLaborKits_ImportsBackWithParts_SkipsAKitThatExists()
		{
			db.Exec("INSERT INTO Kits_Labor (kit_name, discrep, category) VALUES ('100 HR', 'Inspect', 'Insp')");
			db.Exec("INSERT INTO Kits_Labor_Parts (part_number, fid, qty, descrip) SELECT 'OIL-1', id, 8, 'Oil' FROM Kits_Labor WHERE kit_name = '100 HR'");
			DataTable kits = new DataTable();
			kits.Columns.Add("Labor Kit");
			kits.Rows.Add("100 HR");
			string file = Path.Combine(Path.GetTempPath(), "lkits-" + Guid.NewGuid().ToString("N") + ".xml");
			new EBisLib.Records.Kits.Export_LaborKits(db.dbString).Get_Export(kits, false, false).WriteXml(file);
			try
			{
				ArrayList skipped = new EBisLib.Records.Kits.Import_LaborKits(db.dbString).Do_Import(file);
				Assert.Equal(new object[] { "100 HR" }, skipped.ToArray());

				db.Exec("DELETE FROM Kits_Labor_Parts; DELETE FROM Kits_Labor");
				skipped = new EBisLib.Records.Kits.Import_LaborKits(db.dbString).Do_Import(file);
				Assert.Empty(skipped);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor_Parts p JOIN Kits_Labor k ON k.id = p.fid WHERE k.kit_name = '100 HR' AND p.part_number = 'OIL-1' AND p.qty = 8"));
				Assert.Equal("100 HR", EBisLib.Records.Kits.LaborKits.ListAllKits(db.dbString, "Insp", true).Rows[0][0]);
			}
			finally
			{
				File.Delete(file);
			}
		}

		// Stock count (StockAdjustment): the list of a location filtered by supplier, with the general location set from it.
		[Fact]
		public void StockCountList_FiltersBySupplier_ShowsQtyAndGeneralLocation()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, supplier) VALUES ('P-A', 'Filter', 'ACME'), ('P-B', 'Gasket', 'Other')");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('P-A', 'L1', 'Stock', 3), ('P-A', 'L2', 'Stock', 5), ('P-B', 'L1', 'Stock', 1)");
			EBisLib.Records.MasterParts.General_PerLocation.UpdateGeneralLocation(db.dbString, "L1", "P-A", "Shelf 4");

			DataTable dt = EBisLib.Records.MasterParts.General.ListStockAdjustmentList_v2(db.dbString, "L1", false, false, "", "", false, "", "", true, "ACME", "", false);

			Assert.Single(dt.Rows);
			Assert.Equal("P-A", dt.Rows[0][1]);
			Assert.Equal(3.0, Convert.ToDouble(dt.Rows[0][6]));
			Assert.Equal("Shelf 4", dt.Rows[0][5]);
			Assert.Equal(5.0, Convert.ToDouble(dt.Rows[0][7]));
		}
		// Go to > Cores: a new core from stock (the new-core dialog), listed as open, then marked sent back.
		[Fact]
		public void Cores_NewCoreFromStock_IsListed_ThenMarkedSent()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip) VALUES ('CORE-1', 'Starter')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				OpenFromMenu(main, "c1Cores_Click", "myFrmR_CoresLoad");
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, new EBisLib.Records.DCG(db.dbString, "MParts", "part_number"));
				// the dialog as a user fills it while the cores menu's New Core waits for it
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = 50;
				bool filled = false;
				t.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
					{
						// the part check's question, where it asks, is answered Yes
						if (f.GetType().Name == "MessageBoxForm" && f.Visible) { f.DialogResult = DialogResult.Yes; break; }
						// filled once its lists are loaded (closing it earlier stops the loader with an error message)
						if (f is RensaTra.Cores.Cores_New && f.Visible && !filled && !Get<System.Threading.Thread>(f, "thrLists").IsAlive)
						{
							filled = true;
							Get<ComboBox>(f, "cmbDest").Text = "Stock";
							Get<ComboBox>(f, "cmbPart").Text = "CORE-1";
							Get<Control>(f, "c1cmb_vendor").Text = "Aero Supply";
							Button create = Get<Button>(f, "cmdCreate");
							f.BeginInvoke(new MethodInvoker(create.PerformClick));
							break;
						}
					}
				};
				t.Start();
				typeof(RensaTra.mdiMain).GetMethod("Cores_CreateNew", ANY).Invoke(main, null);
				t.Stop(); t.Dispose();
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Cores WHERE part_number = 'CORE-1' AND vendor = 'Aero Supply' AND descrip = 'Starter' AND type = 0 AND loc_id = 'L1' AND sent = 0"));
				Form core = Get<Form>(main, "myFrm_Cores");
				Assert.Equal("CORE-1", core.Controls["fld_part_number"].Text);

				typeof(RensaTra.mdiMain).GetMethod("Cores_List", ANY).Invoke(main, new object[] { EBisLib.Records.Cores.CoreList_Type.Vendor, EBisLib.Records.Cores.CoreList_Status.Open, "Aero Supply" });
				DataGridView grid = (DataGridView)Get<Form>(main, "myFrm_CoresList").Controls["grdCores"];
				Assert.Equal(1, grid.Rows.Count);

				((CheckBox)core.Controls["fld_sent"]).Checked = true;
				Assert.Empty(ClickAnsweringOK(Button(core, "&Save")));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Cores WHERE part_number = 'CORE-1' AND sent = 1 AND date_sent IS NOT NULL"));
				Assert.Equal(0, grid.Rows.Count);
			}
			finally
			{
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}
	}
}
