/*
 * Reads Integ_Trans rows for 'wo_overview' whose field2 is 'Completed'. For the current row, it
 * calculates one invoice DataSet per bill-to customer and one per warranty name on that work
 * order. The constructor builds a single EstimateInvoice calculator with department breakdown
 * switched on, and every GetRecord call reuses it. The LoadChanges overloads filter by location,
 * or by location and company, and reset the cursor. Progress goes to an optional super log, and
 * GetRecord failures also go to the integration log and an optional detail file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EBisLib.Records.WO;
using EBisLib.Records.WO.Reports;
using System.Data;
using CalvaTia.FileIO;
using EBisLib.Records.Customers;

namespace RensaTra.Integ.WorkOrders
{
    public class WorkOrders : BaseClass
    {
        VersionType version;
        /// <summary>
        /// Created once in the constructor with the connection string and version, and shared by
        /// all GetRecord calls.
        /// </summary>
        EstimateInvoice myInv;
        /// <summary>
        /// Public, so callers can set a detail log file after construction. When it is left empty,
        /// GetRecord writes no error details there.
        /// </summary>
        public string QUICKBOOKS_DETAIL_LOG = "";
        private string SUPER_LOG_PATH = "";

        public WorkOrders(string ConnectionString, VersionType v, string SuperLogFile)
        {
            dbString = ConnectionString;
            version = v;
            myInv = new EstimateInvoice(dbString, "", version);
            myInv.AlsoBreakDownByDepartment = true;
            SUPER_LOG_PATH = SuperLogFile;
        }

        private void AddToSuperLog(string info)
        {
            if (SUPER_LOG_PATH != "")
            {
                WriteCSV.SuperLog_WriteLine(SUPER_LOG_PATH, info);
            }            
        }

        public void LoadChanges()
        {
            try
            {
                if (dt != null)
                    dt = null;

                string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'wo_overview' AND field2 = 'Completed' ORDER BY id ASC";
                
                AddToSuperLog("Start Loading Changes");
                dt = Common.LoadInfo(dbString, strSQL);
                AddToSuperLog("Loaded List of Changes, Count: " + dt.Rows.Count.ToString());
                onRow = 0;
            }
            catch (Exception ex)
            {
                AddToSuperLog("Error Loading Changes: " + ex.Message);
                // The new ApplicationException keeps ex's message but takes ex's own
                // InnerException, so ex itself is not attached.
                throw new ApplicationException(ex.Message, ex.InnerException);
            }
        }

        public void LoadChanges(string LocationName, string CompanyName)
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND company_name = '"
                + CompanyName.Replace("'", "''") + "' AND processed = 0 AND type = 'wo_overview' " +
                "AND field2 = 'Completed' ORDER BY id ASC";
            
            AddToSuperLog("Start Loading Changes (Loc & Company version)");
            dt = Common.LoadInfo(dbString, strSQL);
            AddToSuperLog("Start Loading Changes (Loc & Company version), Count: " + dt.Rows.Count.ToString());
            onRow = 0;
        }

        public void LoadChanges(string LocationName)
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND processed = 0 AND " +
                "type = 'wo_overview' AND field2 = 'Completed' ORDER BY id ASC";
            
            AddToSuperLog("Start Loading Changes (Loc X/XL version)");
            dt = Common.LoadInfo(dbString, strSQL);
            AddToSuperLog("Start Loading Changes (Loc X/XL), Count: " + dt.Rows.Count.ToString());
            onRow = 0;
        }

        public WorkOrder GetRecord()
        {
            // start loading the changed.            
            long lngWO = 0;
            int c = 0;
            int lngOnLoop = 0;
            string strCustName = "";
            WorkOrder z = new WorkOrder();
            try
            {
                lngWO = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                string strWONumber;
                // The work order number is looked up only for the super log. If that lookup fails,
                // the entry is written without the number and loading carries on.
                if (SUPER_LOG_PATH != "")
                {
                    try
                    {
                        strWONumber = EBisLib.Records.WO.Overview.GetWorkOrderNumber(dbString, lngWO);
                        AddToSuperLog("Getting W/O Record, ID = " + lngWO.ToString() + ", WO#" + strWONumber);
                    }
                    catch (Exception)
                    {
                        AddToSuperLog("Getting W/O Record, ID = " + lngWO.ToString());
                    }
                }

                // get a list of customers we need to do
                DataTable dtBillTo = EBisLib.Records.WO.Estimate.ListBillToNames(dbString, lngWO);
                AddToSuperLog("# of Customers on W/O: " + dtBillTo.Rows.Count.ToString());
                DataTable dtWarranty = EBisLib.Records.WO.Estimate.ListWarrantyNames(dbString, lngWO);
                AddToSuperLog("# of Warranty Vendors on W/O: " + dtWarranty.Rows.Count.ToString());

                // One slot per bill-to name, followed by one per warranty name. With 2 bill-to
                // rows and 1 warranty row, the array has 3 slots: customers in 0 and 1, warranty
                // in 2.
                z.dsWO = new DataSet[dtBillTo.Rows.Count + dtWarranty.Rows.Count];
                AddToSuperLog("Amount of W/Os within this W/O: " + (dtBillTo.Rows.Count + dtWarranty.Rows.Count).ToString());

                AddToSuperLog("Starting look at customer W/Os, #:" + dtBillTo.Rows.Count.ToString());
                for (lngOnLoop = 0; lngOnLoop < dtBillTo.Rows.Count; lngOnLoop++)
                {
                    strCustName = dtBillTo.Rows[lngOnLoop][0].ToString();
                    AddToSuperLog("(Row: " + lngOnLoop.ToString() + ") Customer: " + strCustName);
                    // A blank name leaves its slot null, so callers may find null entries in dsWO.
                    if (strCustName != "")
                    {
                        AddToSuperLog("Calculating Customer Invoice: ID: " + lngWO.ToString() + ", Name: " + strCustName);
                        // Copy() stores an independent DataSet in each slot rather than the object
                        // returned by the shared calculator.
                        z.dsWO[lngOnLoop] = myInv.CalculateInvoice(lngWO, strCustName, "", InvoiceStyle.Customer, false, false, false).Copy();                        
                    }
                }
                c = dtBillTo.Rows.Count;
                AddToSuperLog("Starting look at warranty W/Os, #: " + dtWarranty.Rows.Count.ToString());
                // The warranty loop runs from c up to c plus the warranty count and reads
                // dtWarranty at lngOnLoop - c. In the example above, slot 2 reads warranty row 0.
                for (lngOnLoop = c; lngOnLoop < (c + dtWarranty.Rows.Count); lngOnLoop++)
                {
                    strCustName = dtWarranty.Rows[lngOnLoop - c][0].ToString();
                    AddToSuperLog("Warranty: " + strCustName);
                    if (strCustName != "")
                    {
                        AddToSuperLog("Calculating Warranty Invoice: ID: " + lngWO.ToString() + ", Name: " + strCustName);
                        // The warranty name goes in the third argument with an empty customer
                        // name, the reverse of the bill-to call.
                        z.dsWO[lngOnLoop] = myInv.CalculateInvoice(lngWO, "", strCustName, InvoiceStyle.Customer, false, false, false).Copy();                        
                    }
                }
                dtBillTo.Dispose(); dtBillTo = null;
                dtWarranty.Dispose(); dtWarranty = null;
                AddToSuperLog("Retrieved all invoices for W/O, Disposing GetRecord()");
            }
            catch (Exception ex)
            {
                // Every failure is first recorded in the integration log with the work order id,
                // even when no file logs are configured.
                Common.LogToIntegrationLog(dbString, IntegrationLog_RecordType.Exception, "Error Processing W/O ID" + lngWO.ToString() + ": " + ex.Message);
                if (this.QUICKBOOKS_DETAIL_LOG != "")
                    Common.LogDetailToFile(this.QUICKBOOKS_DETAIL_LOG, "Work Order (GetRecord)", "     ERROR = " + ex.Message + "\r\n" + ex.StackTrace);
                AddToSuperLog("Error in WorkOrders.GetRecord() - " + ex.Message);
                // As in LoadChanges, the rethrown exception carries ex's message and inner
                // exception, not ex itself.
                throw new System.ApplicationException(ex.Message, ex.InnerException);
            }            

            return z;
        }
    }
}
