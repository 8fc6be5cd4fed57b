// Contract rates on the W/O screen: the W/O of an aircraft with "Use Contract Pricing" bills by the aircraft's rates, its
// options say so, and an item's labor is added at the aircraft's contract rate of the item's department (set by
// Options > Set All Items to Specific Department, a department not of the list refused).
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void ContractRates_ItemLaborIsBilledAtTheContractRateOfItsDepartment()
		{
			db.Exec("INSERT INTO Options_WO_Departments (loc_id, name) VALUES ('K44-CR', 'Avionics')");
			db.Exec("INSERT INTO Options_WO_Departments (loc_id, name) VALUES ('K44-CR', 'Engines')");
			db.Exec("INSERT INTO Users (username, is_tech, loc_id) VALUES ('kcrtech', 1, 'K44-CR')");
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, contract_rates) VALUES ('N44CR', 1)");
			EBisLib.Records.Customers.Aircraft_Contracts.AddNew(db.dbString, ac, "Avionics", 120);
			EBisLib.Records.Customers.Aircraft_Contracts.AddNew(db.dbString, ac, "Engines", 95);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K44-CR", "N44CR", out ov);
			try
			{
				Assert.Equal("Aircraft Rates", ov.Billing_Method);
				bool shown = false;
				Func<Form, bool> options = f =>
				{
					Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "tbBilling");
					shown = Get<Label>(f, "lblContractRates").Visible;
					Get<Button>(f, "cmdSetItemsDepartment").PerformClick();
					f.Close();
					return true;
				};
				Assert.Equal(new[] { "Please select a valid Department.", "All items have been reset to have department: Engines." },
					RunAnswering(() => Call(wo, "ShowOptions"), options, Choose("c1Combo", "Props", "cmdOK"), Answer(DialogResult.OK), Choose("c1Combo", "Engines", "cmdOK"), Answer(DialogResult.OK)));
				Assert.True(shown);
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbLabor");
				Get<ComboBox>(wo, "cmbTech").Text = "kcrtech";
				Get<C1.Win.C1Input.C1NumericEdit>(wo, "c1LaborHours").Value = 2;
				Get<Button>(wo, "cmdAddLabor").PerformClick();
				Assert.Equal(95.0, Convert.ToDouble(Scalar("SELECT rate FROM WO_Service WHERE fid = @i AND tech = 'kcrtech'", "@i", ItemID(wo))));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
