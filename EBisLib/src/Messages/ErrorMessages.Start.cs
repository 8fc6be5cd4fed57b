using CalvaTia.Records;

namespace EBisLib.Messages
{
	public partial class ErrorMessages
	{
		/// <summary>
		/// The user's text for an error number; with BlankIfUnknown, empty for anything that is not
		/// a known number (so the caller can handle it another way).
		/// </summary>
		public static string GetErrorMessage(string ErrorNumber, bool BlankIfUnknown)
		{
			string s = GetDbMessage(ErrorNumber);
			if (s == "")
				s = ErrorMessages_General.GetErrorMessage(ErrorNumber);
			return BlankIfUnknown || s != "" ? s : ErrorNumber;
		}
	}
}
