/*
 * Shared static helpers for the integration, with no state kept between calls: each method takes
 * its connection string or file name as an argument. They read rows of the Integ_Trans change
 * queue, or any query or stored procedure, into DataTables through CalvaTia.Data.AccessSP, mark a
 * queue row processed by id, and pull the id out of a loaded row. The logging helpers append CSV
 * lines to files or call INTEGRATION_LOG_ADD, and they swallow every exception so logging never
 * stops the caller. TranslateError rewrites known QuickBooks error texts into instructions for
 * users, and the Get*Number methods build prefixed document numbers capped at 11 characters.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RensaTra.Integ
{
    /// <summary>
    /// All members are static, and the empty constructor holds no state.
    /// </summary>
    public class Common
    {
        public Common()
        {
        }
        #region functions
        /// <summary>
        /// Casts the what_event number straight to TypeOfChange with no range check, so an
        /// undefined number yields an enum value that matches none of the named members.
        /// </summary>
        public static TypeOfChange GetType(int eventnumber)
        {
            return (TypeOfChange)eventnumber;
        }
        /// <summary>
        /// Returns the ID of the record in our DataTable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="onRow"></param>
        /// <returns></returns>
        public static long GetID(DataTable dt, int onRow)
        {
            // Any failure returns 0 instead of throwing, so callers get 0 as the not-found value.
            // Failures include onRow past the last row, no "id" column, or a DBNull id that
            // Convert.ToInt64 rejects.
            try
            {
                return Convert.ToInt64(dt.Rows[onRow]["id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// loads an entire datatable based on if it's been processed and a tableName
        /// </summary>
        /// <param name="Processed"></param>
        /// <param name="Type_TableName"></param>
        /// <returns></returns>
        public static DataTable LoadInfo(string ConnectionString, bool Processed, string Type_TableName)
        {
            // Returns every Integ_Trans column for rows whose type equals Type_TableName and whose
            // processed flag equals Processed. Both values travel as parameters rather than inside
            // the SQL text, and only Tables[0] of the result is used.
            SqlCommand cmdT = new SqlCommand();
            cmdT.Parameters.Add("@type", Type_TableName);
            cmdT.Parameters.Add("@processed", Processed);
            DataTable retval = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT * FROM Integ_Trans WHERE processed = @processed AND type = @type", cmdT).Tables[0];
            // The command is disposed once the DataSet has been filled. The returned DataTable
            // stays usable because it holds its rows in memory.
            cmdT.Dispose();
            cmdT = null;
            return retval;
        }
        /// <summary>
        /// Returns a data table based on a stored procedure
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="StoredProcedureName"></param>
        /// <param name="cmdT"></param>
        /// <returns></returns>
        public static DataTable LoadInfo(string ConnectionString, string StoredProcedureName, SqlCommand cmdT)
        {
            // Pass-through: the caller builds cmdT with the procedure's parameters, and this
            // method neither changes nor disposes it.
            return CalvaTia.Data.AccessSP.Table_SP(ConnectionString, StoredProcedureName, cmdT);
        }
        /// <summary>
        /// Returns a data table based on a select statement
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static DataTable LoadInfo(string ConnectionString, string Query)
        {
            // An empty command is passed because Query runs exactly as given with no parameters,
            // so it must be complete SQL. Only the first result table is returned.
            SqlCommand cmdT = new SqlCommand();
            DataTable retval = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, Query, cmdT).Tables[0];
            cmdT.Dispose();
            cmdT = null;
            return retval;
        }
        /// <summary>
        /// Marks an ID Processed so it won't get it again
        /// </summary>
        /// <param name="ID"></param>
        public static void MarkProcessed(string ConnectionString, long ID)
        {
            // Sets processed to true for the row with this id. The method has no try/catch of its
            // own.
            string Query = "UPDATE Integ_Trans SET processed = @processed WHERE id = @id";
            SqlCommand cmdT = new SqlCommand();
            cmdT.Parameters.Add("@id", ID);
            cmdT.Parameters.Add("@processed", true);
            CalvaTia.Data.AccessSP.Manual_Query(ConnectionString, Query, cmdT);
            cmdT.Dispose();
            cmdT = null;
        }
        /// <summary>
        /// Logs the given info to a log file.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="SectionName"></param>
        /// <param name="MainFieldInfo"></param>
        /// <param name="TypeOfEdit"></param>
        /// <param name="ErrorMessage"></param>
        public static void LogErrorToFile(string FileName, string SectionName, string MainFieldInfo, string TypeOfEdit, string ErrorMessage)
        {
            // Writes one CSV line: short date, long time, TypeOfEdit, SectionName, then
            // MainFieldInfo and ErrorMessage in double quotes. Null is treated as empty and inner
            // quotes are doubled, so say "x" becomes "say ""x""". TypeOfEdit and SectionName are
            // written unquoted.
            try
            {
                //write to log file
                CalvaTia.FileIO.WriteCSV.AppendStringToFile(FileName, DateTime.Now.ToShortDateString() + "," + DateTime.Now.ToLongTimeString() + ","
                + TypeOfEdit + "," + SectionName + ",\"" + (MainFieldInfo ?? "").Replace("\"", "\"\"") + "\",\"" + (ErrorMessage ?? "").Replace("\"", "\"\"") + "\"\r\n");
            }
            catch (Exception)
            {
                // do nothing
            }
        }
        /// <summary>
        /// Translates errors from QB to more user friendly errors
        /// </summary>
        /// <param name="ErrorMessage"></param>
        /// <returns></returns>
        public static string TranslateError(string ErrorMessage)
        {
            // The input comes back unchanged when no branch matches. The branches form an else-if
            // chain, so only the first matching pattern applies and order matters: the "Item Sales
            // Tax" test must stay before the plain "QuickBooks Item" test, which would also match
            // it. ErrorMessage must be non-null past the first exact comparison, since later tests
            // call IndexOf on it.
            string retval = "";
            retval = ErrorMessage;
            if (ErrorMessage == "If no file is open in QuickBooks, a file must be specified.")
            {
                retval = "Please make sure QuickBooks and your company file is open by a QB admin user, and try again.";
            }
            else if (ErrorMessage.IndexOf("The Txn SalesTax Item Must be a sales tax item or sales tax group") != -1)
            {
                // Strips the fixed prefix and suffix to leave just the item name. If the
                // QuickBooks wording differs from these exact strings, the unmatched text stays
                // inside the quoted name.
                retval = retval.Replace("There is an invalid reference to QuickBooks Item \"", "");
                retval = retval.Replace("\" in the Invoice.  QuickBooks error message: The Txn SalesTax Item Must be a sales tax item or sales tax group", "");
                retval = "The QuickBooks item \"" + retval + "\" is not set as a sales tax item or sales tax group.  Please make the necessary changes in QuickBooks' Customer menu > Item List.";
            }
            else if (ErrorMessage.IndexOf("Transaction Sales Tax is currently disabled by preferences") != -1)
            {
                retval = "Please make sure Sales Tax in QuickBooks is enabled by going to QuickBooks' Edit menu > Prefererences > Sales Tax > Company Preferences and select 'Yes'";
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Account") != -1)
            {
                // Example: 'There is an invalid reference to QuickBooks Account "Sales" in the
                // ...' loses its prefix to give 'Sales" in the ...', and the Substring up to the
                // first quote leaves Sales. If no quote remains, IndexOf gives -1 and Substring
                // throws, which this branch does not catch.
                retval = retval.Replace("There is an invalid reference to QuickBooks Account \"", "");
                retval = retval.Substring(0, retval.IndexOf("\""));
                retval = "The account \"" + retval + "\" could not be found in QuickBooks.  Please make sure this account exists in QuickBooks' Company menu > Chart of Accounts.\r\n\r\nIf needed, please make the necessary journal entry manually.";
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Terms") != -1)
            {
                // Uses the same prefix-strip and cut-at-next-quote extraction as the account
                // branch, applied to the terms name.
                retval = retval.Replace("There is an invalid reference to QuickBooks Terms \"", "");
                retval = retval.Substring(0, retval.IndexOf("\""));
                retval = "The term \"" + retval + "\" could not be found in QuickBooks.  Please make sure this term exists in QuickBooks' Lists menu > Customer & Vendor Profiles Lists > Terms List.";
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Customer") != -1)
            {
                // Extracts the customer name the same way: strip the prefix, then keep the text up
                // to the next quote.
                retval = retval.Replace("There is an invalid reference to QuickBooks Customer \"", "");
                retval = retval.Substring(0, retval.IndexOf("\""));
                retval = "The customer \"" + retval + "\" could not be found in QuickBooks.  Please check the EBis error log, as this customer is not in QB and could not be added by the integration, most likely due to an error in its data.";
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Vendor") != -1)
            {
                // Extracts the vendor name with the same prefix-strip and cut-at-quote steps.
                retval = retval.Replace("There is an invalid reference to QuickBooks Vendor \"", "");
                retval = retval.Substring(0, retval.IndexOf("\""));
                retval = "The vendor \"" + retval + "\" could not be found in QuickBooks.  Please check the EBis error log, as this customer is not in QB and could not be added by the integration, most likely due to an error in its data.";
            }
            else if (ErrorMessage.IndexOf("exchange rate for home currency") != -1)
            {
                retval = "An exchange rate cannot be set so the invoice cannot be added.  Most likely this is because your customer is not set in QB to have the currency you have selected in EBis.";
            }
            else if (ErrorMessage.IndexOf("in the Bill line") != -1 && ErrorMessage.IndexOf("does not exist in the list") != -1)
            {
                // Both phrases must appear. The name is taken between the first and second double
                // quotes. If a quote is missing, Substring throws and the catch falls back to the
                // untranslated message; this is the only branch guarded that way.
                try
                {
                    retval = retval.Substring(retval.IndexOf("\"") + 1);
                    retval = retval.Substring(0, retval.IndexOf("\""));
                    retval = "The item \"" + retval + "\" could not be found in QuickBooks.  Please make sure this item exists by going to QuickBooks' Customer menu > Item List and adding the necessary item.";
                }
                catch (Exception)
                {
                    retval = ErrorMessage;
                }
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Item Sales Tax") != -1)
            {
                // Takes the text between the first two double quotes as the tax item name. With no
                // quotes at all, the first Substring keeps the whole string and the second one
                // throws.
                retval = retval.Substring(retval.IndexOf("\"") + 1);
                retval = retval.Substring(0, retval.IndexOf("\""));
                retval = "The tax item \"" + retval + "\" could not be found in QuickBooks.  Please make sure this item exists by going to QuickBooks' Customer menu > Item List and adding the necessary item.";
            }
            else if (ErrorMessage.IndexOf("There is an invalid reference to QuickBooks Item") != -1)
            {
                // Reached only for item references not caught by the earlier sales-tax checks. The
                // prefix and the exact invoice-line suffix are removed to leave the name.
                retval = retval.Replace("There is an invalid reference to QuickBooks Item \"", "");
                retval = retval.Replace("\" in the Invoice line.  QuickBooks error message: Invalid argument.  The specified record does not exist in the list.", "");
                retval = "The item \"" + retval + "\" could not be found in QuickBooks.  Please make sure this item exists by going to QuickBooks' Customers menu > Item List and adding the necessary item.";
            }
            else if (ErrorMessage.IndexOf("of the list element is already in use") != -1)
            {
                retval = "The item (most likely a customer or vendor) already exists in another part of QB and cannot be added again.  Please use a different name for this record in EBis and try again.";
            }
            else if (ErrorMessage.IndexOf("A full name must be specified to GetByName.") != -1)
            {
                // This message maps to an empty string, so callers get "" rather than any text for
                // this case.
                retval = "";
            }
            else if (ErrorMessage.IndexOf("The query request has not been fully completed. There was a required element (") != -1)
            {
                // Removes the fixed wording around the quoted element so only its name goes into
                // the new message.
                retval = retval.Replace("The query request has not been fully completed. There was a required element (\"", "");
                retval = retval.Replace("\") that could not be found in QuickBooks.", "");
                retval = "The item \"" + retval + "\" could not be found in QuickBooks.";

            }
            return retval;
        }
        /// <summary>
        /// Logs the given info to a log file.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="SectionName"></param>
        /// <param name="Info"></param>
        public static void LogDetailToFile(string FileName, string SectionName, string Info)
        {
            // Uses the same CSV format as LogErrorToFile, but with three leading columns (date,
            // time, SectionName) and one quoted Info field with quotes doubled. Failures are
            // ignored.
            try
            {
                //write to log file
                CalvaTia.FileIO.WriteCSV.AppendStringToFile(FileName, DateTime.Now.ToShortDateString() + "," + DateTime.Now.ToLongTimeString() + ","
                + SectionName + ",\"" + (Info ?? "").Replace("\"", "\"\"") + "\"\r\n");
            }
            catch (Exception)
            {
                // do nothing
            }
        }
        /// <summary>
        /// Logs a record to the integration log to watch our stats
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Info"></param>
        public static void LogToIntegrationLog(string dbString, IntegrationLog_RecordType type, string Info)
        {
            try
            {
                // @type is sent as smallint and @info as varchar of size 256. The whole
                // INTEGRATION_LOG_ADD call sits in the try, so a database error is dropped and
                // stats logging cannot fail the caller.
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@type", SqlDbType.SmallInt, 2);
                cmdT.Parameters.Add("@info", SqlDbType.VarChar, 256);
                cmdT.Parameters["@type"].Value = (int)type;
                cmdT.Parameters["@info"].Value = Info;
                CalvaTia.Data.AccessSP.NonQuery(dbString, "INTEGRATION_LOG_ADD", cmdT);
                cmdT.Dispose(); cmdT = null;
            }
            catch (Exception)
            {
                //do nothing
            }
        }
        public static string ConvertPrice(double Price)
        {
            // Rounds to two decimals (Math.Round defaults to round-half-to-even), formats with
            // "n2", then removes the current culture's group separator. With a comma separator,
            // 1234.567 becomes "1,234.57" and then "1234.57". The decimal separator still follows
            // the current culture.
            string price = Math.Round(Price, 2).ToString("n2");
            return price.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
        }
        public static string GetWONumber(bool IsRO, string WONumber, string WarrantyVendor)
        {
            // Builds R (when IsRO) or W, then the WO number with dashes removed, then up to the
            // first three characters of WarrantyVendor, which must not be null. Example: IsRO
            // false, "12345-6", "ABCD" gives "W123456ABC", 10 characters, returned as is.
            string retval = "";
            string BaseWONumber = WONumber;

            retval = (IsRO ? "R" : "W") + BaseWONumber.Replace("-", "") + (WarrantyVendor.Length > 0 ? WarrantyVendor.Substring(0, Math.Min(3, WarrantyVendor.Length)) : "");
            // Over 11 characters with a dash present: the number is cut at the first dash and the
            // result rebuilt. Example: IsRO true, "1234567-89", "XYZ" first gives "R123456789XYZ"
            // (13 characters), then "R1234567XYZ" (11).
            if (retval.Length > 11 && BaseWONumber.IndexOf("-") != -1)
            {
                //take off the suffix after - - might of added a tech in EBis
                BaseWONumber = BaseWONumber.Substring(0, BaseWONumber.IndexOf("-")).Replace("-", "");
                retval = (IsRO ? "R" : "W") + BaseWONumber + (WarrantyVendor.Length > 0 ? WarrantyVendor.Substring(0, Math.Min(3, WarrantyVendor.Length)) : "");
            }
            // This final hard cap at 11 characters applies even when there was no dash to remove,
            // and it can cut off the vendor letters.
            if (retval.Length > 11)
            {
                retval = retval.Substring(0, 11);
            }
            return retval;
        }

        public static string GetAircraftQBClassOverride(string dbString, string WONumber)
        {
            // Looks up the override through Aircraft_GetQBOverride_FromWONum, passing the WO
            // number as varchar(50). Any exception yields "", so callers see a failure the same
            // way as having no override.
            try
            {
                SqlCommand cmdT = new SqlCommand();
                cmdT.Parameters.Add("@wo", SqlDbType.VarChar, 50);
                cmdT.Parameters["@wo"].Value = WONumber;
                string retval = CalvaTia.Data.AccessSP.String_SP(dbString, "Aircraft_GetQBOverride_FromWONum", cmdT);
                cmdT.Dispose(); cmdT = null;
                return retval;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string GetLineServicesNumber(string InvoiceNumbre)
        {
            string retval = "";

            // Dashes are removed after the prefix is added. Example: "100-2345678" becomes
            // "LS100-2345678", then "LS1002345678" (12 characters), then is cut to "LS100234567".
            retval = "LS" + InvoiceNumbre;
            retval = retval.Replace("-", "");
            if (retval.Length > 11)
            {
                retval = retval.Substring(0, 11);
            }
            return retval;
        }

        public static string GetOTCNumber(string OTCNumber)
        {
            string retval = "";
            // RETURN is shortened to R before dashes are removed, so "12-RETURN" becomes "O12R".
            // The result is then capped at 11 characters like the other numbers.
            retval = "O" + OTCNumber;
            retval = retval.Replace("RETURN", "R").Replace("-", "");
            if (retval.Length > 11)
            {
                retval = retval.Substring(0, 11);
            }
            return retval;
        }

        public static string GetPONumber(string PONumber)
        {
            string retval = "";
            // Follows the same pattern as the other number builders: prefix P, strip dashes, keep
            // at most 11 characters.
            retval = "P" + PONumber;
            retval = retval.Replace("-", "");
            if (retval.Length > 11)
            {
                retval = retval.Substring(0, 11);
            }
            return retval;
        }

        #endregion
    }
}
