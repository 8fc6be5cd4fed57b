using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records
{
	/// <summary>
	/// The base of EBis's single-record classes: a CalvaTia record that knows who uses it, whether its last
	/// load found a row, and reads the column types the EBis tables hold.
	/// </summary>
	public partial class EBisGeneral_Record : CalvaTia.Records.BaseRecord
	{
		protected string strUserName = "";
		/// <summary>The table the record's row lives in.</summary>
		protected string rec_Table = "";

		public EBisGeneral_Record()
		{
		}

		public EBisGeneral_Record(string ConnectionString, string UserName)
		{
			Set_ConnectionString(ConnectionString);
			strUserName = UserName ?? "";
		}

		public bool DidFindRecord
		{
			get { return Get_FoundRecord; }
		}

		/// <summary>Loads the row of Table whose id is ID.</summary>
		protected void LoadByID(string Table, long ID)
		{
			rec_Table = Table;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			Actual_LoadInfo(false, "SELECT * FROM " + Table + " WHERE id = @id", cmd, false);
			Loaded_ID = DidFindRecord ? ID : 0;
		}

		/// <summary>Loads the first row of Table whose Column holds Value.</summary>
		protected void LoadBy(string Table, string Column, object Value)
		{
			rec_Table = Table;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@value", Value ?? "");
			Actual_LoadInfo(false, "SELECT TOP 1 * FROM " + Table + " WHERE " + Column + " = @value", cmd, false);
			Loaded_ID = DidFindRecord && dt.Columns.Contains("id") ? Convert.ToInt64(dt.Rows[0]["id"]) : 0;
		}

		/// <summary>Starts a new, empty row of the record's table; SaveInfo inserts it.</summary>
		public void AddNew()
		{
			Actual_InsertInfo(false, "SELECT * FROM " + rec_Table + " WHERE 1 = 0", null);
		}

		/// <summary>Writes the loaded or new row back to the table (a new row gets its id).</summary>
		public void SaveInfo()
		{
			Actual_SaveInfo();
			if (dt.Rows.Count > 0 && dt.Columns.Contains("id") && dt.Rows[0]["id"] != DBNull.Value)
				Loaded_ID = Convert.ToInt64(dt.Rows[0]["id"]);
		}

		public long PrimaryKey
		{
			get { return Loaded_ID; }
		}

		public void DisposeEverything()
		{
			if (da != null)
				da.Dispose();
			dt.Dispose();
		}

		private object Rec_Value(string FieldName)
		{
			if (dt.Rows.Count == 0 || dt.Rows[0].RowState == DataRowState.Deleted)
				return DBNull.Value;
			return dt.Rows[0][FieldName];
		}

		protected bool Bool_Read(string FieldName)
		{
			object o = Rec_Value(FieldName);
			return o != DBNull.Value && Convert.ToBoolean(o);
		}

		protected void Bool_Write(string FieldName, bool Value)
		{
			dt.Rows[0][FieldName] = Value;
		}

		protected double Double_Read(string FieldName)
		{
			object o = Rec_Value(FieldName);
			return o == DBNull.Value ? 0 : Convert.ToDouble(o);
		}

		protected void Double_Write(string FieldName, double Value)
		{
			dt.Rows[0][FieldName] = Value;
		}

		protected long Long_Read(string FieldName)
		{
			object o = Rec_Value(FieldName);
			return o == DBNull.Value ? 0 : Convert.ToInt64(o);
		}

		protected void Long_Write(string FieldName, long Value)
		{
			dt.Rows[0][FieldName] = Value;
		}

		/// <summary>A date column as a short date string; empty when the column is null.</summary>
		protected string Date_Read(string FieldName)
		{
			object o = Rec_Value(FieldName);
			return o == DBNull.Value ? "" : Convert.ToDateTime(o).ToShortDateString();
		}

		/// <summary>Writes a date given as text; an empty text clears the column.</summary>
		protected void Date_Write(string FieldName, string Value)
		{
			if (Value == null || Value == "")
				dt.Rows[0][FieldName] = DBNull.Value;
			else
				dt.Rows[0][FieldName] = Convert.ToDateTime(Value);
		}
	}
}
