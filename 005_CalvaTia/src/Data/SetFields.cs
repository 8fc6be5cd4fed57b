/*
 * Resets the values of a DataRow column by column according to each column's .NET type.
 * SetAllBooleans sets every Boolean column to one flag value. The SetFieldsBlank overloads set
 * strings to empty, the listed numeric types to 0, DateTime columns to DBNull and Booleans to
 * false. The overload that takes a list skips columns whose names match an entry, compared without
 * regard to case through IsInList. Columns of any other type keep their values.
 */
using System;
using System.Data;

namespace CalvaTia.Data
{
    public class SetFields
    {
        public SetFields()
        {
        }
        /// <summary>
        /// Only columns whose DataType name is exactly System.Boolean change. For example, a row
        /// with columns Name (string), Active (bool) and Paid (bool), called with true, gets Active
        /// and Paid set to true and keeps Name.
        /// </summary>
        public static void SetAllBooleans(DataRow r, bool MakeBooleansTrue)
        {
            for (int x = 0; x < r.Table.Columns.Count; x++)
            {
                switch (r.Table.Columns[x].DataType.ToString())
                {
                    case "System.Boolean":
                        {
                            if (MakeBooleansTrue == false)
                            {
                                r[x] = false;
                            }
                            else
                            {
                                r[x] = true;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Compares lower-cased names, so "ID" matches "id", and the loop stops at the first match.
        /// ExceptionList must not be null; an empty array matches nothing, so every column gets
        /// blanked.
        /// </summary>
        private static bool IsInList(string ColumnName, string[] ExceptionList)
        {
            bool bCheck = false;
            for (int x = 0; (x < ExceptionList.Length && bCheck == false); x++)
            {
                if (ColumnName.ToLower() == ExceptionList[x].ToLower())
                {
                    bCheck = true;
                }
            }
            return bCheck;
        }

        /// <summary>
        /// Applies the same blanking as the single-argument overload, but only to columns not named
        /// in ExceptionList. For example, passing {"Id"} keeps the key column while the rest are
        /// reset.
        /// </summary>
        public static void SetFieldsBlank(DataRow r, string[] ExceptionList)
        {
            for (int x = 0; x < r.Table.Columns.Count; x++)
            {
                if (IsInList(r.Table.Columns[x].ColumnName, ExceptionList) == false)
                {
                    // Matching is on the full type name string, so a column of an unlisted type,
                    // such as System.Decimal or System.Guid, falls through to the default case
                    // unchanged.
                    switch (r.Table.Columns[x].DataType.ToString())
                    {
                        case "System.String":
                            {
                                r[x] = "";
                            }
                            break;
                        case "System.Int16":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.Int32":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.Int64":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.Double":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.Float":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.Single":
                            {
                                r[x] = 0;
                            }
                            break;
                        case "System.DateTime":
                            {
                                // DateTime columns get DBNull rather than a date. The row accepts
                                // that only if the column allows nulls; otherwise the assignment
                                // throws NoNullAllowedException.
                                r[x] = DBNull.Value;
                            }
                            break;
                        case "System.Boolean":
                            {
                                r[x] = false;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Blanks every column of the row with no exceptions; for example, an Int32 primary key
        /// column also becomes 0.
        /// </summary>
        public static void SetFieldsBlank(DataRow r)
        {
            for (int x = 0; x < r.Table.Columns.Count; x++)
            {
                switch (r.Table.Columns[x].DataType.ToString())
                {
                    case "System.String":
                        {
                            r[x] = "";
                        }
                        break;
                    case "System.Int16":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.Int32":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.Int64":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.Double":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.Float":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.Single":
                        {
                            r[x] = 0;
                        }
                        break;
                    case "System.DateTime":
                        {
                            r[x] = DBNull.Value;
                        }
                        break;
                    case "System.Boolean":
                        {
                            r[x] = false;
                        }
                        break;
                    default:
                        break;
                }
            }

        }

    }
}
