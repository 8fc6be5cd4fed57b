using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	/// <summary>
	/// The profiles themselves (table AC_Times_Profiles: name and the show blanks / show zeros / helicopter flags)
	/// for the profile screen. Each call returns a DataSet of the profile on screen: "overview" (its row, none when
	/// there is no profile) and "list_indiv" (its readings), or one table "error" / "save_error" holding the message.
	/// Navigation: 0 first, 1 previous, 2 next, 3 last (by name), -1 the given id or name (else the current one).
	/// </summary>
	public partial class Aircraft_Times_Profiles
	{
		private static DataSet Query(string ConnectionString, string Sql, params object[] NamesAndValues)
		{
			SqlCommand cmd = new SqlCommand();
			for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
				cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, Sql, cmd);
		}

		private static DataSet Message(string TableName, string Text)
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add(TableName);
			t.Columns.Add("message");
			t.Rows.Add(new object[] { Text });
			return ds;
		}

		public static DataSet Profile_Load(string ConnectionString, int CurrentID, string GotoName, int LoadID, int NavDirection)
		{
			string name = "";
			DataTable cur = Query(ConnectionString, "SELECT profile_name FROM AC_Times_Profiles WHERE id = @id", "@id", CurrentID).Tables[0];
			if (cur.Rows.Count > 0) name = cur.Rows[0][0].ToString();

			string where;
			switch (NavDirection)
			{
				case 0: where = "1 = 1 ORDER BY profile_name"; break;
				case 1: where = "profile_name < @name ORDER BY profile_name DESC"; break;
				case 2: where = "profile_name > @name ORDER BY profile_name"; break;
				case 3: where = "1 = 1 ORDER BY profile_name DESC"; break;
				default:
					if (LoadID != 0) { where = "id = @id"; CurrentID = LoadID; }
					else if (GotoName != null && GotoName != "") { where = "profile_name = @name"; name = GotoName; }
					else where = "id = @id";
					break;
			}
			DataTable ov = Query(ConnectionString, "SELECT TOP 1 id, profile_name, show_blanks, show_zeros, is_heli FROM AC_Times_Profiles WHERE " + where,
				"@id", CurrentID, "@name", name).Tables[0];
			// Past the first or last profile the current one stays on screen.
			if (ov.Rows.Count == 0 && (NavDirection == 1 || NavDirection == 2) && CurrentID != 0)
				return Profile_Load(ConnectionString, CurrentID, "", CurrentID, -1);
			ov.TableName = "overview";

			DataSet ds = new DataSet();
			ds.Tables.Add(ov.Copy());
			ds.Tables.Add(List_Indiv(ConnectionString, ov.Rows.Count == 0 ? 0 : Convert.ToInt32(ov.Rows[0]["id"])));
			return ds;
		}

		private static DataTable List_Indiv(string ConnectionString, int ProfileID)
		{
			DataTable t = Query(ConnectionString, "SELECT i.id, i.reading_name, i.maint_column FROM AC_Times_Profiles_Items i, AC_Times_Profiles p " +
				"WHERE p.id = @id AND i.profile = p.profile_name ORDER BY i.id", "@id", ProfileID).Tables[0].Copy();
			t.TableName = "list_indiv";
			return t;
		}

		public static DataSet Profile_Add(string ConnectionString, string Name)
		{
			Name = Name.Trim();
			if (Query(ConnectionString, "SELECT id FROM AC_Times_Profiles WHERE profile_name = @name", "@name", Name).Tables[0].Rows.Count > 0)
				return Message("error", "A profile named \"" + Name + "\" already exists.");
			DataTable t = Query(ConnectionString, "INSERT INTO AC_Times_Profiles (profile_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() AS int)", "@name", Name).Tables[0];
			return Profile_Load(ConnectionString, 0, "", Convert.ToInt32(t.Rows[0][0]), -1);
		}

		/// <summary>The profiles' names after a blank one (W/O Options: the profile the estimate and invoice show).</summary>
		public static DataTable Profile_Names(string ConnectionString)
		{
			return Query(ConnectionString, "SELECT '' AS profile_name UNION SELECT profile_name FROM AC_Times_Profiles ORDER BY profile_name").Tables[0];
		}

		/// <summary>Saves the profile, then loads the one the navigation asks for. A rename carries over to its readings, aircraft and work orders.</summary>
		public static DataSet Profile_Save(string ConnectionString, int ID, string Name, bool ShowBlanks, bool ShowZeros, bool IsHeli, int NavDirection, string GotoName)
		{
			Name = Name.Trim();
			if (Name == "")
				return Message("save_error", "Please enter a name for the profile.");
			if (Query(ConnectionString, "SELECT id FROM AC_Times_Profiles WHERE profile_name = @name AND id <> @id", "@name", Name, "@id", ID).Tables[0].Rows.Count > 0)
				return Message("save_error", "A profile named \"" + Name + "\" already exists.");
			Query(ConnectionString,
				"UPDATE AC_Times_Profiles_Items SET profile = @name WHERE profile = (SELECT profile_name FROM AC_Times_Profiles WHERE id = @id);" +
				"UPDATE Aircraft SET times_profile = @name WHERE times_profile = (SELECT profile_name FROM AC_Times_Profiles WHERE id = @id);" +
				"UPDATE WO_Overview SET ac_times_profile = @name WHERE ac_times_profile = (SELECT profile_name FROM AC_Times_Profiles WHERE id = @id);" +
				"UPDATE AC_Times_Profiles SET profile_name = @name, show_blanks = @blanks, show_zeros = @zeros, is_heli = @heli WHERE id = @id",
				"@name", Name, "@id", ID, "@blanks", ShowBlanks, "@zeros", ShowZeros, "@heli", IsHeli);
			return Profile_Load(ConnectionString, ID, GotoName, 0, NavDirection);
		}

		public static DataSet Profile_Delete(string ConnectionString, int ID)
		{
			Query(ConnectionString,
				"DELETE FROM AC_Times_Profiles_Items WHERE profile = (SELECT profile_name FROM AC_Times_Profiles WHERE id = @id);" +
				"DELETE FROM AC_Times_Profiles WHERE id = @id", "@id", ID);
			return Profile_Load(ConnectionString, 0, "", 0, 0);
		}

		/// <summary>Adds a reading (its name and the Aircraft_Maint column holding it) to the profile.</summary>
		public static DataSet Profile_Indiv_Add(string ConnectionString, int ProfileID, string ReadingName, string MaintColumn)
		{
			Query(ConnectionString, "INSERT INTO AC_Times_Profiles_Items (profile, reading_name, maint_column, reports) " +
				"SELECT profile_name, @reading, @column, '' FROM AC_Times_Profiles WHERE id = @id",
				"@id", ProfileID, "@reading", ReadingName, "@column", MaintColumn);
			return Profile_Load(ConnectionString, ProfileID, "", ProfileID, -1);
		}

		/// <summary>Removes a reading; returns only the profile's "list_indiv".</summary>
		public static DataSet Profile_Indiv_Delete(string ConnectionString, int ProfileID, int ItemID)
		{
			Query(ConnectionString, "DELETE FROM AC_Times_Profiles_Items WHERE id = @item", "@item", ItemID);
			DataSet ds = new DataSet();
			ds.Tables.Add(List_Indiv(ConnectionString, ProfileID));
			return ds;
		}

		/// <summary>Every reading of every profile with the reports it prints on ("|" between names).</summary>
		public static DataTable Readings_ListAll(string ConnectionString)
		{
			return Query(ConnectionString, "SELECT id, profile, reading_name, reports FROM AC_Times_Profiles_Items ORDER BY profile, id").Tables[0];
		}

		public static void Readings_SetReports(string ConnectionString, long ItemID, string Reports)
		{
			Query(ConnectionString, "UPDATE AC_Times_Profiles_Items SET reports = @reports WHERE id = @id", "@id", ItemID, "@reports", Reports);
		}
	}
}
