/*
 * Reads pending 'deposits' change rows from Integ_Trans and builds a Deposit for the current row.
 * The LoadChanges overloads differ only in filtering by location, or by location and company, and
 * each resets the cursor to row 0. GetRecord takes field1 as the Deposits id. It then either
 * builds a delete from the change row itself or reads a full record from Deposits, and in the
 * second case looks up the document number in OTC_Overview or WO_Overview through the deposit's
 * foreign id.
 */
using System;
using System.Data.SqlClient;
using CalvaTia.FileIO;
using CalvaTia.Data;
using System.Data;

namespace RensaTra.Integ.Deposits
{
    public class Deposits : BaseClass
    {
        public Deposits(string ConnectionString)
        {
            dbString = ConnectionString;
        }

        public void LoadChanges()
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'deposits' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        /// <summary>
        /// Single quotes in both names are doubled before they are placed inside the quoted
        /// literals, so a location named St. Mary's is matched as 'St. Mary''s'.
        /// </summary>
        public void LoadChanges(string LocationName, string CompanyName)
        {
            dt = new DataTable();
            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND company_name = '"
                + CompanyName.Replace("'", "''") + "' AND processed = 0 AND type = 'deposits' " +
                "ORDER BY id ASC";
            
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName)
        {
            dt = new DataTable();
            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND processed = 0 AND " +
                "type = 'deposits' ORDER BY id ASC";

            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public Deposit GetRecord()
        {
            long lngRecID = 0;
            Deposit d = new Deposit();
            ClearStruct(ref d);
            try
            {
                // first grab the ID from Integ_Trans
                lngRecID = Convert.ToInt64(dt.Rows[onRow]["field1"]);

                // after getting the ID, grab everyhthing from the online system
                string strSQL = "SELECT * FROM Deposits WHERE id = @id";

                // create SQL Command with parameters
                // for security purposes - no SQL injection
                SqlCommand c = new SqlCommand();
                c.Parameters.Add("@id", lngRecID);

                DataTable dtIndv = AccessSP.Manual_Query_DataSet(dbString, strSQL, c).Tables[0];
                // determine what type change it was then
                d.type_of_change = Common.GetType(Convert.ToInt32(dt.Rows[onRow]["what_event"]));
                // A deleted deposit, or one whose Deposits row is gone, is rebuilt from the change
                // row: field1 gives the id, field3 the foreign id, field4 the amount and field5
                // the payer. The logged date is the current time because no stored date is read.
                if (d.type_of_change == TypeOfChange.Delete || dtIndv.Rows.Count == 0)
                {
                    d.ID = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                    d.type_of_change = TypeOfChange.Delete;
                    d.ForeignID = Convert.ToInt64(dt.Rows[onRow]["field3"]);
                    d.Amount = Convert.ToDouble(dt.Rows[onRow]["field4"]);
                    d.Who_Paid = dt.Rows[onRow]["field5"].ToString();
                    d.DateLogged = DateTime.Now;
                }
                else
                {
                    DataRow r = dtIndv.Rows[0];
                    d.Amount = Convert.ToDouble(r["amount"]);
                    d.CC_Authorization = r["cc_authorization"].ToString();
                    d.CC_Expire = r["cc_expire"].ToString();
                    d.CC_Name = r["cc_name"].ToString();
                    d.CC_Number = r["cc_number"].ToString();
                    d.CC_Type = r["cc_type"].ToString();
                    d.CheckNumber = r["check_num"].ToString();
                    d.Currency = r["currency"].ToString();
                    d.DateLogged = DateTime.Parse(r["c_date"].ToString());
                    // The integer columns 'type' and 'type_payment' are cast straight to the
                    // enums, so a stored number with no matching member still yields that numeric
                    // enum value.
                    d.DepositSection = (Deposit_Section)Convert.ToInt32(r["type"].ToString());
                    d.ID = lngRecID;
                    d.ForeignID = Convert.ToInt64(r["fid"]);
                    d.PaymentType = (Deposit_PaymentType)Convert.ToInt32(r["type_payment"].ToString());
                    d.Who_Paid = r["who_paid"].ToString();

                    // load number as well as a customer ID if we can.
                    if (d.DepositSection == Deposit_Section.OTC)
                    {
                        // For a deposit in the OTC section, the foreign id points at OTC_Overview.
                        // The number gets an 'OTC' prefix, and Who_Paid is replaced by the
                        // customer name looked up from cust_id.
                        string strCustomerID = "";
                        // get the information from the primary id of OTC_Overview
                        strSQL = "SELECT num, cust_id FROM OTC_Overview WHERE id = @id";
                        SqlCommand c2 = new SqlCommand();
                        c2.Parameters.Add("@id", d.ForeignID);
                        DataTable dtOTC = AccessSP.Manual_Query_DataSet(dbString, strSQL, c2).Tables[0];
                        // When no OTC_Overview row matches, Number and Number_Extra stay empty and
                        // Who_Paid keeps the value read from Deposits.
                        if (dtOTC.Rows.Count > 0)
                        {
                            d.Number = dtOTC.Rows[0]["num"].ToString();
                            d.Number_Extra = "OTC" + d.Number;
                            strCustomerID = dtOTC.Rows[0]["cust_id"].ToString();

                            d.Who_Paid = EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(dbString, strCustomerID);
                        }
                    }
                    else
                    {
                        // Any section other than OTC is read from WO_Overview.
                        strSQL = "SELECT work_order, is_ro FROM WO_Overview WHERE id = @id";
                        SqlCommand c2 = new SqlCommand();
                        c2.Parameters.Add("@id", d.ForeignID);
                        DataTable dtWO = AccessSP.Manual_Query_DataSet(dbString, strSQL, c2).Tables[0];
                        if (dtWO.Rows.Count > 0)
                        {
                            d.Number = dtWO.Rows[0]["work_order"].ToString();
                            // is_ro picks the prefix: work_order 1234 with is_ro true gives
                            // 'RO1234', otherwise 'WO1234'.
                            if (Convert.ToBoolean(dtWO.Rows[0]["is_ro"]))
                                d.Number_Extra = "RO" + d.Number;
                            else
                                d.Number_Extra = "WO" + d.Number;
                        }
                    }
                }
                dtIndv.Dispose();
                dtIndv = null;
                c.Dispose();
                c = null;
            }
            catch (Exception)
            {
                throw;
            }
            return d;
        }

        /// <summary>
        /// Resets every Deposit field before GetRecord fills it, so values left unset on the delete
        /// path read as empty strings, zeros, the WorkOrder section and the Other payment type.
        /// </summary>
        private void ClearStruct(ref Deposit d)
        {
            d.Amount = 0;
            d.CC_Authorization = "";
            d.CC_Expire = "";
            d.CC_Name = "";
            d.CC_Number = "";
            d.CC_Type = "";
            d.ID = 0;
            d.ForeignID = 0;
            d.CheckNumber = "";
            d.Currency = "";
            // GetRecord overwrites this date on both of its paths.
            d.DateLogged = DateTime.Parse("1/1/1900");
            d.DepositSection = Deposit_Section.WorkOrder;
            d.PaymentType = Deposit_PaymentType.Other;
            d.Who_Paid = "";
            d.Number = "";
            d.Number_Extra = "";
        }
    }
}
