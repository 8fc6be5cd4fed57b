namespace EBisLib.Messages
{
	public partial class ErrorMessages
	{
		/// <summary>The user's text for the database error numbers (db...) that the records raise and the screens show; "" for any other.</summary>
		private static string GetDbMessage(string ErrorNumber)
		{
			switch (ErrorNumber.Trim().ToLower())
			{
				case "db100": return "The record could not be found.";
				case "db101": return "This name already exists. Please enter another name.";
				case "db400": return "No supplier was given for this part.";
				case "db501": return "This supplier does not have a configured parts file.";
				case "db502": return "No record was found.";
				case "db666": return "No database connection was given.";
				case "db668":
				case "db669": return "This record no longer exists. It may have been deleted by another user.";
				case "db700": return "This record is locked and cannot be changed.";
				case "db800": return "The P/O or the part could not be found, so the part was not added to the P/O.";
			}
			return "";
		}
	}
}
