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
			return BlankIfUnknown ? ErrorMessages_General.GetErrorMessage(ErrorNumber) : GetErrorMessage(ErrorNumber);
		}
	}
}
