using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace EBisLib.Reports
{
	/// <summary>
	/// Keeping the translations (Config > Translations): per language, English words or phrases (orig_val) and
	/// their substitutes (new_val), in_text when the phrase is also replaced inside longer text; and the translated
	/// disclaimers. Changes return a status table ("OK" and the entry's id, or the message) and the language's list.
	/// </summary>
	public partial class Translate
	{
		private static DataSet Query(string ConnectionString, string Sql, params object[] NamesAndValues)
		{
			SqlCommand cmd = new SqlCommand();
			for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
				cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, Sql, cmd);
		}

		/// <summary>The languages a text can be translated into (their English names), sorted.</summary>
		public static DataTable Setup_ListLanguages(string ConnectionString)
		{
			DataTable t = new DataTable("languages");
			t.Columns.Add("language");
			System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
			foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
			{
				string n = c.EnglishName;
				if (c.Name == "" || c.TwoLetterISOLanguageName == "en" || n.Length > 50 || names.Contains(n)) continue;
				names.Add(n);
			}
			names.Sort();
			foreach (string n in names) t.Rows.Add(new object[] { n });
			return t;
		}

		/// <summary>The language's entries: id, from and to.</summary>
		public static DataTable Setup_ListItems(string ConnectionString, string Language)
		{
			return Query(ConnectionString, "SELECT id, orig_val AS from_text, new_val AS to_text FROM Translations WHERE language = @language ORDER BY orig_val",
				"@language", Language).Tables[0];
		}

		public static DataTable Setup_LoadItemForEdit(string ConnectionString, int ID)
		{
			return Query(ConnectionString, "SELECT id, orig_val AS from_text, new_val AS to_text, in_text FROM Translations WHERE id = @id", "@id", ID).Tables[0];
		}

		/// <summary>Action 0 adds, 1 updates entry ID, 2 deletes it.</summary>
		public static DataSet Setup_AddUpdateDelete(string ConnectionString, string Language, string FromText, string ToText, bool InText, int Action, int ID)
		{
			DataTable status = new DataTable("status");
			status.Columns.Add("result");
			if (Action != 2 && Query(ConnectionString, "SELECT id FROM Translations WHERE language = @language AND orig_val = @from AND id <> @id",
				"@language", Language, "@from", FromText, "@id", ID).Tables[0].Rows.Count > 0)
			{
				status.Rows.Add(new object[] { "\"" + FromText + "\" is already translated for " + Language + "." });
			}
			else
			{
				string sql = Action == 0 ? "INSERT INTO Translations (language, orig_val, new_val, in_text) VALUES (@language, @from, @to, @in_text); SELECT CAST(SCOPE_IDENTITY() AS int)"
					: Action == 1 ? "UPDATE Translations SET orig_val = @from, new_val = @to, in_text = @in_text WHERE id = @id"
					: "DELETE FROM Translations WHERE id = @id";
				DataSet r = Query(ConnectionString, sql, "@language", Language, "@from", FromText, "@to", ToText, "@in_text", InText, "@id", ID);
				if (Action == 0)
				{
					status.Columns.Add("id");
					status.Rows.Add(new object[] { "OK", r.Tables[0].Rows[0][0] });
				}
				else
					status.Rows.Add(new object[] { "OK" });
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(status);
			DataTable list = Setup_ListItems(ConnectionString, Language).Copy();
			list.TableName = "list";
			ds.Tables.Add(list);
			return ds;
		}

		public static string Setup_Disclaimer_Save(string ConnectionString, string Language, string DisclaimerName, string Value)
		{
			Query(ConnectionString, "DELETE FROM Translate_Disclaimers WHERE language = @language AND disclaimer = @disclaimer;" +
				"INSERT INTO Translate_Disclaimers (language, disclaimer, value) VALUES (@language, @disclaimer, @value)",
				"@language", Language, "@disclaimer", DisclaimerName, "@value", Value);
			return "OK";
		}

		/// <summary>The page footer's words the printouts translate ("of", "Printed by"), added for the language (as they are, to be translated) where missing.</summary>
		public static void SetDefaults(string ConnectionString, string Language)
		{
			foreach (string s in new string[] { "of", "Printed by" })
			{
				Query(ConnectionString, "INSERT INTO Translations (language, orig_val, new_val, in_text) SELECT @language, @from, @from, 0 " +
					"WHERE NOT EXISTS (SELECT id FROM Translations WHERE language = @language AND orig_val = @from)", "@language", Language, "@from", s);
			}
		}
	}
}
