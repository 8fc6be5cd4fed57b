/*
 * Reads pending 'wo_warranty' change rows from Integ_Trans and turns each one into a Customer
 * record. LoadChanges fills the inherited table and resets the cursor to row 0. GetRecord then
 * reads the current row: it takes field1 as the WO_Warranty id and what_event as the kind of
 * change, and fills the Customer from the matching WO_Warranty row. The caller moves the cursor
 * with the base class's MoveNext.
 */
using System;
using System.Data.SqlClient;
using CalvaTia.FileIO;
using CalvaTia.Data;
using System.Data;

namespace RensaTra.Integ.Customers
{
    public class Warranty_Get : BaseClass
    {
        public Warranty_Get(string ConnectionString)
        {
            dbString = ConnectionString;
        }

        public void LoadChanges()
        {   
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'wo_warranty' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public Customer GetRecord()
        {
            long lngRecID = 0;
            Customer d = new Customer();
            // Starting from cleared values means any field not set on a path below keeps whatever
            // Customers_Get.ClearStruct gave it.
            Customers_Get.ClearStruct(ref d);
            try
            {
                // first grab the ID from Integ_Trans
                lngRecID = Convert.ToInt64(dt.Rows[onRow]["field1"]);

                // after getting the ID, grab everyhthing from the online system
                string strSQL = "SELECT * FROM WO_Warranty WHERE id = @id";

                // create SQL Command with parameters
                // for security purposes - no SQL injection
                SqlCommand c = new SqlCommand();
                c.Parameters.Add("@id", lngRecID);

                DataTable dtIndv = AccessSP.Manual_Query_DataSet(dbString, strSQL, c).Tables[0];
                // determine what type change it was then
                d.type_of_change = Common.GetType(Convert.ToInt32(dt.Rows[onRow]["what_event"]));
                // A delete row carries the old name in field2. The WO_Warranty row read above is
                // not used here, and ID is left at 0.
                if (d.type_of_change == TypeOfChange.Delete)
                {
                    d.ID = 0;
                    d.Name = dt.Rows[onRow]["field2"].ToString();
                }
                else
                {
                    if (dtIndv.Rows.Count > 0)
                    {
                        DataRow r = dtIndv.Rows[0];
                        d.Name = r["name"].ToString();
                        d.Name2 = r["contact"].ToString();
                        d.BillTo_Address = r["address"].ToString();
                        d.BillTo_Address2 = r["address2"].ToString();
                        d.BillTo_City = r["city"].ToString();
                        d.BillTo_State = r["state"].ToString();
                        d.BillTo_Zip = r["zip"].ToString();
                        d.EmailAddress = r["email"].ToString();
                        d.ID = lngRecID;
                        d.Notes = r["notes"].ToString();
                        d.Phone_Home = r["phone"].ToString();
                        d.Phone_Work = r["phone_alt"].ToString();
                        d.Phone_Fax = r["fax"].ToString();
                        
                        // determine whether or not this is a name change
                        if (d.type_of_change == TypeOfChange.Edit &&
                            dt.Rows[onRow]["field2"].ToString() != dt.Rows[onRow]["field3"].ToString() &&
                            dt.Rows[onRow]["field2"].ToString() != "" &&
                            dt.Rows[onRow]["field3"].ToString() != "")
                        {
                            // Set only for an edit whose field2 and field3 are both non-empty and
                            // differ. For example, field2 'Acme' and field3 'Acme Inc' give Before
                            // 'Acme' and After 'Acme Inc'.
                            d.ChangedCustomerName = true;
                            d.Before_ChangedName = dt.Rows[onRow]["field2"].ToString();
                            d.After_ChangedName = dt.Rows[onRow]["field3"].ToString();
                        }
                    }
                    else
                    {
                        // make this a deletion as the record isn't present online anymore for some reason
                        d.type_of_change = TypeOfChange.Delete;
                        // An add or edit whose row is missing is reported as a delete. Unlike a
                        // delete from what_event, it keeps the id from field1.
                        d.ID = lngRecID;
                    }
                }
                dtIndv.Dispose();
                dtIndv = null;
                c.Dispose();
                c = null;
            }
            catch (Exception)
            {
                // Rethrows unchanged. The table and command disposal above is skipped on this
                // path.
                throw;
            }
            return d;
        }
    }
}
