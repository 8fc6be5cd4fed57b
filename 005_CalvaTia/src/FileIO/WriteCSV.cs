/*
 * Exports data to files: tab-separated or quoted comma-separated text from a DataTable or
 * DataView, XML through a DataSet, and plain writes or appends of a string. The three delimited
 * writers share one shape. Each rejects a table with no columns, may write a header row, and then
 * writes each row with a separator after every column but the last. Failures are rethrown as an
 * ApplicationException wrapping the original exception, and the finally block closes the writer if
 * the success path has not already done so. SuperLog_WriteLine uses AppendStringToFile to add
 * timestamped lines and ignores any error.
 */
using System;
using System.Data;
using System.IO;

namespace CalvaTia.FileIO
{
	/// <summary>
	/// Summary description for WriteCSV.
	/// </summary>
	public class WriteCSV
	{
		public WriteCSV(){}

		public static void WriteTABFile(DataTable dt, bool WriteHeaders, string FullFileOutput)
		{
			StreamWriter sw = null;
			try
			{
				// The check throws inside the try, so the caller receives it wrapped in a second
				// ApplicationException with the same message.
				if(dt.Columns.Count == 0)
					throw new ApplicationException("There must be at least one column to export.");

				// This constructor overwrites any existing file.
				sw = new StreamWriter(FullFileOutput);
				string rowString = "";
				int i = 0;
				if(WriteHeaders)
				{
					for(i=0; i<dt.Columns.Count-1; i++)
						rowString += dt.Columns[i].ColumnName + "\t";

					if(dt.Columns.Count >= 1)
						rowString += dt.Columns[dt.Columns.Count-1].ColumnName;

					sw.WriteLine(rowString);
				}

				for(int j=0; j<dt.Rows.Count; j++)
				{
					rowString = "";
					// Values are written with ToString() as they are, and no quoting is applied in
					// this format.
					for(i=0; i<dt.Columns.Count-1; i++)
						rowString += dt.Rows[j][i].ToString() + "\t";

					if(dt.Columns.Count >= 1)
						rowString +=  dt.Rows[j][dt.Columns.Count-1].ToString();

					sw.WriteLine(rowString);
				}
				sw.Close();
				
                // Setting the writer to null after Close stops the finally block from closing it a
                // second time.
                sw = null;
			}
			catch(Exception e)
			{
				throw new ApplicationException(e.Message,e);
			}
			finally
			{
				if(sw != null)
					sw.Close();
			}
		}

		public static void WriteCSVFile(DataTable dt, bool WriteHeaders, string FullFileOutput)
		{
			StreamWriter sw = null;
			try
			{
				if(dt.Columns.Count == 0)
					throw new ApplicationException("There must be at least one column to export.");

				sw = new StreamWriter(FullFileOutput);
				string rowString = "";
				int i = 0;
				if(WriteHeaders)
				{
					for(i=0; i<dt.Columns.Count-1; i++)
						rowString += "\"" + dt.Columns[i].ColumnName + "\",";

					if(dt.Columns.Count >= 1)
						rowString += "\"" + dt.Columns[dt.Columns.Count-1].ColumnName + "\"";
					
					sw.WriteLine(rowString);
				}

				for(int j=0; j<dt.Rows.Count; j++)
				{
					rowString = "";
					for(i=0; i<dt.Columns.Count-1; i++)
						rowString += "\"" + dt.Rows[j][i].ToString().Replace("\"", "\"\"") + "\",";

					if(dt.Columns.Count >= 1)
						rowString += "\"" + dt.Rows[j][dt.Columns.Count-1].ToString().Replace("\"", "\"\"") + "\"";

					sw.WriteLine(rowString);
				}
				sw.Close();
				
                sw = null;
			}
			catch(Exception e)
			{
				throw new ApplicationException(e.Message,e);
			}
			finally
			{
				if(sw != null)
					sw.Close();
			}
		}

