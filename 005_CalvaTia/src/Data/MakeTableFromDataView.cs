/*
 * Copies the rows a DataView currently exposes, in its sort and filter order, into a new
 * standalone DataTable whose columns have the same names and types as the view's underlying table.
 */
namespace CalvaTia.Data
{
    public class MakeTableFromDataView
    {
        public MakeTableFromDataView()
        {
       
        }

        public static System.Data.DataTable MakeTable(System.Data.DataView dv)
        {
            int i = 0;

            System.Data.DataTable dt = new System.Data.DataTable();

            for (i = 0; i < dv.Table.Columns.Count; i++)
            {
                dt.Columns.Add(dv.Table.Columns[i].ColumnName, dv.Table.Columns[i].DataType);
            }

            for (i = 0; i < dv.Count; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
 
                for (int row = 0; row < dv.Table.Columns.Count; row++)
                {
                    dr[row] = dv[i][row];
                }

                dt.Rows.Add(dr);
            }

            // Marks every copied row as Unchanged, so the new table starts with no pending added
            // rows.
            dt.AcceptChanges();

            return dt;
        }

    }
}
