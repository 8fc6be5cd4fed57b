using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	/// <summary>Limits what a key typed into a box may put there.</summary>
	public class LimitKeys
	{
		/// <summary>
		/// The text a key adds to a registration number: letters in upper case, digits and the
		/// hyphen as typed; any other key adds nothing.
		/// </summary>
		public static string RegistrationNumberOnly(KeyPressEventArgs e)
		{
			char c = e.KeyChar;
			if (char.IsLetter(c)) return char.ToUpperInvariant(c).ToString();
			if (char.IsDigit(c) || c == '-') return c.ToString();
			return "";
		}
	}
}
