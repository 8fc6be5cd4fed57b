/*
 * Validates C1 date-edit pairs and C1 combo boxes; each check that fails shows a message, focuses
 * and selects the offending control, and returns false.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using CalvaTia.Date;

namespace ObreRa.Controls
{
	public class ValidateC1Controls
	{
		public static bool ValidateDateRange(string GeneralLabel, C1DateEdit d1, C1DateEdit d2)
		{
			bool returnValue = true; 

			// Exactly one blank date is an error, and focus goes to the first date.
			if ((d1.ValueIsDbNull && !d2.ValueIsDbNull) || (!d1.ValueIsDbNull && d2.ValueIsDbNull))
			{
				returnValue = false;
				MessageBox.Show("Please enter a valid " + GeneralLabel + " date range.");
				d1.Focus();
				d1.SelectAll();
			}
			else if (d1.ValueIsDbNull && d2.ValueIsDbNull)
			{
				// Two blank dates mean no range is given, so they pass.
				returnValue = true;
			}
			else if (DateDifference.DateDiff("d", DateTime.Parse(d1.Value.ToString()), DateTime.Parse(d2.Value.ToString()))>0)
			{
				returnValue = false;
				MessageBox.Show("Please enter a valid " + GeneralLabel + " date range.");
				d2.Focus();
				d2.SelectAll();
			}

			return returnValue;
		}	

		public static bool ValidateC1Combo(string GeneralLabel, C1.Win.C1List.C1Combo c)
		{
			bool returnValue = true;

			// Empty text passes; other text fails when FindString returns -1.
			if(c.Text != "" && c.FindString(c.Text, 0, 0) == -1)
			{
				returnValue = false;
				MessageBox.Show("Please select a valid " + GeneralLabel);
				c.Focus();
				c.SelectAll();
			}

			return returnValue;
		}	
	}
}
