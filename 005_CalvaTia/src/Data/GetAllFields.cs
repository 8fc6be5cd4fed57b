/*
 * Lists a table's column names as one comma-separated string. FillSchema reads only the schema of
 * SELECT * on the table. Each column that matches none of the five exception names is then
 * appended, with "Prefix." in front when a prefix is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CalvaTia.Data
{
    public class GetAllFields
    {
        public GetAllFields()
        {

        }

        //Returns the table's column names as a comma-separated list, each with the prefix if given,
        // leaving out the columns named in the exceptions
        public static string GetFields(string ConnectionString, string TableName, string Prefix,
            string Exception1, string Exception2, string Exception3, string Exception4, string Exception5)
        {
            //Set up variables
            string strFields = "";
            string term = "";

            if (Prefix != "")
                term = Prefix + ".";

            SqlDataAdapter da = new SqlDataAdapter("", ConnectionString);
            da.SelectCommand.CommandText = "SELECT * FROM " + TableName;
            da.SelectCommand.CommandType = CommandType.Text;
            DataSet ds = new DataSet();
            da.FillSchema(ds, SchemaType.Source);
            
            // A schema result with no table gives an empty string.
            if (ds.Tables.Count == 0) return "";

            DataTable dt = ds.Tables[0];

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Matches ignore case, and every exception argument must be non-null because
                // ToLower is called on each.
                if (!(dt.Columns[i].ColumnName.ToLower() == Exception1.ToLower()) &&
                    !(dt.Columns[i].ColumnName.ToLower() == Exception2.ToLower()) &&
                    !(dt.Columns[i].ColumnName.ToLower() == Exception3.ToLower()) &&
                    !(dt.Columns[i].ColumnName.ToLower() == Exception4.ToLower()) &&
                    !(dt.Columns[i].ColumnName.ToLower() == Exception5.ToLower()))
                {
                    // Commas go only between names. For example, Prefix "t", columns id, name and
                    // notes, and Exception1 "notes" give "t.id, t.name".
                    if (strFields == "")
                        strFields = term + dt.Columns[i].ColumnName;
                    else
                        strFields = strFields + ", " + term + dt.Columns[i].ColumnName;
                }
            }

            return strFields;
        }
    }
}
