using System;
using System.Data;

namespace EBisLib.Records
{
	public partial class EBisGeneral_Record
	{
		/// <summary>
		/// A new row's empty yes/no and number columns become false and 0 (the columns' defaults),
		/// because the insert names every column of the row.
		/// </summary>
		protected void FillNewRowDefaults()
		{
			if (dt.Rows.Count == 0 || dt.Rows[0].RowState != DataRowState.Added)
				return;
			foreach (DataColumn c in dt.Columns)
			{
				if (c.ColumnName == "id" || dt.Rows[0][c] != DBNull.Value)
					continue;
				if (c.DataType == typeof(bool))
					dt.Rows[0][c] = false;
				else if (c.DataType == typeof(double) || c.DataType == typeof(int) || c.DataType == typeof(long) || c.DataType == typeof(short) || c.DataType == typeof(decimal) || c.DataType == typeof(float))
					dt.Rows[0][c] = 0;
			}
		}
	}
}
