/*
 * Copies values between DataRows by matching column names and resets columns to blank values by
 * their data type. Each copy method walks either the source table's columns or a given list of
 * names and writes into the target row by column name, so the two rows may come from different
 * tables. Columns can be excluded by exact, case-sensitive name, or included by a substring or an
 * explicit list. Most variants catch errors per column, so one failure does not stop the rest. One
 * variant also passes each failure to BaseRecord.LogGeneralError.
 */
using System;
using System.Data;

namespace CalvaTia.Data
{
    /// <summary>
    /// Copy Data between Tables and Rows where the Columns match
    /// </summary>
    public class CopyDataTable_Row
    {
        public CopyDataTable_Row()
        {
        }

        /// <summary>
        /// Fills the last two exclusion slots with "" and uses the five-name overload.
        /// </summary>
        public static void CopyData(DataRow drO, DataRow drNew, string Exception1_Name, string Exception2_Name, string Exception3_Name)
        {
            CopyData(drO, drNew, Exception1_Name, Exception2_Name, Exception3_Name, "", "");
        }

        /// <summary>
        /// Copies every source column whose name differs from all five exclusion names. There is no
        /// try here, so a column missing from drNew, or a value it rejects, throws out of the loop.
        /// Columns before that point have already been copied.
        /// </summary>
        public static void CopyData(DataRow drO, DataRow drNew,
            string Exception1_Name, string Exception2_Name, string Exception3_Name, string Exception4_Name, string Exception5_Name)
        {
            for (int i = 0; i < drO.Table.Columns.Count; i++)
            {
                if (drO.Table.Columns[i].ColumnName != Exception1_Name &&
                    drO.Table.Columns[i].ColumnName != Exception2_Name &&
                    drO.Table.Columns[i].ColumnName != Exception3_Name &&
                    drO.Table.Columns[i].ColumnName != Exception4_Name &&
                    drO.Table.Columns[i].ColumnName != Exception5_Name
                    )
                {
                    drNew[drO.Table.Columns[i].ColumnName] = drO[drO.Table.Columns[i]];
                }
            }
        }

