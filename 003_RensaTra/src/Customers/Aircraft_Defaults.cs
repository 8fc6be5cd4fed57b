/*
 * The "More..." dialog of the customer screen's aircraft panel: the aircraft's name, its sort type
 * (how the reports group it) and its accounting class, written into the aircraft record the screen
 * holds and saved on OK.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Customers
{
	public class Aircraft_Defaults : System.Windows.Forms.Form
	{
		private Settings mySettings;
		/// <summary>
		/// This is the aircraft record the customer screen holds. It is changed in place, so the
		/// screen sees the new values without reloading.
		/// </summary>
		private EBisLib.Records.Customers.Aircraft myAC;
		private TextBox txtName;
		private TextBox txtSortType;
		private TextBox txtClass;
		private Button cmdOK;
		private Button cmdCancel;

		public Aircraft_Defaults(Settings settings, EBisLib.Records.Customers.Aircraft ac)
		{
			mySettings = settings;
			myAC = ac;
			this.Text = "Aircraft Defaults (" + ac.RegistrationNumber + ")";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new System.Drawing.Size(300, 130);
			// Each field is 26 pixels below the one before, starts with the record's value and
			// takes at most 50 characters.
			txtName = AddField("Aircraft Name", 10, ac.AircraftName);
			txtSortType = AddField("Sort Type", 36, ac.SortType);
			txtClass = AddField("Accounting Class", 62, ac.AccountingClass);
			cmdOK = new Button();
			cmdOK.Text = "&OK";
			cmdOK.SetBounds(130, 96, 75, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button();
			cmdCancel.Text = "Cancel";
			cmdCancel.SetBounds(213, 96, 75, 24);
			// Cancel closes without touching the record.
			cmdCancel.Click += delegate { Close(); };
			this.Controls.Add(cmdOK);
			this.Controls.Add(cmdCancel);
			this.AcceptButton = cmdOK;
			this.CancelButton = cmdCancel;
		}

		private TextBox AddField(string Caption, int Top, string Value)
		{
			Label l = new Label();
			l.Text = Caption;
			l.SetBounds(10, Top + 3, 110, 16);
			TextBox t = new TextBox();
			t.SetBounds(130, Top, 158, 20);
			t.MaxLength = 50;
			t.Text = Value;
			this.Controls.Add(l);
			this.Controls.Add(t);
			return t;
		}

		/// <summary>
		/// The three values are put into the record before SaveInfo runs, so if the save throws,
		/// the record in memory already holds them.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			try
			{
				myAC.AircraftName = txtName.Text;
				myAC.SortType = txtSortType.Text;
				myAC.AccountingClass = txtClass.Text;
				myAC.SaveInfo();
				Close();
			}
			catch (Exception er)
			{
				// After the error message the form stays open, so the user can press OK again or
				// cancel.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,240", er.StackTrace);
			}
		}
	}
}
