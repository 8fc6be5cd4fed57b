/*
 * Currency Rates: the exchange rate of each currency (against the same base), edited in the grid and
 * saved as each cell is left. CurrencyChange offers conversions from these rates.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Currency
{
	public class CurrencyRates : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
		private Settings mySettings;
		private bool mflgLoading = false;

		public CurrencyRates(Settings settings)
		{
			mySettings = settings;
			this.c1List.Dock = DockStyle.Fill;
			this.c1List.Name = "c1List";
			this.c1List.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1List_AfterEdit);
			this.ClientSize = new System.Drawing.Size(360, 240);
			this.Controls.Add(this.c1List);
			this.Name = "CurrencyRates";
			this.Text = "Currency Rates";
			this.Load += new System.EventHandler(this.CurrencyRates_Load);
		}

		private void CurrencyRates_Load(object sender, System.EventArgs e)
		{
			mflgLoading = true;
			c1List.DataSource = LanraRel.Config.Currency.ListAllRates(mySettings.dbString);
			// column 0 is the fixed column; then name, exchange_rate
			c1List.Cols[1].AllowEditing = false;
			c1List.Cols[1].Width = 150;
			mflgLoading = false;
		}

		private void c1List_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (mflgLoading || e.Row < 1 || e.Col != 2)
				return;
			double rate;
			if (!(double.TryParse(Convert.ToString(c1List[e.Row, 2]), out rate) && rate > 0))
			{
				MessageBox.Show(this, "Please enter an exchange rate above 0.");
				CurrencyRates_Load(this, EventArgs.Empty);
				return;
			}
			LanraRel.Config.Currency.SetRate(mySettings.dbString, c1List[e.Row, 1].ToString(), rate);
		}
	}
}
