/*
 * Edits the bank instructions kept for one currency (printed on its invoices and quotes). The
 * text is saved when the user presses Save.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Currency
{
	/// <summary>
	/// Reads and writes the bank instructions only by the currency's name.
	/// </summary>
	public class BankInstruct : System.Windows.Forms.Form
	{
		private TextBox txtInfo = new TextBox();
		private Button cmdSave = new Button();
		private Button cmdCancel = new Button();
		private Settings mySettings;
		/// <summary>
		/// The same name is the key for the read in the constructor and for the write on Save.
		/// </summary>
		private string strCurrency = "";

		public BankInstruct(Settings settings, string CurrencyName)
		{
			mySettings = settings;
			strCurrency = CurrencyName;
			this.Text = "Bank Instructions - " + CurrencyName;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.ClientSize = new System.Drawing.Size(400, 250);
			txtInfo.Multiline = true;
			txtInfo.ScrollBars = ScrollBars.Vertical;
			txtInfo.AcceptsReturn = true;
			txtInfo.SetBounds(8, 8, 384, 200);
			// The text is read once, when the form is built, and is not read again while it is
			// open.
			txtInfo.Text = LanraRel.Config.Currency.BankInfo_Get(mySettings.dbString, strCurrency);
			cmdSave.Text = "&Save";
			cmdSave.SetBounds(236, 216, 75, 24);
			cmdSave.Click += new EventHandler(cmdSave_Click);
			cmdCancel.Text = "C&ancel";
			cmdCancel.SetBounds(317, 216, 75, 24);
			cmdCancel.Click += new EventHandler(cmdCancel_Click);
			this.Controls.Add(txtInfo);
			this.Controls.Add(cmdSave);
			this.Controls.Add(cmdCancel);
			// Escape, Cancel and the window's X close the form without writing the text.
			this.CancelButton = cmdCancel;
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			// The whole box is written, replacing what was kept, and then the form closes.
			LanraRel.Config.Currency.BankInfo_Set(mySettings.dbString, strCurrency, txtInfo.Text);
			this.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
