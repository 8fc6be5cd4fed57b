/*
 * Reads and writes a user's window left and top, plus width and height for list windows, kept as
 * integer columns in that user's Users_Windows row, which is joined to Users through related_id.
 * Each column name is a base field name plus a one-letter suffix: l, t, w or h. The getters query
 * with a parameterised user name and fall back to zeros. When a read fails, they call
 * AddWindowsRecord on the same open connection to insert a default row. The setters only UPDATE an
 * existing row, so values persist only after a getter has created that row. Database errors are
 * swallowed everywhere except in DeleteWindowsRecord.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Management;
using System.Security.Cryptography;

namespace CalvaTia.Records
{
	// ---------------------------------------------

	/// <summary>
	/// Stores and restores the per-user window positions and sizes.
	/// </summary>
	public class WindowSettings
	{
		/// <summary>
		/// No state is held; every member is static and opens its own connection.
		/// </summary>
		public WindowSettings()
		{
		}

		// ------------------------------------------------

		public static void GetWindowSettings_AndSet (string ConnectionString, string UserName, string BaseFieldName, Form form)
		{
			// A failed or missing read comes back as zeros, which put the form at the screen's
			// top-left corner.
			int[] positions = GetWindowSettings (ConnectionString, UserName, BaseFieldName);

			form.Left = positions[0];
			form.Top = positions[1];
		}

		/// <summary>
		/// Returns a two-element array of left then top, never negative.
		/// </summary>
		public static int[] GetWindowSettings (string ConnectionString, string UserName, string BaseFieldName)
		{
			int[] positions = new int[2];
			string sql_statement = "";
			SqlConnection l_Connection = null;
			SqlCommand l_Command = null;
			SqlDataReader l_Reader = null;
		
			try 
			{
				if (BaseFieldName.Length > 0)
				{
					// Only the last character is checked, so "Orders" becomes "Orders_" and the
					// query reads Orders_l and Orders_t, while "Orders_" is left as it is.
					if (BaseFieldName.IndexOf ("_", BaseFieldName.Length-1, 1) == -1)
						BaseFieldName += "_";

					sql_statement = "SELECT t1."+BaseFieldName+"l, t1."+BaseFieldName+"t FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id"; 

					l_Connection = new SqlConnection(ConnectionString);

					l_Connection.Open();

					l_Command = new SqlCommand(sql_statement, l_Connection);
					l_Command.Parameters.AddWithValue ("@username", UserName);

					// The user name is bound as a parameter, but the column names are joined into
					// the SQL text.
					l_Reader = l_Command.ExecuteReader();

					try
					{
						// The result of Read is not tested; if no row exists, GetInt32 throws
						// InvalidOperationException, and that is how a user without a row is
						// detected.
						l_Reader.Read();

						positions[0] = l_Reader.GetInt32 (0);
						positions[1] = l_Reader.GetInt32 (1);
						l_Reader.Close();
					}
					catch (System.InvalidOperationException invEx)
					{
						l_Reader.Close();
						// This runs while the connection is still open, before the close further
						// down, because AddWindowsRecord uses the caller's connection.
						AddWindowsRecord (l_Connection, UserName);

						positions[0] = 0;
						positions[1] = 0;
					}
					catch(System.Data.SqlClient.SqlException sqlEx)
					{
						l_Reader.Close();
						AddWindowsRecord (l_Connection, UserName);

						positions[0] = 0;
						positions[1] = 0;
					}

					// This cleanup runs on both the success path and the handled-failure path;
					// errors from Open or ExecuteReader skip it and go to the outer catch.
					l_Connection.Close();
					l_Connection.Dispose();
					l_Connection = null;

					l_Command.Dispose();
					l_Command = null;

					l_Reader.Close();
					l_Reader = null;
				}
				else
				{
					positions[0] = 0;
					positions[1] = 0;
				}

				// A negative stored coordinate, such as -8 for a window dragged partly off the
				// left edge, is clamped to 0.
				if(positions[0]<0)
					positions[0] = 0;

				if(positions[1]<0)
					positions[1] = 0;

				return positions;
			} 
			catch (Exception exc)
			{
				if (l_Reader != null)
					l_Reader.Close();
				if (l_Command != null)
					l_Command.Dispose();
				if (l_Connection != null)
					l_Connection.Dispose();

				// Any other failure, including an empty connection string or a failed Open, also
				// yields the top-left default.
				positions[0] = 0;
				positions[1] = 0;

				return positions;
			}

		}
		// -----------------------------------------

		public static void GetWindowSettings_Lists_AndSet (string ConnectionString, string UserName, string BaseFieldName, Form form)
		{
			int[] positions = GetWindowSettings_Lists (ConnectionString, UserName, BaseFieldName);

			form.Left = positions[0];
			form.Top = positions[1];
			// A stored width or height is applied only when it exceeds the form's minimum size;
			// with MinimumSize 400x300 and the default stored 0, the form keeps its designed size.
			if (positions[2] > form.MinimumSize.Width)
				form.Width = positions[2];
			if (positions[3] > form.MinimumSize.Height)
				form.Height = positions[3];
		}

		/// <summary>
		/// Returns left, top, width and height in that order, each clamped to at least 0, using the
		/// same flow as GetWindowSettings.
		/// </summary>
		public static int[] GetWindowSettings_Lists (string ConnectionString, string UserName, string BaseFieldName)
		{
			int[] positions = new int[4];
			string sql_statement = "";

			SqlConnection l_Connection = null;
			SqlCommand l_Command = null;
			SqlDataReader l_Reader = null;
		
			try 
			{
				if (BaseFieldName.Length > 0)
				{
					if (BaseFieldName.IndexOf ("_", BaseFieldName.Length-1, 1) == -1)
						BaseFieldName += "_";

					sql_statement = "SELECT t1."+BaseFieldName+"l, t1."+BaseFieldName+"t, t1."+BaseFieldName+"w, t1."+BaseFieldName+"h FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id"; 

					l_Connection = new SqlConnection(ConnectionString);

					l_Connection.Open();

					l_Command = new SqlCommand(sql_statement, l_Connection);
					l_Command.Parameters.AddWithValue ("@username", UserName);

					l_Reader = l_Command.ExecuteReader();

					try
					{
						l_Reader.Read();

						positions[0] = l_Reader.GetInt32 (0);
						positions[1] = l_Reader.GetInt32 (1);
						positions[2] = l_Reader.GetInt32 (2);
						positions[3] = l_Reader.GetInt32 (3);
						l_Reader.Close();
					}
					catch (System.InvalidOperationException invEx)
					{
						l_Reader.Close();

						// The default row is created here as well, so the first opening of a list
						// window also prepares the row for later saves.
						AddWindowsRecord (l_Connection, UserName);

						positions[0] = 0;
						positions[1] = 0;
						positions[2] = 0;
						positions[3] = 0;
					}
					catch(System.Data.SqlClient.SqlException sqlEx)
					{
						l_Reader.Close();

						AddWindowsRecord (l_Connection, UserName);

						positions[0] = 0;
						positions[1] = 0;
						positions[2] = 0;
						positions[3] = 0;
					}

					l_Connection.Close();
					l_Connection.Dispose();
					l_Connection = null;

					l_Command.Dispose();
					l_Command = null;

					l_Reader.Close();
					l_Reader = null;
				}
				else
				{
					positions[0] = 0;
					positions[1] = 0;
					positions[2] = 0;
					positions[3] = 0;
				}

				if(positions[0]<0)
					positions[0] = 0;

				if(positions[1]<0)
					positions[1] = 0;

				if(positions[2]<0)
					positions[2] = 0;

				if(positions[3]<0)
					positions[3] = 0;

				return positions;
			} 
			catch (Exception exc)
			{
				if (l_Reader != null)
					l_Reader.Close();
				if (l_Command != null)
					l_Command.Dispose();
				if (l_Connection != null)
					l_Connection.Dispose();

				// Only left and top are reset here; width and height remain whatever the fresh
				// array held.
				positions[0] = 0;
				positions[1] = 0;

				return positions;
			}

		}
		// ---------------------------------------------

		public static void DeleteWindowsRecord (string ConnectionString, string UserName)
		{
			// Unlike the other methods, this one catches nothing, so connection or SQL errors
			// reach the caller.
			SqlConnection l_Connection = new SqlConnection(ConnectionString);
			l_Connection.Open();

			// Every Users_Windows row linked to the user is removed, not just the first.
			SqlCommand l_Command = new SqlCommand("DELETE FROM Users_Windows WHERE id IN (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)", l_Connection);
			l_Command.Parameters.AddWithValue ("@username", UserName);

			try
			{
				l_Command.ExecuteNonQuery();
			}
			finally
			{
				l_Command.Dispose();
				l_Connection.Close();
			}

			l_Connection.Close();

			l_Connection.Dispose();
			l_Connection=null;

			l_Command.Dispose();
			l_Command=null;
		}

		// ---------------------------------------------

		private static void AddWindowsRecord (SqlConnection conn, string UserName)
		{
			// The id stays 0 if the lookup fails or finds no user; Convert.ToInt32 also turns a
			// null scalar into 0, and in either case no row is inserted.
			long l_UserId = 0;

			try
			{
				SqlCommand l_Command = new SqlCommand ("SELECT id FROM Users WHERE username = @username", conn);
				l_Command.Parameters.AddWithValue ("@username", UserName);

				l_UserId = Convert.ToInt32 (l_Command.ExecuteScalar());

				l_Command.Dispose();
				l_Command=null;
			}
			catch(System.InvalidOperationException invEx)
			{}
			catch(System.Data.SqlClient.SqlException sqlEx)
			{}

			if (l_UserId > 0)
			{
				try
				{
					DataSet			l_ds_Data = new DataSet();
					SqlDataAdapter	l_Adapter	= new SqlDataAdapter ("", conn);

					l_Adapter.SelectCommand.CommandType = CommandType.Text;
					l_Adapter.SelectCommand.CommandText = "SELECT * FROM Users_Windows WHERE related_id = @related_id";
					l_Adapter.SelectCommand.Parameters.AddWithValue ("@related_id", l_UserId);
					l_Adapter.Fill(l_ds_Data);

					// A row is added only when the user has none, so repeated failed reads cannot
					// create duplicates.
					if (l_ds_Data.Tables[0].Rows.Count == 0)
					{
						DataRow l_Row = l_ds_Data.Tables[0].NewRow();
						l_Row["related_id"] = l_UserId;

						int columnCount = l_ds_Data.Tables[0].Columns.Count;
						// Starting at index 2 skips the first two columns, including related_id,
						// which was set above; every later column goes through
						// BaseRecord.SetField.
						for (int column = 2; column < columnCount; column++)
							BaseRecord.SetField (l_Row, column, false);

						l_ds_Data.Tables[0].Rows.Add (l_Row);

						// The builder gives the adapter an INSERT command derived from its SELECT,
						// which Update then uses to write the new row.
						new SqlCommandBuilder (l_Adapter);
						l_Adapter.Update (l_ds_Data);
						l_ds_Data.AcceptChanges();

						l_Adapter.Dispose();
						l_Adapter=null;

						l_ds_Data.Dispose();
						l_ds_Data=null;
					}
				}
				catch(System.InvalidOperationException invEx)
				{}
				catch(System.Data.SqlClient.SqlException sqlEx)
				{}
			}
		}

		// ---------------------------------------------

		public static void SetWindowSettings (string ConnectionString, string UserName, string BaseFieldName, int left, int top)
		{
			// An empty base name skips the update, because the column names would otherwise be
			// just "l" and "t".
			if (BaseFieldName.Length > 0 && BaseFieldName.IndexOf ("_", BaseFieldName.Length-1, 1) == -1)
				BaseFieldName += "_";

			if (BaseFieldName.Length > 0)
			{
				// The coordinates are written into the SQL as integer text, and the subquery picks
				// the user's row through the Users join.
				string sql_statement = "UPDATE Users_Windows SET "+BaseFieldName+"l = "+left.ToString()+", " +BaseFieldName+"t = "+top.ToString()+" WHERE Users_Windows.id = (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)";

				try
				{
					SqlConnection l_Connection = new SqlConnection(ConnectionString);
					l_Connection.Open();

					SqlCommand l_Command = new SqlCommand(sql_statement, l_Connection);
					l_Command.Parameters.AddWithValue ("@username", UserName);

					// If the user has no row yet, no rows match and the call changes nothing.
					try
					{
						l_Command.ExecuteNonQuery();
					}
					finally
					{
						l_Command.Dispose();
						l_Connection.Close();
					}

					l_Command.Dispose();
					l_Command=null;

					l_Connection.Close();
					l_Connection.Dispose();
					l_Connection = null;
				}
				catch(Exception x)
				{
				}
			}
		}

		public static void SetWindowSettings (string ConnectionString, string UserName, string BaseFieldName, Form form)
		{
			// Saves only the position; a form's size is stored through SetWindowSettings_Lists.
			SetWindowSettings (ConnectionString, UserName, BaseFieldName, form.Left, form.Top);
		}
		// ------------------------------------------------

		public static void SetWindowSettings_Lists (string ConnectionString, string UserName, string BaseFieldName, Form form)
		{
			SetWindowSettings_Lists (ConnectionString, UserName, BaseFieldName, form.Left, form.Top, form.Width, form.Height);
		}

		public static void SetWindowSettings_Lists (string ConnectionString, string UserName, string BaseFieldName, int left, int top, int width, int height)
		{
			try
			{
				if (BaseFieldName.Length > 0)
				{
					if (BaseFieldName.IndexOf ("_", BaseFieldName.Length-1, 1) == -1)
						BaseFieldName += "_";

					// Same pattern as the two-value update, but it also writes the width and
					// height columns named with the w and h suffixes.
					string sql_statement = "UPDATE Users_Windows SET "+BaseFieldName+"l = "+left.ToString()+", " +BaseFieldName+"t = "+top.ToString()+", "+BaseFieldName+"w = "+width.ToString()+", "+BaseFieldName+"h = "+height.ToString()+" WHERE Users_Windows.id = (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)";

					SqlConnection l_Connection = new SqlConnection(ConnectionString);
					l_Connection.Open();

					SqlCommand l_Command = new SqlCommand(sql_statement, l_Connection);
					l_Command.Parameters.AddWithValue ("@username", UserName);

					try
					{
						l_Command.ExecuteNonQuery();
					}
					finally
					{
						l_Command.Dispose();
						l_Connection.Close();
					}

					l_Command.Dispose();
					l_Command=null;

					l_Connection.Close();
					l_Connection.Dispose();
					l_Connection = null;
				}
			}
			catch(Exception x)
			{
			}
		}
		// ---------------------------------------------
	}
	// ---------------------------------------------
}
