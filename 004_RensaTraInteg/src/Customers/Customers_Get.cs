/*
 * Reads pending customer changes from the Integ_Trans queue and turns the row at the current
 * position into a Customer value. LoadChanges fills the inherited dt with unprocessed 'customers'
 * and 'customers_otcinfo' rows in id order and resets onRow to 0. GetRecord reads dt at onRow, so
 * LoadChanges must run first. GetRecord resolves the customer id, queries Customers and
 * Customers_OTCInfo, and settles whether the change is an add, edit or delete, after ClearStruct
 * has set every field to a default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.FileIO;


namespace RensaTra.Integ.Customers
{
    public class Customers_Get : BaseClass
    {
        /// <summary>
        /// The constructor only stores the connection string in the inherited dbString; dt and
        /// onRow stay untouched until LoadChanges.
        /// </summary>
        public Customers_Get(string ConnectionString)
        {
            dbString = ConnectionString;
        }
        #region functions
        /// <summary>
        /// Loads all the unprocessed customers records
        /// </summary>
        public void LoadChanges()
        {
            // Drops the previous table before reloading. Rows are ordered by id, so changes come
            // out in the order they were queued.
            if (dt != null)
            {
                dt = null;
            }
            string Query = "SELECT * FROM Integ_Trans WHERE processed = 0 AND (type = 'customers' OR type = 'customers_otcinfo') ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, Query);
            onRow = 0;
        }
        /// <summary>
        /// Returns the aircraft associated with a customer id
        /// </summary>
        /// <param name="dbString"></param>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public static string GetAircraftForCustomer(string dbString, long CustomerID)
        {
            // Returns the QB_GetACCustomer result for the customer id, sent as bigint. On any
            // exception the empty default is returned, so a failed lookup looks the same as a
            // customer with no aircraft.
            string retval = "";
            try
            {
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@id", SqlDbType.BigInt, 8);
                cmdT.Parameters["@id"].Value = CustomerID;
                retval = AccessSP.String_SP(dbString, "QB_GetACCustomer", cmdT);
                cmdT.Dispose(); cmdT = null;
            }
            catch (Exception)
            {
                //do nothing - fine
            }
            return retval;
        }
        /// <summary>
        /// Returns the Customer Struct based on the current Row
        /// </summary>
        /// <returns></returns>
        public Customer GetRecord(bool LoadAircraftForAltContactField)
        {
            bool IsOTCRecord = false;
            string type = "";
            long ID = 0;
            DataSet ds;
            string Query = "";
            Customer c = new Customer();
            // Defaults are set first so that fields left unfilled by a delete or a missing row
            // come back empty rather than null.
            ClearStruct(ref c);
            try
            {
                // The type is lower-cased before the switch. Any type other than customers_otcinfo
                // falls to the default case, and its field1 is read as a plain customer id.
                type = dt.Rows[onRow]["type"].ToString().ToLower();
                switch (type)
                {
                    case "customers":
                    default:
                        ID = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                        break;
                    case "customers_otcinfo":
                        IsOTCRecord = true;
                        //need to get the Customer record, not the OTCInfo record
                        long CustomerID = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                        // For OTC info rows, field1 holds the OTC record id. It is mapped to the
                        // owning customer id so the Customers lookup below uses the right key.
                        ID = EBisLib.Records.Customers.Customer.GetCustomerID_FromOTC_IDField(dbString, CustomerID);
                        break;
                }
                Query = "SELECT * FROM Customers WHERE id = @id";
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@id", ID);
                // The Customers lookup runs before the change type is checked, so it also happens
                // for deletes, whose result is not used.
                ds = AccessSP.Manual_Query_DataSet(dbString, Query, cmdT);
                
                c.type_of_change = Common.GetType(Convert.ToInt32(dt.Rows[onRow]["what_event"]));
                //if is OTC, then it's an edit instead of an Add (otc gets registered as an add, but it's already in db)
                if (IsOTCRecord && c.type_of_change == TypeOfChange.Add)
                {
                    c.type_of_change = TypeOfChange.Edit;
                }
                // There are three outcomes. A queued delete returns ID 0 and the name from field2.
                // A found customer fills every field, with ID set. No matching customer row turns
                // the change into a delete that keeps the resolved ID but has no name.
                if (c.type_of_change == TypeOfChange.Delete)
                {
                    c.ID = 0;
                    c.Name = dt.Rows[onRow]["field2"].ToString();
                }
                else if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    c.BillTo_Address = dr["address"].ToString();
                    c.BillTo_Address2 = dr["address2"].ToString();
                    c.BillTo_City = dr["city"].ToString();
                    c.BillTo_State = dr["state"].ToString();
                    c.BillTo_Zip = dr["zip"].ToString();
                    c.EmailAddress = dr["email"].ToString();
                    c.ID = ID;
                    c.IsInactive = Convert.ToBoolean(dr["inactive"]);
                    c.Name = dr["name"].ToString();
                    c.Name2 = dr["name2"].ToString();
                    c.Notes = dr["notes"].ToString();
                    c.NameIfUsingReg = "";
                    c.Phone_Cell = dr["phn_cell"].ToString();
                    c.Phone_Fax = dr["phn_fax"].ToString();
                    c.Phone_Home = dr["phn_home"].ToString();
                    c.Phone_Pager = dr["phn_pager"].ToString();
                    c.Phone_Work = dr["phn_work"].ToString();
                    c.ShipTo_Address = dr["ship_address"].ToString();
                    c.ShipTo_Address2 = dr["ship_address2"].ToString();
                    c.ShipTo_City = dr["ship_city"].ToString();
                    c.ShipTo_State = dr["ship_state"].ToString();
                    c.ShipTo_Zip = dr["ship_zip"].ToString();
                    c.Terms = dr["terms"].ToString();
                    // The aircraft lookup is an extra database call, so it runs only when the
                    // caller asks for it.
                    if (!LoadAircraftForAltContactField)
                    {
                        c.ListOfNNumbers = "";
                    }
                    else
                    {
                        c.ListOfNNumbers = GetAircraftForCustomer(dbString, ID);
                    }
                    
                    //also load OTC info
                    Query = "SELECT * FROM Customers_OTCInfo WHERE fid = @id";
                    // Only the first Customers_OTCInfo row with this fid is used. When none
                    // exists, the OTC fields keep their empty defaults from ClearStruct.
                    cmdT = new SqlCommand();
                    cmdT.Parameters.Add("@id", ID);
                    DataSet ds2 = AccessSP.Manual_Query_DataSet(dbString, Query, cmdT);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr2 = ds2.Tables[0].Rows[0];
                        c.OTC_AccountNumber = dr2["account"].ToString();

                        c.OTC_CreditCard_Address = dr["address"].ToString();

                        c.OTC_CreditCard_Expiration = dr2["cc_expire"].ToString();

                        c.OTC_CreditCard_Name = dr2["cc_name"].ToString();

                        c.OTC_CreditCard_Type = dr2["cc_type"].ToString();

                        c.OTC_CreditCard_Zipcode = dr["zip"].ToString();

                        c.OTC_ID = dr2["cust_id"].ToString();
                    }
                    // A rename is reported only when field2 (old name) and field3 (new name) are
                    // both non-empty and differ. The comparison is case-sensitive, so field2 "abc"
                    // and field3 "ABC" still set ChangedCustomerName.
                    if (c.type_of_change == TypeOfChange.Edit)
                    {
                        //see if name change
                        if (dt.Rows[onRow]["field2"].ToString() != dt.Rows[onRow]["field3"].ToString()
                            && dt.Rows[onRow]["field2"].ToString() != "" && dt.Rows[onRow]["field3"].ToString() != "")
                        {
                            c.ChangedCustomerName = true;
                            c.Before_ChangedName = dt.Rows[onRow]["field2"].ToString();
                            c.After_ChangedName = dt.Rows[onRow]["field3"].ToString();
                        }
                    }
                }
                else
                {
                    c.type_of_change = TypeOfChange.Delete;
                    c.ID = ID;
                }
                ds.Dispose(); ds = null;
                cmdT.Dispose(); cmdT = null;
            }
            catch (Exception)
            {
                throw;
            }
            return c;

        }
        /// <summary>
        /// clears all the values in the customer struct so they don't get used when we want 0 or "" values
        /// </summary>
        /// <param name="c"></param>
        public static void ClearStruct(ref Customer c)
        {
            // Customer is passed by ref, so the caller's own value is reset. Every field listed
            // here gets "", 0, false or TypeOfChange.None, including OTC_ResaleNumber, which
            // GetRecord does not fill.
            c.After_ChangedName = "";
            c.Before_ChangedName = "";

            c.ListOfNNumbers = "";

            c.BillTo_Address = "";
            c.BillTo_Address2 = "";
            c.BillTo_City = "";
            c.BillTo_State = "";
            c.BillTo_Zip = "";
            c.ChangedCustomerName = false;
            c.EmailAddress = "";
            c.ID = 0;
            c.IsInactive = false;
            c.Name = "";
            c.Name2 = "";
            c.Notes = "";

            c.OTC_AccountNumber = "";
         
            c.OTC_CreditCard_Address = "";
            c.OTC_CreditCard_Expiration = "";
            c.OTC_CreditCard_Name = "";
            c.OTC_CreditCard_Type = "";
            c.OTC_CreditCard_Zipcode = "";

            c.OTC_ResaleNumber = "";

            c.OTC_ID = "";
            c.Phone_Cell = "";
            c.Phone_Fax = "";
            c.Phone_Home = "";
            c.Phone_Pager = "";
            c.Phone_Work = "";
            c.ShipTo_Address = "";
            c.ShipTo_Address2 = "";
            c.ShipTo_City = "";
            c.ShipTo_State = "";
            c.ShipTo_Zip = "";
            c.Terms = "";
            c.type_of_change = TypeOfChange.None;
        }

        #endregion
    }
}
