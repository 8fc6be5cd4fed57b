/*
 * Holds the shared cursor state for the integration readers: a DataTable of pending change rows,
 * the current row index and the connection string, which subclasses set in their constructors and
 * LoadChanges methods. Callers step through rows with MoveNext and flag each one with
 * MarkProcessed.
 */
using System;
using System.Data;
using EBisLib.Records.Customers;
using System.Xml.Serialization;

namespace RensaTra.Integ
{
    public abstract class BaseClass
    {
        protected DataTable dt;
        protected int onRow;
        protected string dbString = "";
        public BaseClass()
        {
        }

        public void DisposeEverything()
        {
            if (dt != null)
            {
                dt.Dispose();
                dt = null;
            }
            dbString = "";
            dbString = null;
        }

        public void MarkProcessed()
        {
            Common.MarkProcessed(dbString, Common.GetID(dt, onRow));
        }
        public int RecordCount
        {
            get
            {
                try
                {
                    return dt.Rows.Count;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        public string GetFieldValue(int Row, string FieldName)
        {
            try
            {
                return dt.Rows[Row][FieldName].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Stops at the last row instead of running past it. With an empty table onRow becomes -1,
        /// and it becomes -2 when dt is null, because RecordCount then reports -1.
        /// </summary>
        public void MoveNext()
        {
            onRow += 1;
            if (onRow >= RecordCount)
                onRow = RecordCount - 1;
        }
    }
}
