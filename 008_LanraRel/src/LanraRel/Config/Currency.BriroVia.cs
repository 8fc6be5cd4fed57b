using System.Globalization;

namespace LanraRel.Config
{
	public partial class Currency
	{
		/// <summary>The decimal separator of the currency of a Windows locale id (1033 gives ".").</summary>
		public static string GetDecimalSeparator(int LCID)
		{
			return new CultureInfo(LCID).NumberFormat.CurrencyDecimalSeparator;
		}
	}
}
