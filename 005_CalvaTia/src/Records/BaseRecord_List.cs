/*
 * Holds a whole result set in a DataTable and writes edits back through one SqlDataAdapter.
 * Setup_SetQueryInfo must run before Load, which rebuilds the table from the stored query and a
 * copy of the given parameters. Save drops all-empty rows when FILTER_NULLS is on, lets a
 * SqlCommandBuilder generate the commands and calls Update. Three adapter handlers work together
 * on each inserted row: preset values from Setup_SetValueOnInsert go into the row first, the
 * insert text is extended to return SCOPE_IDENTITY, and that value is then copied into "id" unless
 * Setup_NoIDColumn is set. Queries added by Setup_AddForeignKeyCheck let CanRowBeDeleted test for
 * dependent rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.CompilerServices;

using CalvaTia.Data;

namespace CalvaTia.Records
{
    public class BaseRecord_List
    {
        public SqlDataAdapter da;
        public DataTable dtList;

        private String dbString;
        private String strSQL;
        private bool isSP;
        private SqlCommand cParams;

        private ArrayList aList_FKeyCheck;

        /// <summary>
        /// The Synchronized accessors lock while handlers are added or removed. Load and Save raise
        /// these events only after their work succeeds.
        /// </summary>
        private GeneralDelegate afterLoadHandler;
        public event GeneralDelegate After_Load
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { afterLoadHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { afterLoadHandler -= value; }
        }

        private GeneralDelegate afterSaveHandler;
        public event GeneralDelegate After_Save
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { afterSaveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { afterSaveHandler -= value; }
        }

        /// <summary>
        /// Set true for a table with no identity "id" column; it turns off both new-id handlers.
        /// </summary>
        public bool Setup_NoIDColumn = false;

        #region Setting up column values on insert

        /// <summary>
        /// Parallel lists: index i holds a column name, its value as text and a type code (1 int, 2
        /// long, 3 double, 4 string).
        /// </summary>
        private ArrayList aVars = new ArrayList();
        private ArrayList aVals = new ArrayList();
        private ArrayList aVarType = new ArrayList();

        #endregion

        #region Constructor / Dispose

        public BaseRecord_List(String ConnectionString)
        {
            this.dbString = ConnectionString;
            aList_FKeyCheck = new ArrayList();

            da = new SqlDataAdapter("", this.dbString);
            // Attached before any command builder exists, so on each insert it runs ahead of the
            // builder's handler.
            da.RowUpdated +=new SqlRowUpdatedEventHandler(da_RowUpdated);
            da.RowUpdating += new SqlRowUpdatingEventHandler(da_RowUpdating);
            dtList = new DataTable();
        }

        #endregion

        #region Setup

        /// <summary>
        /// Must run before Load; Parameters may be null when the query takes none.
        /// </summary>
        public void Setup_SetQueryInfo(string ProcedureOrQuery, bool IsStoredProcedure, SqlCommand Parameters)
        {
            strSQL = ProcedureOrQuery;
            isSP = IsStoredProcedure;
            cParams = Parameters;
        }

        /// <summary>
        /// The value is kept as text with a type code and converted back when a row is inserted.
        /// </summary>
        public void Setup_SetValueOnInsert(string FieldName, int Value)
        {
            aVars.Add(FieldName);
            aVals.Add(Value.ToString());
            aVarType.Add("1");
        }
        public void Setup_SetValueOnInsert(string FieldName, long Value)
        {
            aVars.Add(FieldName);
            aVals.Add(Value.ToString());
            aVarType.Add("2");
        }
        public void Setup_SetValueOnInsert(string FieldName, double Value)
        {
            aVars.Add(FieldName);
            aVals.Add(Value.ToString());
            aVarType.Add("3");
        }
        public void Setup_SetValueOnInsert(string FieldName, string Value)
        {
            aVars.Add(FieldName);
            aVals.Add(Value.ToString());
            aVarType.Add("4");
        }

        #endregion

        /// <summary>
        /// After this, da and dtList are null, so Load or Save on this instance would throw.
        /// </summary>
        public void DisposeEverything()
        {
            if (cParams != null)
            {
                cParams.Dispose();
                cParams = null;
            }
            
            dtList.Dispose();
            dtList = null;

            da.Dispose();
            da = null;
        }

        /***** Load LIST  *****/
        #region Load List / Save

        public void Load()
        {
            //Dispose current table and get new one
            dtList.Clear();
            // A fresh table is used so columns from an earlier query do not carry over into this
            // fill.
            dtList.AcceptChanges();
            dtList.Dispose();
            dtList = new DataTable();

            //Setup query
            da.SelectCommand.Parameters.Clear();
            da.SelectCommand.CommandText = this.strSQL;
            if (isSP)
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
            else
                da.SelectCommand.CommandType = CommandType.Text;

            if (this.cParams != null)
            {
                for (int i = 0; i < cParams.Parameters.Count; i++)
                {
                    // New parameters are built from name, type, size and value because a
                    // SqlParameter can belong to only one collection. Direction is not copied.
                    da.SelectCommand.Parameters.Add(cParams.Parameters[i].ParameterName, cParams.Parameters[i].SqlDbType, cParams.Parameters[i].Size);
                    da.SelectCommand.Parameters[cParams.Parameters[i].ParameterName].Value = cParams.Parameters[i].Value;
                }
            }

            //Fill
            da.Fill(dtList);

            //delegate
            if (afterLoadHandler != null)
                afterLoadHandler.Invoke();
        }


        private void FilterNulls()
        {
            bool isGoodRow = false;
            int dtev_Count = 0;
            // dtev_Count counts removed rows, so i - dtev_Count is the next unchecked row after
            // RemoveAt shifts the rest down. For example, rows [empty, A, empty] remove index 0,
            // keep A, then remove the new index 1.
            for (int i = 0; i - dtev_Count < dtList.Rows.Count; i++)
            {
                isGoodRow = false;

                try
                {
                    DataRow dr = dtList.Rows[i - dtev_Count];
                    for (int x = 0; x < dr.Table.Columns.Count && !isGoodRow; x++)
                    {
                        // A row is kept once any column is non-null with non-empty text.
                        if (dr[x] != DBNull.Value && dr[x].ToString() != "")
                            isGoodRow = true;
                    }

                    if (!isGoodRow)
                    {
                        try
                        {
                            // RemoveAt drops the row from the table instead of marking it deleted,
                            // so Update sends nothing for it.
                            dtList.Rows.RemoveAt(i - dtev_Count);
                            dtev_Count++;
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception) { }
            }
            
        }

        public void Save()
        {
            if (FILTER_NULLS)
                FilterNulls();

            try
            {
                //Save then accept
                SqlCommandBuilder b = new SqlCommandBuilder(this.da);
                //after the builder's handler, which makes each insert, so the insert reads its new id itself
                da.RowUpdating -= new SqlRowUpdatingEventHandler(da_RowUpdating_NewID);
                // Removing before adding keeps a single subscription across repeated Saves and
                // puts it last in the list.
                da.RowUpdating += new SqlRowUpdatingEventHandler(da_RowUpdating_NewID);
                da.Update(this.dtList);
                dtList.AcceptChanges();

                //Delegate
                if (afterSaveHandler != null)
                    afterSaveHandler.Invoke();
            }
            catch (Exception er)
            {
                // Builds a dump of every row for the error message; for example, a row with id 5
                // and a null name gives "5, name = NULL".
                String dA_String = "";

                //Show My Table
                if (SHOW_TABLE_ON_ERROR)
                {
                    try
                    {
                        String theTable = "";
                        for (int r = 0; r < this.dtList.Rows.Count; r++)
                        {
                            theTable = "";
                            for (int f = 0; f < this.dtList.Columns.Count; f++)
                            {
                                if (dtList.Rows[r][f] == DBNull.Value)
                                    theTable += ", " + this.dtList.Columns[f].ColumnName + " = NULL";
                                else
                                    theTable += ", " + dtList.Rows[r][f].ToString();
                            }

                            // Drops the leading ", ". With no columns this throws, and the dump
                            // stays as built so far.
                            theTable = theTable.Substring(2);
                            theTable = theTable.Trim();
                            dA_String = CalvaTia.Formatting.Formatting.AddLineToString(dA_String, theTable);
                        }
                    }
                    catch (Exception) { }
                }

                // The original exception becomes the inner exception either way.
                if (dA_String == "")
                    throw new ApplicationException(er.Message, er);
                else
                    throw new ApplicationException(er.Message + "\r\n\r\nTABLE:\r\n" + dA_String, er);
            }
        }
        
        #endregion

        /***** Before Insert  *****/
        #region Insert / Update - Specials
        // Handle an event after a new insert -- for setting PrimaryKey after insert
        private void da_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert && !this.Setup_NoIDColumn)
            {
                long val = 0;
                // Reads the output parameter added by da_RowUpdating_NewID; for example, an
                // identity of 1234 is written to the row's "id" column.
                val = Convert.ToInt64(e.Command.Parameters["@new_id"].Value);
                e.Row["id"] = val;
            }
        }

        // Handle an insert the command builder has made -- it also reads the id it made (SCOPE_IDENTITY: not one a trigger made)
        private void da_RowUpdating_NewID(object sender, SqlRowUpdatingEventArgs e)
        {
            // Skips a row whose status an earlier handler has already changed from Continue.
            if (e.StatementType == StatementType.Insert && !this.Setup_NoIDColumn && e.Status == UpdateStatus.Continue)
            {
                e.Command.CommandText += "; SET @new_id = SCOPE_IDENTITY()";
                e.Command.Parameters.Add("@new_id", SqlDbType.BigInt).Direction = ParameterDirection.Output;
            }
        }

        // Handle an event before a new insert -- for setting the configured values
        private void da_RowUpdating(object sender, SqlRowUpdatingEventArgs e)
        {
            // Writes each preset value into the row being inserted, parsing the stored text back
            // by its type code.
            if (e.StatementType == StatementType.Insert)
            {
                if (aVars.Count > 0)
                {
                    for (int i = 0; i < aVars.Count; i++)
                    {
                        switch (aVarType[i].ToString())
                        {
                            case "1":
                                {
                                    e.Row[aVars[i].ToString()] = Convert.ToInt32(aVals[i].ToString());
                                    break;
                                }
                            case "2":
                                {
                                    e.Row[aVars[i].ToString()] = Convert.ToInt64(aVals[i].ToString());
                                    break;
                                }
                            case "3":
                                {
                                    e.Row[aVars[i].ToString()] = Convert.ToDouble(aVals[i].ToString());
                                    break;
                                }
                            case "4":
                                {
                                    e.Row[aVars[i].ToString()] = aVals[i].ToString();
                                    break;
                                }
                        }
                    }
                }
            }
        }

        #endregion

        /***** FOREIGN KEY CHECK  *****/
        #region Check for foreign key records
        public bool SHOW_TABLE_ON_ERROR = true;

        /// <summary>
        /// When true, Save first removes rows whose columns are all null or empty.
        /// </summary>
        public bool FILTER_NULLS = true;

        public void Setup_AddForeignKeyCheck(string ExactQuery)
        {
            ExactQuery = ExactQuery.Trim();

            if (ExactQuery != "")
                aList_FKeyCheck.Add(ExactQuery);
        }

        private bool ForeignTables_HaveRecord(long ID)
        {
            bool GotRecord = false;
            string SQL = "";
            long iVal = 0;

            // Stops at the first query that reports a row. A query that throws also counts as a
            // dependent row, so CanRowBeDeleted returns false.
            for (int i = 0; i < aList_FKeyCheck.Count && GotRecord == false; i++)
            {
                try
                {
                    SQL = aList_FKeyCheck[i].ToString().Replace("@id", ID.ToString());
                    iVal = AccessSP.Manual_Query_Int64_NoErrorHandling(this.dbString, SQL, null);
                    if (iVal > 0) GotRecord = true;
                }
                catch (Exception) { GotRecord = true; }
            }

            return GotRecord;
        }

        /// <summary>
        /// True means no check query reported a dependent row, which includes the case where no
        /// checks were added.
        /// </summary>
        public bool CanRowBeDeleted(long ID)
        {
            bool FKey = ForeignTables_HaveRecord(ID);
            if (FKey) return false;

            return true;
        }
        #endregion
    }
}
