/*
 * Reads Integ_Trans rows for 'otc_overview' whose field2 is 'Processed', and wraps the totals of
 * the referenced OTC invoice in an OTC_Invoice. The LoadChanges overloads narrow the rows by
 * location, or by location and company, and reset the cursor. GetRecord uses field1 of the current
 * row as the OTC id. Progress and errors go to an optional super log file.
 */
using System;
using System.Data.SqlClient;
using EBisLib.Records.OTC;
using EBisLib.Records.PO;
using WO_Overview = EBisLib.Records.WO.Overview;
using CalvaTia.FileIO;
using EBisLib.Records.Vendors;
using EBisLib.Records.WO;
using EBisLib.Records.WO.Reports;

namespace RensaTra.Integ.OTC
{
    public class OTC_Invoices : BaseClass
    {
        private string SUPER_LOG_PATH = "";

        public OTC_Invoices(string ConnectionString, string SuperLogPath)
        {
            dbString = ConnectionString;
            SUPER_LOG_PATH = SuperLogPath;
        }

        /// <summary>
        /// Writes nothing when the log path given to the constructor is empty.
        /// </summary>
        private void AddToSuperLog(string info)
        {
            if (SUPER_LOG_PATH != "")
            {
                WriteCSV.SuperLog_WriteLine(SUPER_LOG_PATH, info);
            }            
        }

        public void LoadChanges()
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'otc_overview' AND field2 = 'Processed' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName, string CompanyName)
        {
            if (dt != null)
                dt = null;

            // Quotes in the names are doubled before they are placed in the SQL literals.
            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'","''") + "' AND company_name = '"
                + CompanyName.Replace("'", "''") + "' AND processed = 0 AND type = 'otc_overview' " +
                "AND field2 = 'Processed' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName)
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'","''") + "' AND processed = 0 AND " +
                "type = 'otc_overview' AND field2 = 'Processed' ORDER BY id ASC";

            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public OTC_Invoice GetRecord()
        {
            long lngTransID = 0;
            OTC_Invoice a = new OTC_Invoice();
            
            try
            {
                // first grab the ID from Integ_Trans
                lngTransID = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                a.dsOTC = Totals_SingleInvoice.GetOTCTotals(dbString, lngTransID, false,true);                
                // The return flag comes from the first row of the dataset's second table. If that
                // table has no rows, the indexer throws and the catch below logs the error and
                // rethrows.
                a.IsReturn = Convert.ToBoolean(a.dsOTC.Tables[1].Rows[0]["otc_return"]);
                AddToSuperLog("Retrieved Record Data, OTC ID: " + lngTransID.ToString());
            }
            catch (Exception ex)
            {
                AddToSuperLog("Error retrieving record - " + ex.Message);
                // The bare throw keeps the original exception and its stack for the caller.
                throw;
            }
            return a;
        }
    }
}
