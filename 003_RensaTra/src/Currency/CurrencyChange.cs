/*
 * Converts an amount from one currency to another at an exchange rate (offered from the rates kept
 * with the currencies, or the last rate used) and hands the result back to the screen that opened it.
 * The currencies and rate chosen are returned too, so the next conversion starts from them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.Currency
{
	public class CurrencyChange : System.Windows.Forms.Form
	{
		private ComboBox cmbFrom = new ComboBox();
		private ComboBox cmbTo = new ComboBox();
		private TextBox txtRate = new TextBox();
		private TextBox txtAmount = new TextBox();
		private Label lblResult = new Label();
		private Button cmdOK = new Button();
		private Button cmdCancel = new Button();
		private DataTable dtCurrencies;
		/// <summary>
		/// This is the caller's own object, changed in place and handed back by ShowCurrency;
		/// DidReturnValue tells the caller whether ReturnedValue is new.
		/// </summary>
		private LastCurrencySettings myLast;

		public CurrencyChange(string dbString, string LocationID, LastCurrencySettings l)
		{
			myLast = l;
			// It is cleared first, so Cancel, Escape or the X leave it false.
			myLast.DidReturnValue = false;
			// One row per currency, with a name and an exchange_rate against the shared base.
			dtCurrencies = LanraRel.Config.Currency.ListAllRates(dbString);
			this.Text = "Convert Currency";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new System.Drawing.Size(300, 172);
			AddRow("From:", cmbFrom, 8);
			AddRow("To:", cmbTo, 36);
			AddRow("Rate:", txtRate, 64);
			AddRow("Amount:", txtAmount, 92);
			lblResult.SetBounds(8, 120, 284, 20);
			this.Controls.Add(lblResult);
			foreach (DataRow r in dtCurrencies.Rows)
			{
				cmbFrom.Items.Add(r["name"].ToString());
				cmbTo.Items.Add(r["name"].ToString());
			}
			// The last choices are put back before the TextChanged handlers are hooked up, so
			// restoring them does not replace the last rate with one worked out from the table. A
			// rate of 0 counts as never set and starts at 1.
			cmbFrom.Text = l.From ?? "";
			cmbTo.Text = l.To ?? "";
			txtRate.Text = l.Rate != 0 ? l.Rate.ToString() : "1";
			// A change of currency works out the rate again. Setting txtRate then raises
			// Amount_Changed, so the result is shown again too.
			cmbFrom.TextChanged += new EventHandler(Currency_Changed);
			cmbTo.TextChanged += new EventHandler(Currency_Changed);
			txtRate.TextChanged += new EventHandler(Amount_Changed);
			txtAmount.TextChanged += new EventHandler(Amount_Changed);
			cmdOK.Text = "&OK";
			cmdOK.SetBounds(136, 142, 75, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel.Text = "C&ancel";
			cmdCancel.SetBounds(217, 142, 75, 24);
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
			lbl.SetBounds(8, top + 3, 70, 20);
			ctl.SetBounds(80, top, 212, 21);
			this.Controls.Add(lbl);
			this.Controls.Add(ctl);
		}

		public static LastCurrencySettings ShowCurrency(string dbString, string LocationID, LastCurrencySettings l)
		{
			CurrencyChange frm = new CurrencyChange(dbString, LocationID, l);
			frm.ShowDialog();
			LastCurrencySettings ret = frm.myLast;
			frm.Dispose();
			return ret;
		}

		/// <summary>The rate of the two currencies kept (each against the same base): to over from.</summary>
		private void Currency_Changed(object sender, EventArgs e)
		{
			// For example, if From's stored rate is 2 and To's is 3, the rate becomes 3 / 2 = 1.5,
			// and an amount of 10 shows 15.00. If either name is not found, the rate is left as it
			// is.
			double from = RateOf(cmbFrom.Text), to = RateOf(cmbTo.Text);
			if (from != 0 && to != 0)
				txtRate.Text = (to / from).ToString();
		}

		/// <summary>
		/// Looks for an exact name match in the loaded rows. It returns 0 when none matches, and
		/// Currency_Changed treats 0 as unknown.
		/// </summary>
		private double RateOf(string Name)
		{
			foreach (DataRow r in dtCurrencies.Rows)
				if (r["name"].ToString() == Name)
					return Convert.ToDouble(r["exchange_rate"]);
			return 0;
		}

		private void Amount_Changed(object sender, EventArgs e)
		{
			double rate, amount;
			// The label shows the result with two decimals, only as a preview; OK works the value
			// out again from the boxes.
			if (double.TryParse(txtRate.Text, out rate) && double.TryParse(txtAmount.Text, out amount))
				lblResult.Text = (amount * rate).ToString("n2") + " " + cmbTo.Text;
			else
				lblResult.Text = "";
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			double rate, amount;
			// If the rate or the amount does not parse, OK does nothing and the form stays open.
			if (!double.TryParse(txtRate.Text, out rate) || !double.TryParse(txtAmount.Text, out amount))
				return;
			myLast.From = cmbFrom.Text;
			myLast.To = cmbTo.Text;
			myLast.Rate = rate;
			// The value is rounded to two places, for example 3 × 1.237 = 3.711 → 3.71. The
			// currencies and the rate are kept, so the next conversion starts from them.
			myLast.ReturnedValue = Math.Round(amount * rate, 2);
			myLast.DidReturnValue = true;
			this.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
