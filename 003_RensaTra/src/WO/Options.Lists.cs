/*
 * Fills the dialog's pick lists from the database, using the connection string in mySettings and
 * the location, company and registration held in myOv. For repair orders it skips the aircraft
 * customer list, replaces the billing method choices and relabels the rate list. The repair-order
 * flag is also passed to the rate query. The load handler fills the screen and then restores the
 * default cursor.
 */
using System;
using EBisLib.Records.WO;

namespace RensaTra.WO
{
	public partial class Options : System.Windows.Forms.Form
	{
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void LoadLists()
		{
			c1Terms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);
			c1SalesRep.DataSource = LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true);
			c1LeadTech.DataSource = LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true);
			c1DepartMiscCharges.DataSource = LanraRel.Config.WO_Departments.ListDepartments(mySettings.dbString, myOv.LocationID);
			c1CurrencyOverride.DataSource = LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString);
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbCurrency, LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString), 0);

			// Starts as an empty table so that dt.Clear() below still has a table to clear when
			// the customer query is skipped for repair orders.
			System.Data.DataTable dt = new System.Data.DataTable();
			//Only load the aircraft's customers if not a Repair Order
			if (myOv.Is_RepairOrder == false)
			{
				dt = EBisLib.Records.Customers.Aircraft.ListCustomersForAircraft(mySettings.dbString, myOv.RegNumber);
				ObreRa.Controls.ComboBoxItems.FillCombo(cmbDefaultCustomer, dt, 0);
			}
			//Does repair order, change the billing method options and the dropdown option text.
			if (myOv.Is_RepairOrder == true)
			{
				// Clearing first makes the two repair-order choices replace the existing billing
				// items rather than being added after them.
				cmbBillMethod.Items.Clear();
				cmbBillMethod.Items.Add("Technician Rates");
				cmbBillMethod.Items.Add("R/O Rates");
				lblACRates.Text = "R/O Rate Method";
			}
			dt.Clear();
			// The rate list depends on location, company and whether this is a repair order, so it
			// matches the billing choices set above.
			dt = LanraRel.Config.Rates.WORO_Rates(mySettings.dbString, myOv.LocationID, myOv.CompanyName, myOv.Is_RepairOrder);
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbACRates, dt, 0);
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbType, LanraRel.Config.Accounting.WO.ListNames(mySettings.dbString, myOv.LocationID), 0);
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbACTimes, EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Names(mySettings.dbString), 0);
		}

		private void Options_Load(object sender, System.EventArgs e)
		{
			LoadInfoToScreen();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	}
}
