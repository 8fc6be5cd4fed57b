using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Reports
{
	/// <summary>Printed wording in another language: disclaimers (table Translate_Disclaimers) and words (table Translations).</summary>
	public partial class Translate
	{
		/// <summary>The translation of a disclaimer (e.g. "Core Invoice Disclaimer") into a language; empty when none is kept.</summary>
		public static string Setup_Disclaimer_Load(string ConnectionString, string Language, string DisclaimerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@language", Language ?? "");
			cmd.Parameters.AddWithValue("@disclaimer", DisclaimerName ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 value FROM Translate_Disclaimers WHERE language = @language AND disclaimer = @disclaimer", cmd).Tables[0];
			return t.Rows.Count == 0 ? "" : t.Rows[0]["value"].ToString();
		}

		/// <summary>The text with every word or phrase that has a translation into the language replaced by it (longest first).</summary>
		public static string ConvertTextToLanguage(string ConnectionString, string Language, string Text)
		{
			if (Text == null || Text == "")
				return "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@language", Language ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT orig_val, new_val FROM Translations WHERE language = @language ORDER BY LEN(orig_val) DESC", cmd).Tables[0];
			foreach (DataRow r in t.Rows)
			{
				if (r["orig_val"].ToString() != "")
					Text = Text.Replace(r["orig_val"].ToString(), r["new_val"].ToString());
			}
			return Text;
		}
	}
}
