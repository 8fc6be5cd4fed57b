/*
 * Reads pending service purchase-order rows from the Integ_Trans table and loads the full data set
 * for one of them. Each LoadChanges overload selects unprocessed 'po_overview' rows with field2
 * 'Completed' and field3 'service', optionally narrowed by location or by location and company. It
 * stores the rows in the inherited dt field, sorted by ascending id, and resets onRow. GetRecord
 * reads the PO id from row onRow and loads that PO's data set. A LoadChanges call must come before
 * GetRecord, and GetRecord never advances onRow.
 */
using System;
using EBisLib;

namespace RensaTra.Integ.PurchaseOrders
{
    public class Service_POs : BaseClass
    {
        public Service_POs(string ConnectionString)
        {
            dbString = ConnectionString;
        }


        public void LoadChanges()
        {
            if (dt != null)
            {
                dt = null;
            }

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'po_overview' AND field2 = 'Completed' AND field3 = 'service' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            // Resets the cursor so GetRecord starts at the lowest-id row of the new result.
            onRow = 0;
        }

        public void LoadChanges(string LocationName, string CompanyName)
        {
            if (dt != null)
            {
                dt = null;
            }

            // Each single quote is doubled so a name such as Main St's becomes Main St''s and
            // still forms one valid SQL string literal.
            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND company_name = '" + CompanyName.Replace("'", "''") + "' AND processed = 0 AND type = 'po_overview' AND field2 = 'Completed' AND field3 = 'service' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName)
        {
            if (dt != null)
            {
                dt = null;
            }

            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND processed = 0 AND type = 'po_overview' AND field2 = 'Completed' AND field3 = 'service' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }


        public Service_PO GetRecord()
        {
            long lPO_ID = 0;
            Service_PO rec = new Service_PO();

            try
            {
                // field1 holds the PO id. This line throws if dt is null, if onRow is past the
                // last row, or if the value is DBNull or not numeric.
                lPO_ID = Convert.ToInt64(dt.Rows[onRow]["field1"]);
                rec.dsPO = EBisLib.Records.PO.PO_Totals.GetPO_Service(dbString, lPO_ID);
            }
            catch (Exception)
            {
                // This rethrows the same exception with its stack trace, so the caller sees the
                // original failure.
                throw;
            }

            return rec;
        }
    }
}
