/*
 * Reads pending 'vendors' change rows from Integ_Trans and turns the current one into a Vendor.
 * LoadChanges fills the inherited table and resets the cursor. GetRecord reads field1 as the
 * Vendors id and what_event as the kind of change, then either builds a delete from the change row
 * or copies the matching Vendors row. ClearStruct is public and static, so the same defaults can
 * be applied to any Vendor.
 */
using System;
using System.Data.SqlClient;
using CalvaTia.FileIO;
using CalvaTia.Data;
using System.Data;

namespace RensaTra.Integ.Vendors
{
    public class Vendors_Get : BaseClass
    {
        public Vendors_Get(string ConnectionString)
        {
            dbString = ConnectionString;
        }

        public void LoadChanges()
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'vendors' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public Vendor GetRecord()
        {
            long lngRecID = 0;
            Vendor d = new Vendor();
            // Starting from cleared values means fields not set on a path read as empty strings,
            // 0, false or None.
            ClearStruct(ref d);
            try
            {
                // first grab the ID from Integ_Trans
                lngRecID = Convert.ToInt64(dt.Rows[onRow]["field1"]);

                // after getting the ID, grab everyhthing from the online system
                string strSQL = "SELECT * FROM Vendors WHERE id = @id";

                // create SQL Command with parameters
                // for security purposes - no SQL injection
                SqlCommand c = new SqlCommand();
                c.Parameters.Add("@id", lngRecID);

                DataTable dtIndv = AccessSP.Manual_Query_DataSet(dbString, strSQL, c).Tables[0];
                // determine what type change it was then
                d.type_of_change = Common.GetType(Convert.ToInt32(dt.Rows[onRow]["what_event"]));
                // A delete takes the old vendor name from field2 and leaves ID at 0. The Vendors
                // row read above is not used.
                if (d.type_of_change == TypeOfChange.Delete)
                {
                    d.ID = 0;
                    d.VendorName = dt.Rows[onRow]["field2"].ToString();
                }
                else
                {
                    if (dtIndv.Rows.Count > 0)
                    {
                        DataRow r = dtIndv.Rows[0];
                        d.AccountNumber = r["account"].ToString();
                        d.Address = r["address"].ToString();
                        d.Address2 = r["address2"].ToString();
                        d.City = r["city"].ToString();
                        d.Contact = r["contact"].ToString();
                        d.EmailAddress = r["email"].ToString();
                        d.ID = lngRecID;
                        d.Notes = r["notes"].ToString();
                        d.Phone = r["phone"].ToString();
                        d.Phone_Alternate = r["alt_phone"].ToString();
                        d.Phone_Fax = r["fax"].ToString();
                        d.State = r["state"].ToString();
                        d.VendorClass = r["class"].ToString();
                        d.VendorName = r["vendor"].ToString();
                        d.Zip = r["zip"].ToString();

                        // determine whether or not this is a name change
                        if (d.type_of_change == TypeOfChange.Edit &&
                            dt.Rows[onRow]["field2"].ToString() != dt.Rows[onRow]["field3"].ToString() &&
                            dt.Rows[onRow]["field2"].ToString() != "" &&
                            dt.Rows[onRow]["field3"].ToString() != "")
                        {
                            // Flagged only for an edit whose field2 and field3 are both non-empty
                            // and differ. For example, field2 'Ace Supply' and field3 'Ace Supply
                            // Co' give ChangedName true with those as the Before and After names.
                            // An edit with an empty field3 is not treated as a rename.
                            d.ChangedName = true;
                            d.Before_Name = dt.Rows[onRow]["field2"].ToString();
                            d.After_Name = dt.Rows[onRow]["field3"].ToString();
                        }
                    }
                    else
                    {
                        // make this a deletion as the record isn't present online anymore for some reason
                        d.type_of_change = TypeOfChange.Delete;
                        // An add or edit whose Vendors row no longer exists becomes a delete that
                        // keeps the field1 id. A delete from what_event, by contrast, sets ID to
                        // 0.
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
                // Rethrows as is. The table and command are not disposed on this path.
                throw;
            }
            return d;
        }

        /// <summary>
        /// Resets every Vendor field, including ChangedName to false and type_of_change to None, so
        /// a reused Vendor carries nothing over from an earlier record.
        /// </summary>
        public static void ClearStruct(ref Vendor v)
        {
            v.AccountNumber = "";
            v.Address = "";
            v.Address2 = "";
            v.After_Name = "";
            v.Before_Name = "";
            v.ChangedName = false;
            v.City = "";
            v.Contact = "";
            v.EmailAddress = "";
            v.ID = 0;
            v.Notes = "";
            v.Phone = "";
            v.Phone_Alternate = "";
            v.Phone_Fax = "";
            v.State = "";
            v.type_of_change = TypeOfChange.None;
            v.VendorClass = "";
            v.VendorName = "";
            v.Zip = "";
        }
    }
}
