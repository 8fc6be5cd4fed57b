/*
 * Returns one cell of a DataView as text, by view row index and column name.
 */
namespace CalvaTia.Data
{
    public class GetInfoFromDataView
    {
        public GetInfoFromDataView()
        {
        }

        public static string GetFieldValue(System.Data.DataView dv, int row, string columnname)
        {
            return dv[row][columnname].ToString();
        }


    }
}
