/*
 * Keeps a custom spell-checker word list in step between the database and two text files in the
 * application folder. One file holds all custom words and the other collects newly added words.
 * Load deletes the new-words file and rewrites the all-words file from stored procedure
 * Dictionary001. CreateCustomWords_New makes an empty new-words file if none exists. Save stores
 * each line of that file through Dictionary002, appends the lines to the all-words file, and
 * deletes the new-words file. The static members each call a single stored procedure to list, add,
 * delete, rename or test a word. DisposeEverything deletes the new-words file and nulls the paths.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;

namespace CalvaTia.Records
{
	/// <summary>
    /// Custom Dictionary 9/30/2004
	/// </summary>
	public class Dictionary_Custom
    {
		private string dbString;
		private string appPath_Default, appPath_All, appPath_New;

		public Dictionary_Custom(string ConnectionString, string ApplicationPath, string CustomWords_FileName, string NewWords_FileName)
		{
			dbString = ConnectionString;
            appPath_Default = ApplicationPath;
            // One trailing backslash is trimmed before one is added, so "C:\App\" and "C:\App"
            // both give "C:\App\" followed by the file name.
            appPath_All = Text.TextFuncs.FilePath_RemoveLastBackslash(ApplicationPath) + "\\" + CustomWords_FileName;
            appPath_New = Text.TextFuncs.FilePath_RemoveLastBackslash(ApplicationPath) + "\\" + NewWords_FileName;
		}

        /// <summary>
        /// Loads all custom dictionary words into a text file for external programs to use
        /// </summary>
		public void Load()
		{
			// Delete the new words file
			DeleteCustomWords_New();

			SqlCommand cmd = new SqlCommand();
			DataTable dt = Data.AccessSP.Table_SP(dbString, "Dictionary001",cmd);

			// Save values to the custom words file
			StreamWriter writer = new StreamWriter(appPath_All, false);
			for(int i=0; i<dt.Rows.Count; i++)
				writer.WriteLine(dt.Rows[i][0].ToString());
			writer.Close();
			
			cmd.Dispose(); dt.Dispose(); writer = null; 
			cmd = null; dt = null;
		}

        /// <summary>
        /// Delete old spell checker text files
        /// </summary>
        public void Delete_TextFiles()
        {
            try
            {
                FileIO.FilesInDirectory fid = new FileIO.FilesInDirectory();
                ArrayList arr = fid.GetAllFiles(appPath_Default);
                for(int i=0; i<arr.Count; i++)
                {
                    // Names are matched without regard to case. A failed delete is skipped so the
                    // remaining files are still processed, and the outer catch swallows any other
                    // error.
                    if(arr[i].ToString().ToLower().IndexOf("spell_cust_") != -1 || arr[i].ToString().ToLower().IndexOf("spell_new_") != -1)
                    {
                        DateTime dtCreation = System.IO.File.GetCreationTime(arr[i].ToString());
                        // A matching file is deleted when DateDiff in days between now and its
                        // creation time reports at least 1.
                        if(Date.DateDifference.DateDiff("d",DateTime.Now,dtCreation) >= 1)
                            try { System.IO.File.Delete(arr[i].ToString()); } catch(Exception){}
                    }
                }
                arr.Clear();
                arr = null;
                fid = null;
            }
            catch(Exception){}
        }

        /// <summary>
        /// Dispose of EVERYTHING!
        /// </summary>
		public void DisposeEverything()
		{
			DeleteCustomWords_New();
			dbString = null;
			appPath_New = ""; appPath_New = null;
			appPath_All = ""; appPath_All = null;
            appPath_Default = ""; appPath_Default = null;
		}

	    /// <summary>
        /// Delete the new words file
        /// </summary>
		private void DeleteCustomWords_New()
		{
			try
			{
                // After DisposeEverything the path is null, and File.Exists returns false for
                // null, so this does nothing.
                if (File.Exists(appPath_New))
					File.Delete(appPath_New);
			}
			catch(Exception){}
		}

        /// <summary>
        /// Create the new words file
        /// </summary>
        public void CreateCustomWords_New()
        {
            try
            {
                if(!File.Exists(appPath_New))
                {
                    FileStream f = File.Create(appPath_New);
                    f.Close();
                }
            }
            catch(Exception){}
        }

        /// <summary>
        /// Save new words to the database
        /// </summary>
		public void Save()
		{
			string inString="";
			string appendString="";
			if(File.Exists(appPath_New))
			{
				StreamReader read = new StreamReader(appPath_New);

				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.Add("@word", System.Data.SqlDbType.VarChar, 50);

				try
				{
				// Words are stored one call at a time. If a call throws, the words before it are
				// already in the database, the reader is closed by the finally block, the
				// exception leaves Save, and the new-words file is kept.
				while(inString != null)
				{
					inString = read.ReadLine();
					if(inString != null)
					{
						appendString = Formatting.Formatting.AddLineToString(appendString, inString,false);

						cmd.Parameters["@word"].Value = inString;
						Data.AccessSP.NonQuery(dbString, "Dictionary002",cmd);
					}
				}
				}
				finally
				{
				read.Close();
				}

				// Dump all values into the main file (so it will save machines the time of going through the whole database)
				StreamWriter writer = new StreamWriter(appPath_All, true);
				writer.WriteLine(appendString);
				writer.Close();
                writer = null;

				// Delete file after use
				DeleteCustomWords_New();

				cmd.Dispose(); cmd = null;
			}
		}

        /// <summary>
        /// List all words in the custom dictionary
        /// </summary>
        /// <param name="ConnectionString">String used to connect to db</param>
        public static System.Data.DataTable ListAllWords(string ConnectionString)
        {
            // Listing uses Dictionary003, a different procedure from the one Load uses to fill the
            // all-words file.
            SqlCommand cmd = new SqlCommand();
            DataTable dt = Data.AccessSP.Table_SP(ConnectionString, "Dictionary003", cmd);
            cmd.Dispose(); cmd = null;

            return dt;
        }

        /// <summary>
        /// Delete 1 word from the Custom Dictionary based on its value
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="Word"></param>
        public static void DeleteWord(string ConnectionString, string Word)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add("@word", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@word"].Value = Word;
            Data.AccessSP.NonQuery(ConnectionString, "Dictionary004", cmd);
            cmd.Dispose(); cmd = null;
        }

        public static void ChangeWord(string ConnectionString, string Word_Before, string Word_New)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add("@word_before", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters.Add("@word", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@word_before"].Value = Word_Before;
            cmd.Parameters["@word"].Value = Word_New;
            // Dictionary005 receives the old value as @word_before and the replacement as @word.
            Data.AccessSP.NonQuery(ConnectionString, "Dictionary005", cmd);
            cmd.Dispose(); cmd = null;
        }

        public static void AddWord(string ConnectionString, string Word)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add("@word", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@word"].Value = Word;
            // AddWord uses the same procedure, Dictionary002, as Save uses for each new word.
            Data.AccessSP.NonQuery(ConnectionString, "Dictionary002", cmd);
            cmd.Dispose(); cmd = null;
        }

        public static bool DoesWordExist(string ConnectionString, string Word)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add("@word", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@word"].Value = Word;
            bool ret = Data.AccessSP.Boolean_SP(ConnectionString, "Dictionary006", cmd);
            cmd.Dispose(); cmd = null;

            return ret;
        }
    }
}
