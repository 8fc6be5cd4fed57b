/*
 * Reads Integ_Trans rows for 'po_overview' marked 'Completed' in field2 and 'parts' in field3, and
 * returns the parts totals of each referenced PO. The LoadChanges overloads add location or
 * location-and-company filters and reset the cursor to row 0. GetRecord takes field1 of the
 * current row as the PO id and passes it to PO_Totals.GetPO_Parts.
 */
using System;
using System.Data.SqlClient;
using CalvaTia.Data;
using EBisLib.Records.PO;
using EBisLib.Records.Vendors;

namespace RensaTra.Integ.PurchaseOrders
{
    public class Parts_POs : BaseClass
    {
        public Parts_POs(string ConnectionString)
        {
            dbString = ConnectionString;
        }

        public void LoadChanges()
        {
            if (dt != null)            
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE processed = 0 AND type = 'po_overview' AND field2 = 'Completed' AND field3 = 'parts' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName, string CompanyName)
        {
            if (dt != null)
                dt = null;

            // Single quotes in both names are doubled so they stay inside the quoted SQL literals.
            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'", "''") + "' AND company_name = '"
                + CompanyName.Replace("'", "''") + "' AND processed = 0 AND type = 'po_overview' " +
                "AND field2 = 'Completed' AND field3 = 'parts' ORDER BY id ASC";
            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public void LoadChanges(string LocationName)
        {
            if (dt != null)
                dt = null;

            string strSQL = "SELECT * FROM Integ_Trans WHERE loc_id = '" + LocationName.Replace("'","''") + "' AND processed = 0 AND " +
                "type = 'po_overview' AND field2 = 'Completed' AND field3 = 'parts' ORDER BY id ASC";

            dt = Common.LoadInfo(dbString, strSQL);
            onRow = 0;
        }

        public Part_PO GetRecord()
        {
            // start loading the changed.
            long lngPO;
            Part_PO z = new Part_PO();
            lngPO = 0;
            try
            {
                lngPO = Convert.ToInt64(dt.Rows[onRow]["field1"]);                
                z.dsPO = PO_Totals.GetPO_Parts(dbString, lngPO, true);
            }
            catch (Exception)
            {
                // Exceptions, such as a non-numeric field1 or a missing current row, reach the
                // caller unchanged.
                throw;
            }
            return z;
        }
    }
}
