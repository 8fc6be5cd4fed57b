/*
 * Reads unprocessed 'fuel' entries from the Integ_Trans queue into the inherited dt. Each
 * LoadChanges overload loads in id order and resets onRow to 0, optionally filtering by location
 * or by location and company name. GetRecord then takes field1 of the row at onRow as a fuel
 * invoice id and loads that invoice's data through the EBisLib fuel invoice overview. Progress and
 * errors go to an optional super log, which is written only when a path was given.
 */
using System;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.FileIO;
using EBisLib.Records.Fuel;
using Invoice = EBisLib.Records.Fuel.Invoice;

namespace RensaTra.Integ.Fuel
{
    public class Fuel : BaseClass
    {
        /// <summary>
        /// An empty path disables super logging. The constructor sets it once, and AddToSuperLog
        /// checks it before every write.
        /// </summary>
        private string SUPER_LOG_PATH = "";

        public Fuel(string ConnectionString, string SuperLogPath)
        {
            dbString = ConnectionString;
            SUPER_LOG_PATH = SuperLogPath;
        }
        private void AddToSuperLog(string info)
        {
            if (SUPER_LOG_PATH != "")
            {
                WriteCSV.SuperLog_WriteLine(SUPER_LOG_PATH, info);
            }
        }
        #region functions
        /// <summary>
        /// Loads all the unprocessed Fuel records
        /// </summary>
        public void LoadChanges()
        {
            if (dt != null)
            {
                dt = null;
            }
            string Query = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'fuel' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, Query);
            onRow = 0;
        }

        /// <summary>
        /// Loads changes and filters by a location name and company name
        /// </summary>
        /// <param name="LocationName"></param>
        /// <param name="CompanyName"></param>
        public void LoadChanges(String LocationName, String CompanyName)
        {
            if (dt != null)
            {
                dt = null;
            }
            // Location and company are bound as parameters. Only rows matching both that are still
            // unprocessed and typed 'fuel' are loaded.
            string Query = "SELECT * FROM Integ_Trans WHERE loc_id = @loc_id"
                + " AND company_name = @company_name"
                + " AND processed = 0 AND type = 'fuel' ORDER BY id ASC";
            SqlCommand cmdT = new SqlCommand();
            cmdT.Parameters.Add("@loc_id", LocationName);
            cmdT.Parameters.Add("@company_name", CompanyName);
            dt = AccessSP.Manual_Query_DataSet(dbString, Query, cmdT).Tables[0];
            cmdT.Dispose(); cmdT = null;
            onRow = 0;

        }
        /// <summary>
        /// Loads changes and filters by a location name
        /// </summary>
        /// <param name="LocationName"></param>
        public void LoadChanges(String LocationName)
        {
            if (dt != null)
            {
                dt = null;
            }
            string Query = "SELECT * FROM Integ_Trans WHERE loc_id = @loc_id" 
                + " AND processed = 0 AND type = 'fuel' ORDER BY id ASC";
            SqlCommand cmdT = new SqlCommand();
            cmdT.Parameters.Add("@loc_id", LocationName);
            dt = AccessSP.Manual_Query_DataSet(dbString, Query, cmdT).Tables[0];
            cmdT.Dispose(); cmdT = null;
            onRow = 0;

        }
        /// <summary>
        /// Returns the Fuel Struct based on invoice number during the current Row
        /// </summary>
        /// <returns></returns>
        public Fuel_Invoice GetRecord()
        {
            int FuelInvoice_ID = 0;
            Fuel_Invoice f = new Fuel_Invoice();
            try
            {
                // field1 goes through Convert.ToInt32, so the queued id must fit in an int. Other
                // Fuel_Invoice members keep their defaults.
                FuelInvoice_ID = Convert.ToInt32(dt.Rows[onRow]["field1"]);
                //get the info this fuel object points to
                f.dsInvoice = Invoice.Overview.GetInvoice(dbString, FuelInvoice_ID);
                AddToSuperLog("Retrieved Record Data, Line Services ID: " + FuelInvoice_ID.ToString());

            }
            catch (Exception e)
            {
                // The error is logged and then rethrown, so the caller still sees the failure.
                AddToSuperLog("Error retrieving record - " + e.Message);
                throw;
            }
            return f;
        }
        
        #endregion

        
    }
}
