using System;
using System.Data;

namespace EBisLib.Records
{
	/// <summary>Fills the columns of a new row with blank values (0, false, empty text) so the row can be saved.</summary>
	public partial class SetFieldtoBlank
	{
		public SetFieldtoBlank()
		{
		}

		/// <summary>Sets column Index of Row to the blank value of its type; a date column stays null.</summary>
		public void SetField(DataSet ds, DataRow Row, int Index)
		{
			DataColumn c = ds.Tables[0].Columns[Index];
			if (c.AutoIncrement || c.ReadOnly)
				return;
			Type t = c.DataType;
			if (t == typeof(string))
				Row[Index] = "";
			else if (t == typeof(bool))
				Row[Index] = false;
			else if (t == typeof(DateTime) || t == typeof(byte[]) || t == typeof(Guid))
				Row[Index] = DBNull.Value;
			else
				Row[Index] = Convert.ChangeType(0, t);
		}
	}
}
