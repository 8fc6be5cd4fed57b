/*
 * Asks for the gallons (or liters) and the rate of a pre-paid fuel purchase the fuel discount
 * screen adds (Fuel_Discounts, Add).
 */
namespace RensaTra.Customers
{
	public class Fuel_AddContract
	{
		/// <summary>The quantity and rate entered; Continue is false when either was cancelled.</summary>
		public static Fuel_AddContractRate ShowScreen(bool Use4Decimals)
		{
			Fuel_AddContractRate r = new Fuel_AddContractRate();
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Add Pre-Paid Fuel", "Quantity", "0", true, "&Continue", false);
			if (qty[0] == -1)
				return r;
			double[] rate = ObreRa.MultiUse.EnterName.ShowScreen_Number("Add Pre-Paid Fuel", "Rate per unit" + (Use4Decimals ? " (4 decimals)" : ""), "0", true, "&Add", false);
			if (rate[0] == -1)
				return r;
			r.Qty = qty[1];
			r.Rate = Use4Decimals ? System.Math.Round(rate[1], 4) : System.Math.Round(rate[1], 2);
			r.Continue = r.Qty > 0;
			return r;
		}
	}
}
