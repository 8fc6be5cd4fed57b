/*
 * The words of the custom spelling dictionary (table Dictionary_Custom), edited by the admin's
 * dictionary screen.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Dictionary
{
	public partial class Custom
	{
		/// <summary>All words (column 0 id, column 1 word), alphabetical.</summary>
		public static DataTable ListAllWords(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, word FROM Dictionary_Custom ORDER BY word", null).Tables[0];
		}

		/// <summary>
		/// Inserts Word as given, with no trimming and no check for a row that already holds it.
		/// </summary>
		public static void AddWord(string dbString, string Word)
		{
			// The command has no text or connection here; it only carries the @word parameter into
			// Manual_Query.
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@word", Word);
			AccessSP.Manual_Query(dbString, "INSERT INTO Dictionary_Custom (word) VALUES (@word)", cmd);
		}

		/// <summary>
		/// Rows are matched by their word text, not by id, so every row holding OldWord becomes
		/// NewWord; when none match, nothing changes.
		/// </summary>
		public static void ChangeWord(string dbString, string OldWord, string NewWord)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@old", OldWord);
			cmd.Parameters.AddWithValue("@new", NewWord);
			AccessSP.Manual_Query(dbString, "UPDATE Dictionary_Custom SET word = @new WHERE word = @old", cmd);
		}

		/// <summary>
		/// Every row whose word equals Word is removed, again matched by text rather than id.
		/// </summary>
		public static void DeleteWord(string dbString, string Word)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@word", Word);
			AccessSP.Manual_Query(dbString, "DELETE FROM Dictionary_Custom WHERE word = @word", cmd);
		}
	}
}