        // New 9-13-2004
		public static void WriteCSVFile(DataView dv, bool WriteHeaders, string FullFileOutput)
		{
			StreamWriter sw = null;
			try
			{
				if(dv.Table.Columns.Count == 0)
					throw new ApplicationException("There must be at least one column to export.");

				sw = new StreamWriter(FullFileOutput);
				string rowString = "";
				int i = 0;
				if(WriteHeaders)
				{
					for(i=0; i<dv.Table.Columns.Count-1; i++)
						rowString += "\"" + dv.Table.Columns[i].ColumnName + "\",";

					if(dv.Table.Columns.Count >= 1)
						rowString += "\"" + dv.Table.Columns[dv.Table.Columns.Count-1].ColumnName + "\"";
					
					sw.WriteLine(rowString);
				}

				// Rows follow the view's filter and sort order, while the column list comes from
				// the underlying table.
				for(int j=0; j<dv.Count; j++)
				{
					rowString = "";
					for(i=0; i<dv.Table.Columns.Count-1; i++)
						rowString += "\"" + dv[j][i].ToString().Replace("\"", "\"\"") + "\",";

					if(dv.Table.Columns.Count >= 1)
						rowString += "\"" + dv[j][dv.Table.Columns.Count-1].ToString().Replace("\"", "\"\"") + "\"";

					sw.WriteLine(rowString);
				}
				sw.Close();
				
                sw = null;
			}
			catch(Exception e)
			{
				throw new ApplicationException(e.Message,e);
			}
			finally
			{
				if(sw != null)
					sw.Close();
			}
		}

		public static void WriteXMLFile(DataTable dt, string DataSet_Name, string DataTable_Name, string FullFileOutput)
		{
			// This renames the caller's table as a side effect. A copy goes into the DataSet
			// because a DataTable can belong to only one DataSet.
			dt.TableName = DataTable_Name;
			DataSet ds = new DataSet(DataSet_Name);
			ds.Tables.Add(dt.Copy());
			ds.WriteXml(FullFileOutput);
			ds.Dispose();
			ds = null;
		}

        public static void WriteStringToFile(string FullFileOutput, string StringToWrite)
		{
			StreamWriter sw = null;
			try
			{
				sw = new StreamWriter(FullFileOutput);
				sw.Write(StringToWrite);
				sw.Close();
				
                sw = null;
			}
			catch(Exception e)
			{
				throw new ApplicationException(e.Message,e);
			}
			finally
			{
				if(sw != null)
					sw.Close();
			}
		}

		public static void AppendStringToFile(string FullFileOutput, string StringToWrite)
		{
			StreamWriter sw = null;
			try
			{
				// The append flag keeps existing content and creates the file if it is absent.
				sw = new StreamWriter(FullFileOutput, true);
				sw.Write(StringToWrite);
				sw.Close();
				
                sw = null;
			}
			catch(Exception e)
			{
				throw new ApplicationException(e.Message,e);
			}
			finally
			{
				if(sw != null)
					sw.Close();
			}
		}

		public static void SuperLog_WriteLine(string FileName, string Info)
		{
			// An empty file name turns logging off. A null name passes this check, but the error
			// it causes is swallowed below.
			if(FileName != "")
			{
                try
                {
                    // Each entry is the short date, the long time, " - ", the text, then CRLF, so
                    // callers pass the text without a line break.
                    AppendStringToFile(FileName, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + Info + "\r\n");
                }
                catch(Exception) { }
            }
		}

		public static void AddToString(ref string ExistingString, string StringToAdd)
		{
			// Builds a quoted comma list: starting from "", adding a gives "a" in quotes, and
			// adding b then gives "a","b" with each item quoted. Quotes inside items are not
			// doubled.
			if(ExistingString == "")
				ExistingString = "\"" + StringToAdd + "\"";
			else
				ExistingString += ",\"" + StringToAdd + "\"";
		}
	}
}
