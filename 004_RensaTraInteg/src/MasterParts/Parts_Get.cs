/*
 * Reads queued master-part changes and turns the row at onRow into a Part value with stock totals
 * and before/after quantities and costs. IsJustPartsIntegration picks one of two modes. Normal
 * mode loads unprocessed MParts, stock, serial and per-location rows and marks each one processed
 * by id. Parts-only mode snapshots the highest id not yet flagged processed_parts, loads through a
 * stored procedure with that id and one location, and afterwards flags every row up to the
 * snapshot at once. The flag must be set before LoadChanges, which must run before
 * MarkProcessed_ForPartsLog so the snapshot id is known.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.FileIO;
using LanraRel.Config;

namespace RensaTra.Integ.MasterParts
{
    public class Parts_Get : BaseClass
    {
        /// <summary>
        /// The caller sets this before LoadChanges. It picks the query used there and decides which
        /// of the two mark-processed methods does anything.
        /// </summary>
        public bool IsJustPartsIntegration = false;
        /// <summary>
        /// Holds the max id with processed_parts = 0 taken at the last parts-only load. It bounds
        /// both that load and MarkProcessed_ForPartsLog, so rows queued afterwards wait for the
        /// next run.
        /// </summary>
        long lastID_ForParts = 0;

        /// <summary>
        /// This location goes only to the parts-only stored procedure; GetRecord reads each row's
        /// own loc_id.
        /// </summary>
        string locID = "";
        public Parts_Get(string ConnectionString, string LocationID)
        {
            dbString = ConnectionString;
            locID = LocationID;
        }
        #region functions
        /// <summary>
        /// Loads all the unprocessed parts records
        /// </summary>
        public void LoadChanges()
        {
            if (dt != null)
            {
                dt = null;
            }
            string Query = "";
            if (IsJustPartsIntegration)
            {
                //load info for all parts to make sure detail is bug free
                //get most recent id
                lastID_ForParts = CalvaTia.Data.AccessSP.Manual_Query_Int64(dbString, "SELECT max(id) FROM Integ_Trans WHERE processed_parts = 0", null);
                // The snapshot id and this instance's location are the procedure's only inputs.
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@max_id", lastID_ForParts);
                cmdT.Parameters.Add("@loc_id", locID);
                dt = Common.LoadInfo(dbString, "Integ_Trans_SelectJustPartMods", cmdT);
            }
            else
            {
                // The type values are matched as written here; GetRecord lower-cases them before
                // its switches.
                Query += "SELECT * FROM Integ_Trans WHERE processed = 0 AND " +
                    "(type = 'MParts' or type = 'mparts_stock' or type = 'mparts_serial' or type = 'MParts_PerLoc') " +
                    "ORDER BY id ASC";
                dt = Common.LoadInfo(dbString, Query);
            }
            onRow = 0;
        }
        /// <summary>
        /// Returns the Part Struct based on the current Row
        /// </summary>
        /// <returns></returns>
        public Part GetRecord()
        {
            string type = "";
            int eventnumber = 0;
            Part p = new Part();
            ClearStruct(ref p);
            try
            {
                // Lower-casing lets the stored 'MParts' and 'MParts_PerLoc' values match the
                // lower-case case labels below.
                type = dt.Rows[onRow]["type"].ToString().ToLower();
               
                p.LocationID = dt.Rows[onRow]["loc_id"].ToString();
                //find out if the location has individual inspection stock set up or not
                p.IsIndividualInspection = Options.IsIndividualInspection(dbString, p.LocationID);
                
                eventnumber = Convert.ToInt32(dt.Rows[onRow]["what_event"]);
                p.HasValuableInfo = true;
                // Event numbers up to 10 are ordinary TypeOfChange values. Larger ones are cast to
                // Part_TypeOfChange as batch operations, with field1 kept in BatchField1 and
                // type_of_change set to None. For them the per-type switch below leaves
                // Prt_TypeOfChange alone.
                if (eventnumber > 10)
                {
                    //this is a special edit
                    try
                    {
                        p.Prt_TypeOfChange = (Part_TypeOfChange)eventnumber;
                        p.BatchField1 = dt.Rows[onRow]["field1"].ToString();
                        p.type_of_change = TypeOfChange.None;
                    }
                    catch (Exception)
                    {
                        p.HasValuableInfo = false;
                    }
                }
                else
                {
                    //regular
                    p.type_of_change = Common.GetType(eventnumber);
                }
                // Every handled type reads the part number from field2. A type not listed leaves
                // PartNumber empty, and the stock lookup below then runs with that empty number.
                switch (type)
                {
                    case "mparts":
                        if (eventnumber <= 10) p.Prt_TypeOfChange = Part_TypeOfChange.GeneralInfo;
                        p.PartNumber = dt.Rows[onRow]["field2"].ToString();
                        break;
                    case "mparts_perloc":
                        if (eventnumber <= 10) p.Prt_TypeOfChange = Part_TypeOfChange.GeneralInfo;
                        p.PartNumber = dt.Rows[onRow]["field2"].ToString();
                        if (p.type_of_change == TypeOfChange.Add)
                        {
                            //always an edit for this table
                            p.type_of_change = TypeOfChange.Edit;
                        }
                        break;
                        
                    case "mparts_stock":
                        if (eventnumber <= 10) p.Prt_TypeOfChange = Part_TypeOfChange.StockQuantity;
                        p.PartNumber = dt.Rows[onRow]["field2"].ToString();
                        break;
                    case "mparts_serial":
                        if (eventnumber <= 10) p.Prt_TypeOfChange = Part_TypeOfChange.StockQuantity;
                        p.PartNumber = dt.Rows[onRow]["field2"].ToString();
                        break;

                }

                //get all out of db info
                EBisLib.Records.MasterParts.FullStockInfo f = EBisLib.Records.MasterParts.StockInfo.GetFullStockInfo(dbString, p.LocationID, false, false, p.PartNumber, p.IsIndividualInspection, false, "", "");
                // Description, cost, retail, the serialized flag, supplier and unit come from
                // EBisLib's stock data, not from the queue row, so they reflect the part as it is
                // at read time.
                p.Description = f.Description;
                p.General_Cost = f.Cost;
                p.General_Retail = f.Retail;
                if (f.IsSerializedPart)
                {
                    p.Prt_Class = PartClass.Serialized;
                }
                else
                {
                    p.Prt_Class = PartClass.Standard;
                }
                p.Supplier = f.Supplier;
                p.UnitOfMeasure = f.UnitofMeasure;
                // The returned array is read as [0] total quantity and [1] total cost for the part
                // at this location.
                double[] ret = EBisLib.Records.MasterParts.StockInfo.TotalValueOfPart(dbString, p.PartNumber, p.LocationID, p.IsIndividualInspection);
                p.TotalQty_ForPart = ret[0];
                p.TotalCost_ForPart = ret[1];
                // The online price lookup runs only in parts-only mode; otherwise Online_Price
                // stays 0 from ClearStruct.
                if (IsJustPartsIntegration)
                {
                    p.Online_Price = EBisLib.Records.MasterParts.General.GetOnlinePrice(dbString, p.PartNumber)[0]; 
                }



                switch (type)
                {
                    case "mparts":
                        // Part numbers are compared case-insensitively, unlike customer names, so
                        // a change in capitalisation alone is not a rename. The stored names keep
                        // their original case.
                        if (p.type_of_change == TypeOfChange.Edit)
                        {
                            //see if name change
                            if (dt.Rows[onRow]["field2"].ToString().ToLower() != dt.Rows[onRow]["field3"].ToString().ToLower()
                                && dt.Rows[onRow]["field2"].ToString().ToLower() != "" && dt.Rows[onRow]["field3"].ToString().ToLower() != "")
                            {
                                p.ChangedPartNumber = true;
                                p.Before_Name = dt.Rows[onRow]["field2"].ToString();
                                p.After_Name = dt.Rows[onRow]["field3"].ToString();
                            }
                        }
                        break;
                    case "mparts_stock":
                        switch (p.type_of_change)
                        {
                            case TypeOfChange.Add:
                                // For stock adds, field3 is the new quantity and field4 the new
                                // cost. When both are 0, the record is flagged as not worth
                                // sending.
                                if (Convert.ToDouble(dt.Rows[onRow]["field3"]) == 0 && Convert.ToDouble(dt.Rows[onRow]["field4"]) == 0)
                                {
                                    //calculated cost is 0, don't add
                                    p.HasValuableInfo = false;
                                }
                                else
                                {
                                    p.ChangedQuantity = true;
                                    p.Before_Quantity = 0;
                                    p.After_Quantity = Convert.ToDouble(dt.Rows[onRow]["field3"]);

                                    p.ChangedCost = true;
                                    p.Before_Cost = 0;
                                    p.After_Cost = Convert.ToDouble(dt.Rows[onRow]["field4"]);
                                }
                                break;
                            case TypeOfChange.Delete:
                                // A stock delete reads the removed quantity from field3 and the
                                // cost from field4, and takes both to 0.
                                p.ChangedQuantity = true;
                                p.Before_Quantity = Convert.ToDouble(dt.Rows[onRow]["field3"]);
                                p.After_Quantity = 0;

                                p.ChangedCost = true;
                                p.Before_Cost = Convert.ToDouble(dt.Rows[onRow]["field4"]);
                                p.After_Cost = 0;
                                break;
                            // Edits compare field3 with field4 for quantity and field5 with field6
                            // for cost, setting each flag on its own. Example: 5, 5, 10, 12 leaves
                            // ChangedQuantity false and gives a cost change from 10 to 12.
                            case TypeOfChange.Edit:
                                //check if both quantitites are different - if they're the same, don't add it
                                if (Convert.ToDouble(dt.Rows[onRow]["field3"]) != Convert.ToDouble(dt.Rows[onRow]["field4"]))
                                {
                                    p.ChangedQuantity = true;
                                    p.Before_Quantity = Convert.ToDouble(dt.Rows[onRow]["field3"]);
                                    p.After_Quantity = Convert.ToDouble(dt.Rows[onRow]["field4"]);
                                }
                                //check if both costs are different - if they're the same, don't add it
                                if (Convert.ToDouble(dt.Rows[onRow]["field5"]) != Convert.ToDouble(dt.Rows[onRow]["field6"]))
                                {
                                    p.ChangedCost = true;
                                    p.Before_Cost = Convert.ToDouble(dt.Rows[onRow]["field5"]);
                                    p.After_Cost = Convert.ToDouble(dt.Rows[onRow]["field6"]);
                                }
                                break;
                        }
                        break;
                    case "mparts_serial":
                        switch (p.type_of_change)
                        {
                            case TypeOfChange.Add:
                                // A serialized unit counts as one. An add goes from 0 to 1 with no
                                // cost change; a delete goes from 1 to 0 with its cost taken from
                                // field3.
                                p.ChangedQuantity = true;
                                p.Before_Quantity = 0;
                                p.After_Quantity = 1;
                                break;
                            case TypeOfChange.Delete:
                                p.ChangedQuantity = true;
                                p.Before_Quantity = 1;
                                p.After_Quantity = 0;

                                p.ChangedCost = true;
                                p.Before_Cost = Convert.ToDouble(dt.Rows[onRow]["field3"]);
                                p.After_Cost = 0;
                                break;
                            // Serialized edits carry only cost, field3 before and field4 after;
                            // quantity is never flagged here.
                            case TypeOfChange.Edit:
                                //check if both costs are different - if they're the same, don't add it
                                if (Convert.ToDouble(dt.Rows[onRow]["field3"]) != Convert.ToDouble(dt.Rows[onRow]["field4"]))
                                {
                                    p.ChangedCost = true;
                                    p.Before_Cost = Convert.ToDouble(dt.Rows[onRow]["field3"]);
                                    p.After_Cost = Convert.ToDouble(dt.Rows[onRow]["field4"]);
                                }
                                break;
                        }
                        
                        break;
                }
                
                
            }
            catch (Exception)
            {
                // No exception propagates, whether from a bad conversion, a missing column or a
                // failed lookup. The partly filled Part is returned with HasValuableInfo false.
                p.HasValuableInfo = false;
            }
            return p;

        }
        public void MarkProcessed()
        {
            // Normal mode only: this flags just the current row's id, and GetID gives 0 if the row
            // cannot be read. In parts-only mode it does nothing.
            if (!IsJustPartsIntegration)
            {
                string Query = "UPDATE Integ_Trans SET processed = 1 WHERE id = @id";
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@id", Common.GetID(dt, onRow));
                CalvaTia.Data.AccessSP.Manual_Query(dbString, Query, cmdT);
                cmdT.Dispose(); cmdT = null;
            }
        }
        public void MarkProcessed_ForPartsLog()
        {
            if (IsJustPartsIntegration)
            {
                // One update flags every row with an id up to the snapshot, whatever its location
                // or type.
                string Query = "UPDATE Integ_Trans SET processed_parts = 1 WHERE id <= @id";
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@id", lastID_ForParts);
                CalvaTia.Data.AccessSP.Manual_Query(dbString, Query, cmdT);
                cmdT.Dispose(); cmdT = null;

            }
        }
        public static DataTable GetInventoryInfo_ByDepartment(String ConnectionString, String PartNumber, String LocationID)
        {
            // Straight pass-through to EBisLib's per-department cost and quantity lookup.
            return EBisLib.Records.MasterParts.StockInfo.GetCostAndQty_ByDepartment(ConnectionString, PartNumber, LocationID);
        }
        
        /// <summary>
        /// Resets every listed field so nothing carries over between rows. HasValuableInfo starts
        /// false and GetRecord sets it true once the row is read; Prt_Class defaults to Standard
        /// and Prt_TypeOfChange to GeneralInfo.
        /// </summary>
        private void ClearStruct(ref Part p)
        {
            p.After_Cost = 0;
            p.After_Name = "";
            p.After_Quantity = 0;
            p.BatchField1 = "";
            p.Before_Cost = 0;
            p.Before_Name = "";
            p.Before_Quantity = 0;
            p.ChangedCost = false;
            p.ChangedPartNumber = false;
            p.ChangedQuantity = false;
            p.Description = "";
            p.General_Cost = 0;
            p.General_Retail = 0;
            p.IsIndividualInspection = false;
            p.LocationID = "";
            p.Online_Price = 0;
            p.PartNumber = "";
            p.Prt_Class = PartClass.Standard;
            p.Prt_TypeOfChange = Part_TypeOfChange.GeneralInfo;

            p.TotalCost_ForPart = 0;
            p.TotalQty_ForPart = 0;
            p.type_of_change = TypeOfChange.None;
            p.UnitOfMeasure = "";
            p.HasValuableInfo = false;
        }
        #endregion

        


    }
}
