/*
 * Collects an employee, a date range and a new job code, then passes them to JobCodes_BatchAdjust
 * and reports how many entries the returned count says changed. Leaving the employee blank means
 * all employees. The constructor binds both combos from Settings data. cmdProcess_Click does
 * nothing unless ValidateDateTime returns true. A nonzero count raises WasSuccess so the owner can
 * refresh its data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.TimeClock
{
	/// <summary>
	/// Summary description for TimeClock_BatchAdjustJobCodes.
	/// </summary>
	public partial class TimeClock_BatchAdjustJobCodes : System.Windows.Forms.Form
	{
		#region Instance Variables
		private Settings mySettings;
		
		#endregion

		#region Delegates

		/// <summary>
		/// Raised only when at least one entry changed and a handler is attached.
		/// </summary>
		public event GeneralDelegate WasSuccess;

		#endregion

		#region Constructors & Destructor
		public TimeClock_BatchAdjustJobCodes(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;

			//populate employee list
			c1Tech.DataSource = LanraRel.Config.Users.List_TimeClockUsers(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, true);
			// Columns 0 and 2 are hidden, but column 0 is still the one read as the employee ID in
			// cmdProcess_Click.
			c1Tech.Splits[0].DisplayColumns[0].Visible = false;
			c1Tech.Splits[0].DisplayColumns[2].Visible = false;

			//populate job code list
			this.c1JobCode.ColumnHeaders = true;
			c1JobCode.DataSource = mySettings.dtJobCodes;
			c1JobCode.Splits[0].DisplayColumns[0].Width = 100;
			// Starts with no job code selected, so ValidateDateTime rejects the form until one is
			// picked.
			c1JobCode.Text = "";
		}
		#endregion

		#region Button Events
			
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			if (ValidateDateTime())
			{
				string strFrom = "";
				string strTo = "";
				long Tech;
				int recs;

				DateTime d1 = Convert.ToDateTime(this.c1DateFrom.Value);
					// Dates are passed as short date strings in the current culture's format, not
					// as DateTime values.
					strFrom = d1.ToShortDateString();
				strTo = Convert.ToDateTime(this.c1DateTo.Value).ToShortDateString();
				// A blank employee box passes 0, the case that ValidateDateTime makes the user
				// confirm as applying to all employees.
				Tech = (c1Tech.Text == "") ? 0 :  Convert.ToInt64(c1Tech.Columns[0].Text);

				recs = EBisLib.Records.TimeClock.TimeClock.JobCodes_BatchAdjust(mySettings.dbString, mySettings.lngUserID, Tech, strFrom, strTo, this.c1JobCode.Text);

				if (recs > 0 && WasSuccess!= null)
				{
					//update the main form dataset
					WasSuccess();
				}
				// The wording follows the count: 0 gives the none message, 1 the singular and 5
				// gives "5 Time Clock entries were changed."
				if (recs == 0)
				{
					System.Windows.Forms.MessageBox.Show("There were no Time Clock entries that were changed.");
				}
				else if (recs == 1)
				{
					System.Windows.Forms.MessageBox.Show("1 Time Clock entry was changed.");
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(recs.ToString() + " Time Clock entries were changed.");
				}

				// The form stays open for another batch, with focus back on the employee box.
				this.c1Tech.Focus();
				this.c1Tech.Select();
			}
		}
		#endregion

		#region Private Subs
		/// <summary>
		/// Checks run in order and stop at the first failure, which shows one message and focuses
		/// that field. The all-employees confirmation appears only after every other check passes,
		/// and answering No returns false.
		/// </summary>
		private bool ValidateDateTime() 
		{
			bool blValidated = true;
			

			if (this.c1DateFrom.ValueIsDbNull)
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid date.");
				this.c1DateFrom.Focus();
				blValidated = false;
			}
			else if (this.c1DateTo.ValueIsDbNull)
			{
				System.Windows.Forms.MessageBox.Show("Please enter a valid date.");
				this.c1DateTo.Focus();
				blValidated = false;
			}
			else if (this.c1DateTo.Enabled && CalvaTia.Date.DateDifference.DateDiff("d", DateTime.Parse(this.c1DateFrom.Value.ToString()), DateTime.Parse(this.c1DateTo.Value.ToString())) > 0.0)
			{
				// The range is rejected when DateDiff of the from and to dates is positive, and
				// only while c1DateTo is enabled.
				System.Windows.Forms.MessageBox.Show("Please enter a valid date range.");
				this.c1DateTo.Focus();
				this.c1DateTo.SelectAll();
				blValidated = false;
			}
			else if (c1Tech.Text != "" && c1Tech.FindString(c1Tech.Text) == -1)
			{
				System.Windows.Forms.MessageBox.Show("Please select a valid employee.");
				this.c1Tech.Focus();
				c1Tech.SelectAll();
				blValidated = false;
			}
			else if (c1JobCode.Text == "" || c1JobCode.FindString(c1JobCode.Text) == -1)
			{
				System.Windows.Forms.MessageBox.Show("Please select a valid job code.");
				this.c1JobCode.Focus();
				c1JobCode.SelectAll();
				blValidated = false;
			}
			else if (c1Tech.Text == "" 
				&& System.Windows.Forms.MessageBox.Show("Are you sure you want to run these batch changes for all employees?", 
				"Change ALL employees?", 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Exclamation, 
				MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				blValidated = false;
			}
			return blValidated;
		}
		#endregion
	}
}
