using System.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>The technicians (column 0, username) of the location, or of all with ViewAll; disabled ones too with IncludeDisabled.</summary>
		public static DataTable List_Technicians(string ConnectionString, string LocationID, bool ViewAll, bool IncludeDisabled)
		{
			return U_List(ConnectionString, "SELECT username FROM Users WHERE " + (IncludeDisabled ? "" : "is_disabled = 0 AND ") + "is_tech = 1 AND (@loc_id = '' OR loc_id = @loc_id OR " + (ViewAll ? "1 = 1" : "1 = 0") + ") ORDER BY username", LocationID);
		}
	}
}
