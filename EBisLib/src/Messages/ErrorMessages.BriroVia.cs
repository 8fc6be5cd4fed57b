using CalvaTia.Records;

namespace EBisLib.Messages
{
	public partial class ErrorMessages
	{
		/// <summary>
		/// The user's text for an error number (such as ui102); anything that is not a known
		/// number is shown as it is.
		/// </summary>
		public static string GetErrorMessage(string ErrorNumber)
		{
			string s = GetErrorMessage(ErrorNumber, true);
			return s == "" ? ErrorNumber : s;
		}
	}
}
