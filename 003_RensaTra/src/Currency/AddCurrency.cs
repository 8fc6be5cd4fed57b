/*
 * Modal prompt for a new currency: its name, the Windows culture whose money format it uses and
 * its exchange rate. ShowScreen returns { name, culture id (LCID), rate } as text; the name is
 * empty when the user cancels.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace RensaTra.Currency
{
	/// <summary>
	/// A modal dialog that shows nothing of the currencies already kept and writes nothing itself;
	/// the caller stores what ShowScreen returns.
	/// </summary>
	public class AddCurrency : System.Windows.Forms.Form
	{
		private TextBox txtName = new TextBox();
		private ComboBox cmbCulture = new ComboBox();
		private TextBox txtRate = new TextBox();
		private Button cmdOK = new Button();
		private Button cmdCancel = new Button();
		/// <summary>
		/// Holds { name, LCID, rate }. It stays all empty unless OK is accepted, so closing with
		/// the window's X returns an empty name, the same as Cancel.
		/// </summary>
		private string[] strValue = new string[] { "", "", "" };

		public AddCurrency(Settings settings)
		{
			this.Text = "Add Currency";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new System.Drawing.Size(330, 130);
			// Each row puts its label at the left and its control at x = 120, 30 pixels below the
			// row before it.
			AddRow("Name:", txtName, 10);
			AddRow("Money format of:", cmbCulture, 40);
			AddRow("Exchange rate:", txtRate, 70);
			cmbCulture.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbCulture.DisplayMember = "DisplayName";
			// Only specific cultures are offered, each shown by its DisplayName.
			foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
				cmbCulture.Items.Add(ci);
			cmbCulture.Sorted = true;
			// If no listed culture equals the current one, nothing is selected and OK does nothing
			// until one is chosen.
			cmbCulture.SelectedItem = CultureInfo.CurrentCulture;
			txtRate.Text = "1";
			cmdOK.Text = "&OK";
			cmdOK.SetBounds(166, 100, 75, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel.Text = "C&ancel";
			cmdCancel.SetBounds(247, 100, 75, 24);
			cmdCancel.Click += new EventHandler(cmdCancel_Click);
			this.Controls.Add(cmdOK);
			this.Controls.Add(cmdCancel);
			this.AcceptButton = cmdOK;
			this.CancelButton = cmdCancel;
		}

		private void AddRow(string label, Control ctl, int top)
		{
			Label lbl = new Label();
			lbl.Text = label;
			lbl.SetBounds(8, top + 3, 110, 20);
			ctl.SetBounds(120, top, 200, 21);
			this.Controls.Add(lbl);
			this.Controls.Add(ctl);
		}

		/// <summary>
		/// The result is read after ShowDialog returns and before the form is disposed.
		/// </summary>
		public static string[] ShowScreen(Settings settings)
		{
			AddCurrency frm = new AddCurrency(settings);
			frm.ShowDialog();
			string[] strReturn = frm.strValue;
			frm.Dispose();
			return strReturn;
		}

		/// <summary>A name, a culture and a rate above 0 are needed; otherwise the form stays open.</summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			CultureInfo ci = cmbCulture.SelectedItem as CultureInfo;
			double rate;
			// With a name and a culture, a rate that does not parse or is 0 or less (for example
			// "0" or "abc") shows the message and keeps the form open. An empty name or no culture
			// makes OK do nothing, with no message.
			if (txtName.Text.Trim() != "" && ci != null && !(double.TryParse(txtRate.Text, out rate) && rate > 0))
				MessageBox.Show(this, "Please enter an exchange rate above 0.");
			else if (txtName.Text.Trim() != "" && ci != null)
			{
				// The rate is returned as typed, not as the parsed number, so it is in the current
				// culture's number format.
				strValue = new string[] { txtName.Text.Trim(), ci.LCID.ToString(), txtRate.Text };
				this.Close();
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			strValue = new string[] { "", "", "" };
			this.Close();
		}
	}
}
