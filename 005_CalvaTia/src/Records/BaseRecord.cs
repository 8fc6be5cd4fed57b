/*
 * All record work goes through the shared dt and da. Fill replaces both; Actual_LoadInfo or
 * Actual_InsertInfo then decide whether row 0 exists. The read and write helpers act on row 0, and
 * Actual_SaveInfo hands dt back to the same adapter so a command builder can turn the row state
 * into an insert, update or delete. The RowUpdating and RowUpdated handlers work as a pair to put
 * a new identity into the id column. Navigation and the drop down only run queries and raise
 * events with the id or value they find, leaving the loading to the handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using CalvaTia.Data;

namespace CalvaTia.Records
{
    // The base of every single-record class: loads one row of a table into dt, reads and writes its
    // fields, saves it back (insert/update/delete) through a command builder, moves between records
    // of the table and fills a drop down list from a stored procedure.
    public partial class BaseRecord
    {
        //Delegates
        public event GeneralDelegate Loaded_Record;
        /// <summary>
        /// Raised with the id that Navigate found. It is not raised when the query returns 0.
        /// </summary>
        public event GeneralDelegate_Int Navigate_ToRecord;
        public event GeneralDelegate_String Goto_FromDropDown;

        //The loaded record (row 0)
        public DataTable dt = new DataTable();
        /// <summary>
        /// The adapter of the last Fill. The command builder in Actual_SaveInfo derives the insert,
        /// update and delete from its select command, so saving needs a load or insert first.
        /// </summary>
        protected SqlDataAdapter da;
        private string dbString = "";
        /// <summary>
        /// True after a load that returned a row or after Actual_InsertInfo. Actual_Delete clears
        /// it.
        /// </summary>
        private bool foundRecord = false;
        public long Loaded_ID = 0;

        //Columns that must hold a value before saving
        private ArrayList aImportant = new ArrayList();

        //Navigation
        private string nav_TableName = "";
        private string nav_Field1 = "";
        private string nav_Field2 = "";
        private NavigationFieldType nav_Type1;
        private NavigationFieldType nav_Type2;
        private string nav_ExtraWhere = "";
        protected string nav_CurrentFieldValue1 = "";
        protected string nav_CurrentFieldValue2 = "";

        //Drop down
        public string DropDown_FieldName = "";
        public DataTable dtDropDown = new DataTable();

        #region Setup
        public void Set_ConnectionString(string ConnectionString)
        {
            dbString = ConnectionString;
        }

        public string Get_ConnectionString
        {
            get { return dbString; }
        }

        public bool Get_FoundRecord
        {
            get { return foundRecord; }
        }

        public void AddColumnName_Important(string ColumnName)
        {
            // Empty names and duplicates are ignored, so each column is checked only once per
            // save.
            if (ColumnName != "" && !aImportant.Contains(ColumnName))
                aImportant.Add(ColumnName);
        }
        #endregion

        #region Load / Insert / Save / Delete
        private SqlCommand MakeCommand(bool IsStoredProcedure, string ProcedureOrQuery, SqlCommand Parameters)
        {
            // Each command gets its own new connection. The adapter opens and closes it around
            // Fill and Update.
            SqlCommand cmd = new SqlCommand(ProcedureOrQuery, new SqlConnection(dbString));
            cmd.CommandType = IsStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
            // Parameters serves only as a carrier of name and value pairs. They are copied with
            // AddWithValue, so the type, size and direction set on the caller's parameters are not
            // kept.
            if (Parameters != null)
            {
                for (int i = 0; i < Parameters.Parameters.Count; i++)
                    cmd.Parameters.AddWithValue(Parameters.Parameters[i].ParameterName, Parameters.Parameters[i].Value);
            }
            return cmd;
        }

        private void Fill(bool IsStoredProcedure, string ProcedureOrQuery, SqlCommand Parameters)
        {
            if (da != null)
                da.Dispose();
            da = new SqlDataAdapter(MakeCommand(IsStoredProcedure, ProcedureOrQuery, Parameters));
            // Each new adapter gets the RowUpdated handler once, here. The RowUpdating handler is
            // added at save time.
            da.RowUpdated += new SqlRowUpdatedEventHandler(da_RowUpdated);

            dt.Dispose();
            // dt is replaced rather than refilled, so a reference to the old table taken before
            // this call no longer sees the record.
            dt = new DataTable();
            da.Fill(dt);
        }

        //Loads the first row the query returns; NoLoadedEvent keeps Loaded_Record from being raised
        protected void Actual_LoadInfo(bool IsStoredProcedure, string ProcedureOrQuery, SqlCommand Parameters, bool NoLoadedEvent)
        {
            Fill(IsStoredProcedure, ProcedureOrQuery, Parameters);
            // Later code uses only row 0, so a query that returns several rows still counts as
            // found.
            foundRecord = dt.Rows.Count > 0;

            if (!NoLoadedEvent && Loaded_Record != null)
                Loaded_Record();
        }

        //Takes the columns of the query (which should return no rows) and adds one new row to fill and save
        protected void Actual_InsertInfo(bool IsStoredProcedure, string ProcedureOrQuery, SqlCommand Parameters)
        {
            Fill(IsStoredProcedure, ProcedureOrQuery, Parameters);
            // Clearing the rows keeps the query's columns. The one new row is then in the Added
            // state, which makes the next save an insert.
            dt.Rows.Clear();
            dt.Rows.Add(dt.NewRow());
            foundRecord = true;
        }

        protected void Actual_SaveInfo()
        {
            // Throws when nothing has been filled yet, and also after a load whose query returned
            // no rows.
            if (da == null || dt.Rows.Count == 0)
                throw new ApplicationException("There is no record to save.");

            for (int i = 0; i < aImportant.Count; i++)
            {
                // The check is skipped for a delete because a deleted row's values cannot be read.
                // A required column holding null stops the save before any SQL is sent.
                if (dt.Rows[0].RowState != DataRowState.Deleted && dt.Rows[0][aImportant[i].ToString()] == DBNull.Value)
                    throw new ApplicationException("The field '" + aImportant[i].ToString() + "' must be set before saving.");
            }

            try
            {
                SqlCommandBuilder b = new SqlCommandBuilder(da);
                //after the builder's handler, which makes the insert, so the insert reads its new id itself
                da.RowUpdating -= new SqlRowUpdatingEventHandler(da_RowUpdating);
                da.RowUpdating += new SqlRowUpdatingEventHandler(da_RowUpdating);
                da.Update(dt);
                // Leaves row 0 Unchanged, so a second save without edits sends nothing.
                dt.AcceptChanges();
            }
            catch (Exception er)
            {
                // Every failure, including a database error, reaches the caller as an
                // ApplicationException with the first error kept as the inner exception.
                throw new ApplicationException(er.Message, er);
            }
        }

        protected void Actual_Delete()
        {
            if (!foundRecord || dt.Rows.Count == 0)
                return;

            // The row is only marked Deleted here. The save that follows sends the DELETE through
            // the builder.
            dt.Rows[0].Delete();
            Actual_SaveInfo();
            // These are reset only after the save, so a failed delete throws and leaves the record
            // still counted as found.
            foundRecord = false;
            Loaded_ID = 0;
        }

        //After an insert, read the new identity into the id column
        private void da_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert && e.Row.Table.Columns.Contains("id"))
            {
                // @new_id was added by da_RowUpdating. Writing it into the row lets the caller
                // read the database's new id, for example with Int_Read("id") after the save.
                e.Row["id"] = Convert.ToInt64(e.Command.Parameters["@new_id"].Value);
            }
        }

        //The insert the command builder has made also reads the identity it made (SCOPE_IDENTITY: not one a trigger made)
        private void da_RowUpdating(object sender, SqlRowUpdatingEventArgs e)
        {
            // Skipped when the row will not be sent, and for tables without an id column, where
            // there is no identity to read back.
            if (e.StatementType == StatementType.Insert && e.Row.Table.Columns.Contains("id") && e.Status == UpdateStatus.Continue)
            {
                e.Command.CommandText += "; SET @new_id = SCOPE_IDENTITY()";
                e.Command.Parameters.Add("@new_id", SqlDbType.BigInt).Direction = ParameterDirection.Output;
            }
        }
        #endregion

        #region Fields Read / Write
        private object Field_Read(string FieldName)
        {
            // A missing or deleted row reads as null, which the typed readers turn into 0 or an
            // empty string.
            if (dt.Rows.Count == 0 || dt.Rows[0].RowState == DataRowState.Deleted)
                return DBNull.Value;
            return dt.Rows[0][FieldName];
        }

        protected int Int_Read(string FieldName)
        {
            object val = Field_Read(FieldName);
            return val == DBNull.Value ? 0 : Convert.ToInt32(val);
        }

        protected void Int_Write(string FieldName, int Value)
        {
            // The write helpers need row 0 to exist, so a load that found a row, or
            // Actual_InsertInfo, must come first.
            dt.Rows[0][FieldName] = Value;
        }

        protected string String_Read(string FieldName)
        {
            object val = Field_Read(FieldName);
            return val == DBNull.Value ? "" : val.ToString();
        }

        protected void String_Write(string FieldName, string Value)
        {
            dt.Rows[0][FieldName] = Value;
        }

        protected void String_Write(string FieldName, string Value, int MaxLength)
        {
            // Null passes this check. With MaxLength 50, a 51-character value throws and the field
            // keeps its old value.
            if (Value != null && Value.Length > MaxLength)
                throw new ApplicationException("The field '" + FieldName + "' cannot be longer than " + MaxLength.ToString() + " characters.");

            String_Write(FieldName, Value);
        }
        #endregion

        #region Navigation
        //Records are ordered by Field1 then Field2; the current place is nav_CurrentFieldValue1 / 2
        protected void Set_ForNavigation(string TableName, string Field1, NavigationFieldType Type1, string Field2, NavigationFieldType Type2)
        {
            nav_TableName = TableName;
            nav_Field1 = Field1;
            nav_Type1 = Type1;
            nav_Field2 = Field2;
            nav_Type2 = Type2;
        }

        protected void Set_ForNavigation_ExtraWhere(string ExtraWhere)
        {
            nav_ExtraWhere = ExtraWhere;
        }

        /// <summary>
        /// Empty text becomes zero of the field's numeric type; for example, "" with BigInt gives
        /// 0L. Any other field type passes the string unchanged.
        /// </summary>
        private static object Nav_Value(NavigationFieldType t, string val)
        {
            switch (t)
            {
                case NavigationFieldType.Int: return val == "" ? 0 : Convert.ToInt32(val);
                case NavigationFieldType.BigInt: return val == "" ? 0L : Convert.ToInt64(val);
                case NavigationFieldType.Double: return val == "" ? 0.0 : Convert.ToDouble(val);
                default: return val;
            }
        }

        //Finds the id of the record in the given direction and raises Navigate_ToRecord with it
        public void Navigate(NavigationDirection Direction)
        {
            string where = "";
            // Ascending order on both fields serves MoveNext and any direction not handled below.
            // Such a direction gets no condition and so returns the first record.
            string order = nav_Field1 + ", " + nav_Field2;

            switch (Direction)
            {
                case NavigationDirection.MoveNext:
                    where = "(" + nav_Field1 + " > @v1 OR (" + nav_Field1 + " = @v1 AND " + nav_Field2 + " > @v2))";
                    break;
                case NavigationDirection.MovePrevious:
                    where = "(" + nav_Field1 + " < @v1 OR (" + nav_Field1 + " = @v1 AND " + nav_Field2 + " < @v2))";
                    order = nav_Field1 + " DESC, " + nav_Field2 + " DESC";
                    break;
                case NavigationDirection.MoveLast:
                    // With no condition and descending order, the query returns the last record.
                    order = nav_Field1 + " DESC, " + nav_Field2 + " DESC";
                    break;
            }
            // The extra condition applies to every direction, first and last included.
            MakeWhere.AddToWhereStatement(ref where, nav_ExtraWhere);

            SqlCommand c = new SqlCommand();
            c.Parameters.AddWithValue("@v1", Nav_Value(nav_Type1, nav_CurrentFieldValue1));
            c.Parameters.AddWithValue("@v2", Nav_Value(nav_Type2, nav_CurrentFieldValue2));

            string SQL = "SELECT TOP 1 id FROM " + nav_TableName + (where == "" ? "" : " WHERE " + where) + " ORDER BY " + order;
            // An id of 0 means there is no record in that direction, for example MoveNext from the
            // last record.
            int id = AccessSP.Manual_Query_Int(dbString, SQL, c);

            if (id != 0 && Navigate_ToRecord != null)
                Navigate_ToRecord(id);
        }
        #endregion

        #region Drop Down
        //Fills dtDropDown from the stored procedure
        protected void LoadDropDownInfo(string StoredProcedure, SqlCommand Parameters)
        {
            dtDropDown.Dispose();
            dtDropDown = AccessSP.Table_SP(dbString, StoredProcedure, Parameters);
        }

        //The user picked a row of dtDropDown: pass on its DropDown_FieldName value
        public void DropDown_Goto(int RowIndex)
        {
            // Out-of-range indexes, such as -1 when nothing is selected, do nothing.
            if (RowIndex < 0 || RowIndex >= dtDropDown.Rows.Count)
                return;

            if (Goto_FromDropDown != null)
                Goto_FromDropDown(dtDropDown.Rows[RowIndex][DropDown_FieldName].ToString());
        }
        #endregion

        #region Static helpers
        //Gives a column of a new row the empty value of its type (BoolValue for bit columns)
        public static void SetField(DataRow Row, int Column, bool BoolValue)
        {
            // The column is picked by index. Types other than those listed, such as byte arrays,
            // keep their current value.
            Type t = Row.Table.Columns[Column].DataType;

            if (t == typeof(bool))
                Row[Column] = BoolValue;
            else if (t == typeof(string))
                Row[Column] = "";
            else if (t == typeof(DateTime))
                Row[Column] = DateTime.Now;
            else if (t.IsPrimitive || t == typeof(decimal))
                Row[Column] = Convert.ChangeType(0, t);
        }

        //Writes an error to the Errors_General table; a failure to log is ignored
        public static void LogGeneralError(string ConnectionString, int Type, string Message, string Info1, string Info2)
        {
            try
            {
                SqlCommand c = new SqlCommand();
                c.Parameters.AddWithValue("@type", Type);
                c.Parameters.AddWithValue("@message", Message);
                c.Parameters.AddWithValue("@info1", Info1);
                c.Parameters.AddWithValue("@info2", Info2);
                // The logged date comes from the database server's GETDATE(), not from the local
                // clock.
                AccessSP.Manual_Query(ConnectionString,
                    "INSERT INTO Errors_General (error_type, message, info1, info2, date_logged) VALUES (@type, @message, @info1, @info2, GETDATE())", c);
            }
            catch (Exception) { }
        }
        #endregion

        #region Security
        //Reads the given bit columns of the row where FieldName = Value; false for each when no row is found
        public static bool[] Security_Get_Info(string ConnectionString, string TableName, string FieldName, string Value, string[] Columns)
        {
            // Every entry starts false, so a missing row or a null column reads as false.
            bool[] vals = new bool[Columns.Length];

            SqlCommand c = new SqlCommand();
            c.Parameters.AddWithValue("@val", Value);
            DataSet ds = AccessSP.Manual_Query_DataSet(ConnectionString,
                "SELECT " + string.Join(", ", Columns) + " FROM " + TableName + " WHERE " + FieldName + " = @val", c);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < Columns.Length; i++)
                    vals[i] = ds.Tables[0].Rows[0][i] != DBNull.Value && Convert.ToBoolean(ds.Tables[0].Rows[0][i]);
            }

            return vals;
        }
        #endregion
    }
}