        /// <summary>
        /// Copies all the columns in the first row to a the second if it has the MatchingPattern
        /// </summary>
        public static void CopyData_Pattern(DataRow drO, DataRow drNew, string MatchingPattern)
        {
            // Matching ignores case and finds the pattern anywhere in the name. For example,
            // "price" matches both "RetailPrice" and "PriceDate".
            for (int i = 0; i < drO.Table.Columns.Count; i++)
            {
                if (drO.Table.Columns[i].ColumnName.ToLower().IndexOf(MatchingPattern.ToLower()) != -1)
                {
                    // A column that drNew lacks, or whose value drNew rejects, is skipped
                    // silently.
                    try
                    {
                        drNew[drO.Table.Columns[i].ColumnName] = drO[drO.Table.Columns[i]];
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Copies the columns named in ColumnList from the first row to the second
        /// </summary>
        public static void CopyData_ColumnList(DataRow drO, DataRow drNew, string[] ColumnList)
        {
            // Each name is looked up in both rows. A name missing from either row, or a value the
            // target rejects, is skipped silently and the loop goes on.
            for (int i = 0; i < ColumnList.Length; i++)
            {
                try
                {
                    drNew[ColumnList[i]] = drO[ColumnList[i]];
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Same rules as the five-name CopyData, but each column is wrapped in its own try. A
        /// failing column is skipped without any record, and copying continues.
        /// </summary>
        public static void CopyData_IgnoreErrors(DataRow drO, DataRow drNew,
            string Exception1_Name, string Exception2_Name, string Exception3_Name, string Exception4_Name, string Exception5_Name)
        {
            for (int i = 0; i < drO.Table.Columns.Count; i++)
            {
                try
                {
                    if (drO.Table.Columns[i].ColumnName != Exception1_Name &&
                       drO.Table.Columns[i].ColumnName != Exception2_Name &&
                       drO.Table.Columns[i].ColumnName != Exception3_Name &&
                       drO.Table.Columns[i].ColumnName != Exception4_Name &&
                       drO.Table.Columns[i].ColumnName != Exception5_Name
                       )
                    {
                        drNew[drO.Table.Columns[i].ColumnName] = drO[drO.Table.Columns[i].ColumnName];
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same as the other CopyData_IgnoreErrors, except that each failure is logged through
        /// BaseRecord.LogGeneralError with dbString and Type.
        /// </summary>
        public static void CopyData_IgnoreErrors(string dbString, int Type, DataRow drO, DataRow drNew,
            string Exception1_Name, string Exception2_Name, string Exception3_Name, string Exception4_Name, string Exception5_Name)
        {
            for (int i = 0; i < drO.Table.Columns.Count; i++)
            {
                try
                {
                    if (drO.Table.Columns[i].ColumnName != Exception1_Name &&
                       drO.Table.Columns[i].ColumnName != Exception2_Name &&
                       drO.Table.Columns[i].ColumnName != Exception3_Name &&
                       drO.Table.Columns[i].ColumnName != Exception4_Name &&
                       drO.Table.Columns[i].ColumnName != Exception5_Name
                       )
                    {
                        drNew[drO.Table.Columns[i].ColumnName] = drO[drO.Table.Columns[i].ColumnName];
                    }
                }
                catch (Exception err)
                {
                    string ColName = "";
                    string ColVal = "";
                    // The column name and value are each read in their own try. If either read
                    // fails, the log call still runs, with a placeholder text.
                    try
                    {
                        ColName = "Column: " + drO.Table.Columns[i].ColumnName.ToString();
                    }
                    catch (Exception)
                    {
                        ColName = "(error getting column name)";
                    }

                    try
                    {
                        ColVal = drO[drO.Table.Columns[i].ColumnName].ToString();
                    }
                    catch
                    {
                        ColVal = "(error getting col val)";
                    }

                    CalvaTia.Records.BaseRecord.LogGeneralError(dbString, Type, err.Message, ColName, ColVal);
                }
            }
        }



        /// <summary>
        /// Takes only three exclusion names. It reads each value through the view by column
        /// position and writes it to drNew by the matching column name.
        /// </summary>
        public static void CopyData(DataRowView drOld, DataRow drNew, string Exception1_Name, string Exception2_Name, string Exception3_Name)
        {
            for (int i = 0; i < drOld.Row.Table.Columns.Count; i++)
            {
                if (drOld.Row.Table.Columns[i].ColumnName != Exception1_Name &&
                    drOld.Row.Table.Columns[i].ColumnName != Exception2_Name &&
                    drOld.Row.Table.Columns[i].ColumnName != Exception3_Name
                    )
                {
                    drNew[drOld.Row.Table.Columns[i].ColumnName] = drOld[i];
                }
            }
        }

        /// <summary>
        /// The two shorter overloads fill the unused exclusion slots with "" and blank every other
        /// column.
        /// </summary>
        public  static void MakeAllColumnsBlank(DataRow row, string Exception1_Name)
        {
            MakeAllColumnsBlank(row, Exception1_Name, "", "", "", "");
        }
        public static void MakeAllColumnsBlank(DataRow row, string Exception1_Name, string Exception2_Name)
        {
            MakeAllColumnsBlank(row, Exception1_Name, Exception2_Name, "", "", "");
        }
 
        public static void MakeAllColumnsBlank(DataRow row,
            string Exception1_Name, string Exception2_Name, string Exception3_Name, string Exception4_Name, string Exception5_Name)
        {
            for (int i = 0; i < row.Table.Columns.Count; i++)
            {
                if (row.Table.Columns[i].ColumnName != Exception1_Name &&
                    row.Table.Columns[i].ColumnName != Exception2_Name &&
                    row.Table.Columns[i].ColumnName != Exception3_Name &&
                    row.Table.Columns[i].ColumnName != Exception4_Name &&
                    row.Table.Columns[i].ColumnName != Exception5_Name
                    )
                {
                    // Booleans are always set to false here, because the two-argument overload is
                    // used.
                    MakeActualColumnBlank(row, i);
                }
            }
        }

        public static void MakeActualColumnBlank(DataRow row, int col)
        {
            MakeActualColumnBlank(row, col, false);
        }

        public static void MakeActualColumnBlank(DataRow row, int col, bool MakeBooleansTrue)
        {
        
            // Chooses the blank value from the column type's full name. Strings become "", the
            // listed numeric types become 0, DateTime becomes DBNull and Boolean follows
            // MakeBooleansTrue. Any other type, such as Decimal, is left unchanged.
            switch (row.Table.Columns[col].DataType.ToString())
            {
                case "System.String":
                    row[col] = "";
                    break;
                case "System.Double":
                case "System.Float":
                case "System.Single":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    row[col] = 0;
                    break;
                case "System.DateTime":
                    row[col] = DBNull.Value;
                    break;
                case "System.Boolean":
                    if (!MakeBooleansTrue)
                    {
                        row[col] = false;
                    }
                    else
                    {
                        row[col] = true;
                    }
                    break;
            
            }


            
        
        }
    }
}
