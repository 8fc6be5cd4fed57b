/*
 * Builds one of the order's secondary reports from the name it is given, then previews it or sends
 * it straight to the printer. Print_OtherReport first fills a shared EBisReportInfo with the
 * company name, logo and page header. It then picks a branch by the report name: item-specific
 * parts reports by substring, most others by exact name in a switch, and item-specific time and
 * technician reports by substring after the switch. Each branch reads its rows, shows a message
 * when there are none, sets the main number and title on the info, and builds the report. It reads
 * the order (myOv), the current item (myEst), the settings (mySettings) and the kept
 * technician-experience criteria (lastTechExperience).
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;

using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1SpellChecker;
using C1.C1Zip;

using CalvaTia.Data;
using CalvaTia.Text;
using CalvaTia.Formatting;
using CalvaTia.Processes;

using ObreRa.MultiUse;
using ObreRa.Controls;

using EBisLib.Records;
using EBisLib.Records.Customers;
using EBisLib.Records.WO;
using EBisLib.Records.WO.Reports;
     

using EBisLib.Reports;

using RendaFen.WO;
using RendaFen.WO.Parts;
using RendaFen.WO.Service;
using RendaFen.MultiUse;


namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{

        /// <summary>
        /// PrintDirectly chooses between the preview window (false) and running the report and
        /// printing it at once (true). ReportName must match one of the names tested below. A name
        /// that matches nothing falls through every branch and only resets the cursor and disposes.
        /// </summary>
        private void Print_OtherReport(bool PrintDirectly, string ReportName)
        {
            // These locals are shared by all branches, and several cases reuse them for unrelated
            // values. CustomerName holds a chosen sign-off in two cases, and tempStr and tempStr2
            // hold titles, groups, departments, dates or readings. dt and ds are disposed at the
            // end if still set. tempStr starting as "" matters to cases that test it without
            // assigning it first, such as the pull tickets and the Discrepancy List rename.
            DataTable dt = null;
            DataSet ds = null;
            DataSet dsForPrint = null;
            // Stays false except in "Discrepancy Action Report (Show Notes)". The R/O-specific
            // Discrepancy Action case therefore always passes false.
            bool ShowNotes_InReport = false;
            string CustomerName = "";
            string tempStr = "";
            string tempStr2 = "";
            //---
            EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
            //---
            if (mySettings.UseDivisions)
            {
                // With divisions in use, the division company chosen for reports fills both
                // company fields. Otherwise the order's own company does. The logo lookup just
                // below keys on the same name, so header text and logo match.
                info.CompanyName = mySettings.UsingCompany_ForReports;
                info.CompanyName_ForReport = mySettings.UsingCompany_ForReports;
            }
            else
            {
                // CompanyName and CompanyName_ForReport are both set, to the same value in either
                // branch.
                info.CompanyName = myOv.CompanyName;
                info.CompanyName_ForReport = myOv.CompanyName;
            }
            //---
            if (mySettings.UseDivisions) { info.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, myOv.LocationID); }
            else { info.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, myOv.CompanyName, myOv.LocationID); }
            // The header layout follows the logo type: a super long logo gives HugeLogo, a long
            // logo LargeLogo and a square logo CommonSizeLogo. Any other type, including no logo
            // set up, gives NoLogo.
            if (info.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo) { info.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo; }
            else if (info.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo) { info.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo; }
            else if (info.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo) { info.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo; }
            else { info.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo; }
            //---

            SetCursorWait(true);

            // Item-specific names are matched by substring because the full name carries the item
            // number after "(Item #". They are tested before the switch, and the switch has no
            // case for them. This branch uses only the current item's number (myEst.ItemNumber),
            // not the number inside the name.
            if (ReportName.IndexOf("All Parts Needed (Item #") != -1) 
            {
                // Reads only the parts needed for the current item number of this order.
                dt = EBisLib.Records.WO.Reports.Reports.AllPartsNeeded_JustForItemNumber(mySettings.dbString, myOv.PrimaryKey, myEst.ItemNumber);
                // When no rows come back, the message depends on the item's owner authorization.
                // Any value other than the exact string "Yes" prompts the user to change it. With
                // "Yes" the item simply needs no parts.
                if (dt.Rows.Count == 0) 
                {
                    if (myEst.OwnerAuthorization != "Yes")
                    {
                        MessageBox.Show("Please change the owner authorization of this item to \"Yes\" and try again.");
                    }
                    else
                    {
                        MessageBox.Show("There are no parts that are needed on " + myOv.Wording_WO_or_RO + ", Item #" + myEst.ItemNumber.ToString() + ".");
                    }
                }
                else 
                { 
                    // MainNumber is the order label, for example "A: 100" when the abbreviation is
                    // A and the order number is 100.
                    info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                    // With abbreviation A, order 100 and item 3, the title starts "All Parts
                    // Needed in A: 100, Item #3".
                    info.ReportName = "All Parts Needed in " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber + ", Item #" + myEst.ItemNumber.ToString();
                    // A work order adds the customer and the registration in brackets, giving "...
                    // - C (R)". A repair order adds only the customer, giving "... - C". Most
                    // titles below follow the same pattern.
                    if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                    else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                    // The fourth argument is false here, while the order-wide "All Parts Needed"
                    // case passes the one-line choice. The last argument tells the report whether
                    // the order is a repair order.
                    AllPartsNeeded rpt1 = new AllPartsNeeded(info, dt, mySettings.UseGrayOnPrintouts, false, myOv.Is_RepairOrder);
                    // This preview-or-print pattern repeats in every branch. Preview hands the
                    // report and a window title to ShowReport.Show. Direct printing runs the
                    // report first and then calls Document.Print with the same two arguments every
                    // time.
                    if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt1, this, info.ReportName); }
                    else { rpt1.Run(); rpt1.Document.Print(true, false); }
                }
            }
            else if (ReportName.IndexOf("Parts List (Item #") != -1) 
            {
                // Same item-number filtering as above, but for the item's parts list rather than
                // the parts still needed.
                dt = EBisLib.Records.WO.Reports.Reports.PartsList_JustItemNumber(mySettings.dbString, myOv.PrimaryKey, myEst.ItemNumber);
                // An empty list gives a plain message without any owner-authorization hint.
                if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts on " + myOv.Wording_WO_or_RO + ", Item #" + myEst.ItemNumber.ToString() + "."); }
                else 
                { 
                    info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                    info.ReportName = "Parts List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber + ", Item #" + myEst.ItemNumber.ToString();
                    if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                    else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                    // Uses the same List_WOP report as the order-wide "Parts List" case, fed only
                    // the current item's rows.
                    List_WOP rpt2 = new List_WOP(info, dt, mySettings.UseGrayOnPrintouts);
                    if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt2, this, info.ReportName); }
                    else { rpt2.Run(); rpt2.Document.Print(true, false); }
                }
            }
            else 
            {
                // All remaining names are matched exactly. A name that matches no case reaches
                // default and may still be handled by the substring checks after the switch.
                switch (ReportName)
                {
                    case "Work Request Form":
                        // For a work order on an aircraft whose engine type is "Helicopter", the
                        // helicopter maintenance record is loaded. Any other work order loads the
                        // general aircraft maintenance record. A repair order loads neither. Both
                        // loads run before the request-form data is read.
                        if (!myOv.Is_RepairOrder && EBisLib.Records.Customers.Aircraft.TypeOfEngine(mySettings.dbString, myOv.RegNumber) == "Helicopter") { EBisLib.Records.Customers.Aircraft_Maint_Helicopter.LoadRecord(mySettings.dbString, "", myOv.PrimaryKey, mySettings.lngUserID); }
                        else if (!myOv.Is_RepairOrder) { Aircraft_Maintenance myAM = new Aircraft_Maintenance(mySettings.dbString, mySettings.strUserName); myAM.Load(myOv.PrimaryKey, myOv.RegNumber); }
                        // The command only carries the single @wo_id parameter, the order's key as
                        // an 8-byte BigInt, into AccessSP.DataSet_SP. The procedure name is passed
                        // separately. The command is disposed as soon as the data set is back.
                        SqlCommand cmd = new SqlCommand();
                        cmd.Parameters.Add("@wo_id", SqlDbType.BigInt, 8);
                        cmd.Parameters["@wo_id"].Value = myOv.PrimaryKey;
                        ds = AccessSP.DataSet_SP(mySettings.dbString, "WO_REPORTS_WORKREQUEST", cmd);
                        cmd.Dispose(); cmd = null;
                        // The same request-form data drives either form. A repair order gets
                        // RORequest, a work order gets WorkRequest, and the preview title changes
                        // with it.
                        if (myOv.Is_RepairOrder) 
                        {
                            RORequest rpt3 = new RORequest(info, ds, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt3, this, "Repair Order Request Form: " + myOv.WorkOrderNumber); }
                            else { rpt3.Run(); rpt3.Document.Print(true, false); }
                        }
                        else 
                        {
                            WorkRequest rpt3 = new WorkRequest(info, ds, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt3, this, "Work Request Form: " + myOv.WorkOrderNumber); }
                            else { rpt3.Run(); rpt3.Document.Print(true, false); }
                        }
                        break;

                    case "Packing Slip":
                        // The packing slip reads its own data from the order key. Nothing is
                        // checked for emptiness here, so it is always built.
                        ROs_PackingSlip rptSlip = new ROs_PackingSlip(info, myOv.PrimaryKey);
                        if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptSlip, this, "Packing Slip for R/O " + myOv.WorkOrderNumber); }
                        else { rptSlip.Run(); rptSlip.Document.Print(true, false); }
                        break;

                    // Run8130 takes four flags after info, and at most one is true in each case:
                    // EASA Form 1 sets the first, Form No. 917 the second, CASA Form 1 the third,
                    // and the custom-headings 8130-3 the fourth. Plain 8130-3 leaves all four
                    // false.
                    case "8130-3 (Custom Headings)":
                        Run8130(PrintDirectly, info, false, false, false, true);
                        break;

                    case "8130-3":
                        Run8130(PrintDirectly, info, false, false, false, false);
                        break;

                    case "Form No. 917":
                        Run8130(PrintDirectly, info, false, true, false, false);
                        break;

                    case "CASA Form 1":
                        Run8130(PrintDirectly, info, false, false, true, false);
                        break;

                    case "EASA Form 1":
                        Run8130(PrintDirectly, info, true, false, false, false);
                        break;

                    case "Address Envelope Insert":
                        // When the order has more than one bill-to name the user picks one,
                        // starting from the primary customer. With one name or none the primary
                        // customer is used without asking. RefreshScreen runs only after the
                        // picker.
                        dt = EBisLib.Records.WO.Estimate.ListBillToNames(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count > 1) { CustomerName = EnterName_FromDropDown.ShowScreen("Select a customer name", "Customer Name", myOv.PrimaryCustomer, true, dt, true); RefreshScreen(); }
                        else { CustomerName = myOv.PrimaryCustomer; }
                        // An empty choice means the picker was cancelled. Nothing is printed, and
                        // the case ends through break rather than return.
                        if (CustomerName != "")
                        {
                            Customer cust = new Customer(mySettings.dbString, "");
                            // The customer is loaded by name. The second name line is added under
                            // the first only when it is non-empty and the customer's Show_name2
                            // flag is set.
                            cust.Load(CustomerName);
                            tempStr = cust.Name;
                            if (cust.Name2 != "" && cust.Show_name2) { tempStr += "\r\n" + cust.Name2; }
                            // CustomerName is reused to hold the whole formatted address block.
                            // The envelope reports take that block, not the name.
                            CustomerName = Formatting.MakeFullAddressInfo(tempStr, cust.Address, cust.Address2, "", cust.City, cust.State, cust.Zip, cust.Country, cust.Use_country);
                            // A location option chooses the layout. The dual-window envelope also
                            // gets the order's company and location, while the single one gets
                            // only the location and address.
                            if (LanraRel.Config.Options.Envelope__UseTwoWindows(mySettings.dbString, myOv.LocationID))
                            {
                                EnvelopeAddress_Dual rpt5x = new EnvelopeAddress_Dual(mySettings.dbString, myOv.CompanyName, myOv.LocationID, CustomerName);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5x, this, "Address Envelope Insert"); }
                                else { rpt5x.Run(); rpt5x.Document.Print(true, false); }
                            }
                            else
                            {
                                EnvelopeAddress rpt5 = new EnvelopeAddress(mySettings.dbString, myOv.LocationID, CustomerName);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, "Address Envelope Insert"); }
                                else { rpt5.Run(); rpt5.Document.Print(true, false); }
                            }
                        }
                        break;

                    // Only the R/O-specific version passes the order key to the report as well as
                    // the item rows. Its title carries no customer or registration.
                    case "Discrepancy Action Report (R/O Specific)":
                        dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey);
                        // BasicItemInfo returns the order's items. Several cases treat no rows as
                        // "no item numbers".
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Discrepancy Action Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            RendaFen.WO.Service.DiscrepancyAction_RO rpt6 = new RendaFen.WO.Service.DiscrepancyAction_RO(info, dt, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, ShowNotes_InReport);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt6, this, info.ReportName); }
                            else { rpt6.Run(); rpt6.Document.Print(true, false); }
                        }
                        break;

                    case "Discrepancy Action Report":
                    case "Discrepancy Action Report (Show Notes)":
                        // Both discrepancy-action names share this case; only the Show Notes name
                        // turns on the notes flag passed to the report.
                        if (ReportName == "Discrepancy Action Report (Show Notes)") { ShowNotes_InReport = true; }
                        dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Discrepancy Action Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            // Only a work order gets aircraft details in the title; a repair order
                            // gets just the customer.
                            if (!myOv.Is_RepairOrder)
                            {
                                info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")";
                                // Readings set up in the aircraft time profiles for this report
                                // name are preferred. When they give an empty string, the title
                                // falls back to the maintenance record's time and landings and
                                // then the aircraft serial.
                                tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Discrepancy Action Report", myOv.PrimaryKey);
                                if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }
                                else 
                                { 
                                    Aircraft_Maintenance acMaint = new Aircraft_Maintenance(mySettings.dbString, "");
                                    acMaint.Load(myOv.PrimaryKey, myOv.RegNumber);
                                    tempStr2 = acMaint.Get_ACTimeAndLandings;
                                    if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }
                                    // Line-break flattening here and below runs only on this
                                    // fallback path. When profile readings were used, the title
                                    // keeps its line breaks.
                                    if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }
                                    acMaint.DisposeEverything(); acMaint = null;
                                    EBisLib.Records.Customers.Aircraft acRec = new EBisLib.Records.Customers.Aircraft(mySettings.dbString, "");
                                    acRec.Load(myOv.RegNumber, false);
                                    // The serial line is labelled "S/N" normally and "VIN" when
                                    // the settings say motorcycle. Either is added only when the
                                    // aircraft record was found by registration.
                                    if (acRec.DidFindRecord && !mySettings.IsMotorCycle) { info.ReportName += "\r\nS/N: " + acRec.Serial; }
                                    if (acRec.DidFindRecord && mySettings.IsMotorCycle) { info.ReportName += "\r\nVIN: " + acRec.Serial; }
                                    if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }
                                    acRec.DisposeEverything(); acRec = null;
                                }
                            }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            RendaFen.WO.Service.DiscrepancyAction rpt6 = new RendaFen.WO.Service.DiscrepancyAction(info, dt, mySettings.UseGrayOnPrintouts, ShowNotes_InReport);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt6, this, info.ReportName); }
                            else { rpt6.Run(); rpt6.Document.Print(true, false); }
                        }
                        break;

                    case "Signoffs":
                        // Sign-off rows come from their own query, but an empty result gives the
                        // same no-items message as the item-based reports.
                        dt = EBisLib.Records.WO.Reports.Reports.Signoffs(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Signoffs List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) 
                            {
                                // Sign-off titles carry the registration alone for a work order,
                                // not the customer. Time and landings come straight from the
                                // maintenance record, without the profile readings used elsewhere.
                                info.ReportName += " - " + myOv.RegNumber;
                                Aircraft_Maintenance acMaint = new Aircraft_Maintenance(mySettings.dbString, "");
                                acMaint.Load(myOv.PrimaryKey, myOv.RegNumber);
                                tempStr = acMaint.Get_ACTimeAndLandings;
                                if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }
                                if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }
                                acMaint.DisposeEverything(); acMaint = null;
                            }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            // Signoffs is built without the gray-printing setting that most other
                            // reports take.
                            RendaFen.WO.Service.Signoffs rpt7 = new RendaFen.WO.Service.Signoffs(info, dt);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt7, this, info.ReportName); }
                            else { rpt7.Run(); rpt7.Document.Print(true, false); }
                        }
                        break;

                    case "Discrepancy List":
                    case "Discrepancy List (No Page Breaks)":
                        dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            //Pull Info 
                            bool myIncludeTechName = false;
                            // Only the first row of Report_Renames is read. Column 0 is a
                            // replacement title and column 1 is whether to show the technician.
                            DataTable dt2 = AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT TOP 1 discrep_list_rename, discrep_list_showtech FROM Report_Renames", null).Tables[0];
                            // Missing rows or a value that will not convert are swallowed. tempStr
                            // is still "" here, so a failed read leaves the default title. If
                            // column 0 reads but column 1 fails, the rename is kept and the
                            // technician name stays off.
                            try
                            {
                                tempStr = dt2.Rows[0][0].ToString();
                                myIncludeTechName = Convert.ToBoolean(dt2.Rows[0][1]);
                            }
                            catch { }

                            // A blank or DBNull rename (DBNull.ToString() is "") falls back to
                            // "Discrepancy List".
                            if (tempStr == "") { tempStr = "Discrepancy List"; }
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = tempStr + " - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder)
                            {
                                info.ReportName += " - " + myOv.RegNumber;
                                // tempStr is free again once the title is built, so it now holds
                                // the profile readings for "Discrepancy List".
                                tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Discrepancy List", myOv.PrimaryKey);
                                if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }
                                else
                                {
                                    Aircraft_Maintenance acMaint = new Aircraft_Maintenance(mySettings.dbString, "");
                                    acMaint.Load(myOv.PrimaryKey, myOv.RegNumber);
                                    tempStr2 = acMaint.Get_ACTimeAndLandings;
                                    if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }
                                    if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }
                                    acMaint.DisposeEverything(); acMaint = null;
                                }
                            }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            //Create the Report
                            bool UsePages = false;
                            // UsePages is true only for the "(No Page Breaks)" name, and it goes
                            // in as the third argument of Discrepancy_PerPage. The technician flag
                            // read above is the fourth.
                            if (ReportName == "Discrepancy List (No Page Breaks)") { UsePages = true; }
                            RendaFen.WO.Service.Discrepancy_PerPage rpt8 = new RendaFen.WO.Service.Discrepancy_PerPage(info, dt, UsePages, myIncludeTechName);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt8, this, info.ReportName); }
                            else { rpt8.Run(); rpt8.Document.Print(true, false); }
                        }
                        break;

                    case "OSR Profit Report":
                        // The profit report reads a data set, and only its first table is checked
                        // for rows before printing.
                        ds = EBisLib.Records.WO.Reports.Reports.OutsideRepairProfit(mySettings.dbString, myOv.PrimaryKey);
                        if (ds.Tables[0].Rows.Count == 0) { MessageBox.Show("There are no items that had an Outside Repair item."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Outside Repair Profit Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            OSRProfitInfo rpt9 = new OSRProfitInfo(info, ds, mySettings.UseGrayOnPrintouts, myOv.Default_CurrencyLCID);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    case "OSR Repair Orders":
                        dt = EBisLib.Records.WO.Reports.Reports.OutsideRepair_RepairOrders(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no OSR items that are linked to Repair Orders."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "OSR Repair Orders - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            // OSR_RO gets false as its third argument here, and the order's
                            // default currency LCID.
                            OSR_RO rpt9 = new OSR_RO(info, dt, false, myOv.Default_CurrencyLCID);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    // Lists items still missing one chosen sign-off.
                    case "Service List (Missing Sign-off)":
                        //grab signoffs list
                        dt = EBisLib.Records.WO.Signoffs.ListSignoffs_InPrefs(mySettings.dbString).Copy();
                        // The RII row is added to the copy, not to the table the list call
                        // returned, and only when the order has any RII items. It then shows in
                        // the picker as one more sign-off.
                        if (EBisLib.Records.WO.Estimate.AreAnyRII_Items(mySettings.dbString, myOv.PrimaryKey)) { dt.Rows.Add(new object[] { "RII" }); }
                        CustomerName = EnterName_FromDropDown.ShowScreen("Select a Sign-off", "Sign-off", "", true, dt, true);
                        // After the picker returns, the screen is refreshed and the wait cursor
                        // set again before the query runs.
                        RefreshScreen();
                        SetCursorWait(true);
                        if (CustomerName != "")
                        {
                            // The chosen sign-off goes in as the third argument of BasicItemInfo.
                            // The department and the particular-signoff arguments stay empty and
                            // the RII flag false.
                            dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey, CustomerName, "", false, "");

                            if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + " missing the signoff '" + CustomerName + "'."); }
                            else
                            {
                                info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                info.ReportName = "Service List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                                else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                                // The chosen sign-off is named on its own line of the title.
                                // Flattening, when set, is applied before the profile readings are
                                // added.
                                info.ReportName += "\r\nMissing Signoffs: " + CustomerName;
                                if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }
                                tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                                if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }

                                ServiceList rpt4 = new ServiceList(info, dt, mySettings.UseGrayOnPrintouts, false);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt4, this, info.ReportName); }
                                else { rpt4.Run(); rpt4.Document.Print(true, false); }
                            }
                        }
                        break;

                    case "Items By Group (All Items)":
                    case "Items By Group (All Items - Hide Details)":
                    case "Items By Group (One Group - Hide Details)":
                    case "Items By Group (One Group)":
                        // tempStr is cleared so the "All Items" variants pass an empty group and
                        // get every group.
                        tempStr = "";
                        // Only the "One Group" names ask for a group. Cancelling the picker
                        // returns at once after clearing the wait cursor.
                        if (ReportName.IndexOf("One Group") != -1)
                        {
                            tempStr = EnterName_FromDropDown.ShowScreen("Select a Group", "Group", "", true, EBisLib.Records.WO.Estimate.ListGroupingForWO(mySettings.dbString, myOv.PrimaryKey), true);
                            if (tempStr == "") { SetCursorWait(false); return; }
                        }
                        //grab info
                        dt = EBisLib.Records.WO.Reports.Reports.GroupingList_ItemStatus(mySettings.dbString, myOv.PrimaryKey, tempStr);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items to show."); }
                        else
                        {
                            //Create Info
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Items by Group - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            tempStr2 = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                            if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }
                            //Create report
                            RendaFen.WO.Service.ItemsByGroup_Status rpt45 = new RendaFen.WO.Service.ItemsByGroup_Status(info, dt, mySettings.UseGrayOnPrintouts, (ReportName.IndexOf("Hide") == -1 ? false : true));
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt45, this, info.ReportName); }
                            else { rpt45.Run(); rpt45.Document.Print(true, false); }
                        }
                        break;

                    case "Items By Group (Multiple Groups)":
                    case "Items By Group (Multiple Groups - Hide Details)":
                        // This list feeds the picker. An order with no groups stops here with a
                        // message.
                        dt = EBisLib.Records.WO.Estimate.ListGroupingForWO(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("Please make sure this W/O has at least one group, and try again.");
                            SetCursorWait(false);
                            return;
                        }
                        // SelectMultiple returns the chosen groups as one string, and an empty
                        // string means nothing was chosen. The string is passed as is to the
                        // multi-group query.
                        tempStr = SelectMultiple.ShowScreen("Select One Or More Groups", "Group", dt, "grouping");
                        if (tempStr == "") { SetCursorWait(false); return; }
                        //grab info
                        dt = EBisLib.Records.WO.Reports.Reports.GroupingList_ItemStatus_MultGroups(mySettings.dbString, myOv.PrimaryKey, tempStr);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items to show."); }
                        else
                        {
                            //Create Info
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Items by Group - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            tempStr2 = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                            if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }
                            //Create report
                            RendaFen.WO.Service.ItemsByGroup_Status rpt45 = new RendaFen.WO.Service.ItemsByGroup_Status(info, dt, mySettings.UseGrayOnPrintouts, (ReportName.IndexOf("Hide") == -1 ? false : true));
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt45, this, info.ReportName); }
                            else { rpt45.Run(); rpt45.Document.Print(true, false); }
                        }
                        break;

                    case "Service List (Item Status)":
                    case "Service List (Item Status - Hide Details)":
                        //grab info
                        dt = EBisLib.Records.WO.Reports.Reports.ServiceList_ItemStatus(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            //Create Info
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Service List (Item Status) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                            if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }
                            //Create report
                            RendaFen.WO.Service.ServiceList_ByItemStatus rpt44 = new RendaFen.WO.Service.ServiceList_ByItemStatus(info, dt, mySettings.UseGrayOnPrintouts, (ReportName == "Service List (Item Status - Hide Details)" ? true : false));
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt44, this, info.ReportName); }
                            else { rpt44.Run(); rpt44.Document.Print(true, false); }
                        }
                        break;

                    case "Service List":
                    case "Service List (Open Only)":
                    case "Service List (Requires RII Only)":
                    case "Service List (All Items, Particular Signoff)":
                        // Each variant reads items differently. "RII Only" passes true as the RII
                        // flag. "Particular Signoff" asks for a sign-off and passes it as the last
                        // argument. "Service List" and "Open Only" read all items, and Open Only
                        // is applied in the report through the flag set below.
                        if (ReportName.IndexOf("RII Only") != -1) { dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey, "", "", true, ""); }
                        else if (ReportName == "Service List (All Items, Particular Signoff)")
                        {
                            //grab signoffs list
                            DataTable dt78 = EBisLib.Records.WO.Signoffs.ListSignoffs_InPrefs(mySettings.dbString).Copy();
                            // This picker offers only the sign-offs from preferences; no RII row
                            // is added here. Cancelling returns.
                            CustomerName = EnterName_FromDropDown.ShowScreen("Select a Sign-off", "Sign-off", "", true, dt78, true);
                            if (CustomerName == "")
                            {
                                SetCursorWait(false);
                                return;
                            }
                            dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey, "", "", false, CustomerName);
                        }
                        else { dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey); }
                        // The RII variant gets its own empty message. Every other variant gets the
                        // generic one.
                        if  (dt.Rows.Count == 0 && ReportName.IndexOf("RII Only") != -1) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + " that require an RII inspection."); }
                        else if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Service List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            bool OpenOnly = false;
                            // Open Only both adds a title line and sets the flag passed to
                            // ServiceList. Flattening, when set, applies only to this variant at
                            // this point.
                            if (ReportName == "Service List (Open Only)") { OpenOnly = true; info.ReportName += "\r\nOpen Items Only"; if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); } }
                            else if (ReportName.IndexOf("RII Only") != -1) { info.ReportName += "\r\nItems That Require RII Inspection"; }
                            else if (ReportName == "Service List (All Items, Particular Signoff)") { info.ReportName += "\r\nSignoff: " + CustomerName; }
                            tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                            if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }

                            ServiceList rpt4 = new ServiceList(info, dt, mySettings.UseGrayOnPrintouts, OpenOnly);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt4, this, info.ReportName); }
                            else { rpt4.Run(); rpt4.Document.Print(true, false); }
                        }
                        break;

                    case "Service List (By Category)":
                    case "Service List (By Grouping)":
                        tempStr = "";
                        dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey);
                        // The rows are sorted in a copy, and ToTable returns them in the view's
                        // sort order. By Grouping sorts by grouping then item number, By Category
                        // by status then item number.
                        DataView dv = new DataView(dt.Copy());
                        // tempStr carries "grouping" into ServiceList_ByCategory only for the
                        // grouping variant; the category variant passes "".
                        if (ReportName == "Service List (By Grouping)") { tempStr = "grouping"; dv.Sort = "grouping ASC, item_num ASC"; }
                        else { dv.Sort = "status ASC, item_num ASC"; }
                        dt = dv.ToTable();
                        // The empty check runs after sorting; sorting an empty table still gives
                        // an empty table.
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Service List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            tempStr2 = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                            if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }

                            ServiceList_ByCategory rptByD = new ServiceList_ByCategory(info, dt, mySettings.UseGrayOnPrintouts, false, tempStr);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                            else { rptByD.Run(); rptByD.Document.Print(true, false); }
                        }
                        break;

                    case "Service List (Open Only & Department Only)":
                        // The department list is read for the order's location. An empty choice
                        // means the user cancelled, and the case ends with no report.
                        tempStr = EnterName_FromDropDown.ShowScreen("Select a Department", "Department", "", true, LanraRel.Config.WO_Departments.ListDepartments(mySettings.dbString, myOv.LocationID), true);
                        RefreshScreen();
                        SetCursorWait(true);
                        if (tempStr != "")
                        {
                            // The department goes in as the fourth argument of BasicItemInfo. This
                            // case labels the result as open items in that department, and
                            // ServiceList gets true as its open-only flag below.
                            dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey, "", tempStr, false, "");
                            if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + " that are open and have the department specified."); }
                            else
                            {
                                info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                info.ReportName = "Service List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                                else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                                // The department must be added to the title before tempStr is
                                // overwritten with the readings on the next line.
                                info.ReportName += "\r\nOpen Items Only, Department: " + tempStr;
                                tempStr = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                                if (tempStr != "") { info.ReportName += "\r\n" + tempStr; }
                                if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }

                                ServiceList rpt4 = new ServiceList(info, dt, mySettings.UseGrayOnPrintouts, true);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt4, this, info.ReportName); }
                                else { rpt4.Run(); rpt4.Document.Print(true, false); }
                            }
                        }
                        break;

                    case "Service List (Department Only)":
                        tempStr = EnterName_FromDropDown.ShowScreen("Select a Department", "Department", "", true, LanraRel.Config.WO_Departments.ListDepartments(mySettings.dbString, myOv.LocationID), true);
                        RefreshScreen();
                        SetCursorWait(true);
                        if (tempStr != "")
                        {
                            // Same department query as the open-only variant. Here ServiceList
                            // gets false, so all of the department's items are listed.
                            dt = EBisLib.Records.WO.Reports.Reports.BasicItemInfo(mySettings.dbString, myOv.PrimaryKey, "", tempStr, false, "");
                            if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + " with the department '" + tempStr + "'."); }
                            else
                            {
                                info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                info.ReportName = "Service List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                                else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                                info.ReportName += "\r\nDepartment: " + tempStr;
                                // Readings go into tempStr2, so tempStr keeps the department that
                                // was already used in the message and title.
                                tempStr2 = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(mySettings.dbString, "Service List", myOv.PrimaryKey);
                                if (tempStr2 != "") { info.ReportName += "\r\n" + tempStr2; }
                                if (mySettings.NoCarriageReturnsOnPrintout) { info.ReportName = info.ReportName.Replace("\r\n", " "); }

                                ServiceList rpt4 = new ServiceList(info, dt, mySettings.UseGrayOnPrintouts, false);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt4, this, info.ReportName); }
                                else { rpt4.Run(); rpt4.Document.Print(true, false); }
                            }
                        }
                        break;

                    case "Time Report (All)":
                        // The four time reports each read their own query and share the same title
                        // pattern with different prefixes.
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_All(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Time Report (All) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_All rpt5 = new TimeReport_All(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, info.ReportName); }
                            else { rpt5.Run(); rpt5.Document.Print(true, false); }
                        }
                        break;

                    case "Time Report (Overrun)":
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_Overrun(mySettings.dbString, myOv.PrimaryKey);
                        // The overrun query returns only items whose hours worked exceed the
                        // estimate, so an empty result gets its own message.
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items with hours worked > estimated hours."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Time Overrun Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_Overrun rpt5 = new TimeReport_Overrun(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, info.ReportName); }
                            else { rpt5.Run(); rpt5.Document.Print(true, false); }
                        }
                        break;

                    case "Time Report (Technician)":
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_Tech(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Technician Time Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_Tech rpt5 = new TimeReport_Tech(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, info.ReportName); }
                            else { rpt5.Run(); rpt5.Document.Print(true, false); }
                        }
                        break;

                    case "Time Report (Item, All Tech Logs)":
                        // Lists every tech log grouped by item, for the whole order. The
                        // item-specific variant is handled after the switch.
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_ByItem_AllLogs(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no records to be displayed for this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Time Report (By Item, All Tech Logs) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_ByItem rptByD = new TimeReport_ByItem(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                            else { rptByD.Run(); rptByD.Document.Print(true, false); }
                        }
                        SetCursorWait(false); //it constantly gets set to wait
                        break;

                    case "Time Report (Item, All Tech Logs, With Notes)":
                    case "Time Report (Item, All Tech Logs) - Export":
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_ByItem_AllLogs(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no records to be displayed for this " + myOv.Wording_WO_or_RO + "."); }
                        else 
                        {
                            // The export variant uses the same rows as the notes report. It sends
                            // them to the raw-data export and returns at once.
                            if (ReportName == "Time Report (Item, All Tech Logs) - Export")
                            {
                                ExportData exportScreen = new ExportData();
                                exportScreen.ExportToRawData("Export Time Report", "TimeReport", dt);
                                exportScreen = null;
                                SetCursorWait(false);
                                return;
                            }

                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Time Report (By Item, All Tech Logs, With Notes) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_ByItem_Notes rptByD = new TimeReport_ByItem_Notes(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                            else { rptByD.Run(); rptByD.Document.Print(true, false); }
                        }
                        SetCursorWait(false); //it constantly gets set to wait
                        break;

                    case "Time Report (Technician, By Date)":
                        //Get Params
                        bool UseDateRange = false;
                        string SDate = "";
                        string EDate = "";
                        // Answering No means no range. Today's short date is then passed as both
                        // start and end, with UseDateRange false.
                        DialogResult res = MessageBox.Show(this, "Do you want to use a date range?", "Use Date Range?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (res == DialogResult.Yes)
                        {
                            UseDateRange = true;
                            // EnterDateRange returns start then end. An empty start or end means
                            // the user cancelled. A date that TextFuncs.IsDate rejects is reported
                            // back before returning.
                            string[] tempArr = EnterDateRange.ShowScreen();
                            SDate = tempArr[0];
                            EDate = tempArr[1];
                            if (SDate == "") { SetCursorWait(false); return; }
                            if (SDate != "") { if (!TextFuncs.IsDate(SDate)) { MessageBox.Show("The data entered (" + SDate + ") is not a valid date."); SetCursorWait(false); return; } }
                            if (EDate == "") { SetCursorWait(false); return; }
                            if (EDate != "") { if (!TextFuncs.IsDate(EDate)) { MessageBox.Show("The data entered (" + EDate + ") is not a valid date."); SetCursorWait(false); return; } }
                        }
                        else
                        {
                            SDate = DateTime.Now.ToShortDateString();
                            EDate = SDate;    
                        }
                        //Get Dataset
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_ByDayForTechnician(mySettings.dbString, myOv.PrimaryKey, UseDateRange, SDate, EDate);
                        if (dt.Rows.Count == 0)
                        { MessageBox.Show("There are no records to be displayed for this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Technician Day/Time Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            // The range is shown in the title only when one was chosen.
                            if (UseDateRange) { info.ReportName += "\r\n(From: " + SDate + " to " + EDate + ")"; }
                            TimeReport_ByDay rptByD = new TimeReport_ByDay(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                            else { rptByD.Run(); rptByD.Document.Print(true, false); }
                        }
                        SetCursorWait(false); //it constantly gets set to wait
                        break;

                    case "Time Report (Item Adjustment)":
                        // Only items with item adjustments are returned, hence the specific empty
                        // message.
                        dt = EBisLib.Records.WO.Reports.Reports.ItemAdjustmentInfo(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no item numbers on this " + myOv.Wording_WO_or_RO + " that have item adjustments."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Item Adjustment Time Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            ItemAdjustment rpt5 = new ItemAdjustment(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, info.ReportName); }
                            else { rpt5.Run(); rpt5.Document.Print(true, false); }
                        }
                        break;

                    case "Time Report (Cost)":
                        // Rows are per technician, so an empty result reports that the order has
                        // no technicians.
                        dt = EBisLib.Records.WO.Reports.Reports.TimeReport_TechCost(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no technicians on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Technician Cost Report - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            TimeReport_Cost rpt5 = new TimeReport_Cost(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt5, this, info.ReportName); }
                            else { rpt5.Run(); rpt5.Document.Print(true, false); }
                        }
                        break;

                    case "Military Work Request Estimate":
                        //create inv object that does most of the work
                        EBisLib.Records.WO.Reports.EstimateInvoice inv8 = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
                        inv8.IsExport = false;
                        inv8.ForceItemSort = true;
                        inv8.NEVER_GROUP_KITS = true;
                        dsForPrint = inv8.CalculateEstimate(myOv.PrimaryKey, false, EBisLib.Records.WO.Reports.InvoiceStyle.HideParts, false, false, false);
                        //
                        info.ReportName = ReportName;
                        MaintenanceMilitary rptMilitary = new MaintenanceMilitary(info, mySettings.UseGrayOnPrintouts, dsForPrint, "");
                        if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptMilitary, this, info.ReportName); }
                        else { rptMilitary.Run(); rptMilitary.Document.Print(true, false); }
                        break;

                    case "Maintenance Printout":
                        // A configured rename replaces the title. An empty rename falls back to
                        // "Maintenance Work Order".
                        tempStr = LanraRel.Config.Options_All.WOMaintenancePrintout_Rename(mySettings.dbString);
                        if (tempStr == "") { tempStr = "Maintenance Work Order"; }

                        // The result of MaintenanceReports_OpenOnly is passed straight on as the
                        // third argument of the maintenance query.
                        bool IncludeMaints = MaintenanceReports_OpenOnly();

                        dt = EBisLib.Records.WO.Reports.Reports.WorkOrder_MaintenanceReport(mySettings.dbString, myOv.PrimaryKey, IncludeMaints);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            string myDate = "";
                            // When the location asks for a date, the picker starts at today. ""
                            // means cancel and returns. "(blank)" prints no date, so an answer of
                            // "(blank)" becomes "". Any other text is passed to the report as
                            // typed.
                            if (LanraRel.Config.Options.WO__Rpt_MaintPrintout_AskForDate(mySettings.dbString, myOv.LocationID))
                            {
                                myDate = EnterDate.ShowScreen("Please enter a date", "Enter Date to Show", DateTime.Now.ToShortDateString(), true);
                                if (myDate == "") { SetCursorWait(false); return; }
                                if (myDate == "(blank)") { myDate = ""; }
                            }

                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = tempStr;
                            MaintenanceWO rpt9 = new MaintenanceWO(info, mySettings.UseGrayOnPrintouts, dt, myDate, myOv.PrimaryKey);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    case "Maintenance Printout (Custom - AU)":
                        bool IncludeMaints2 = MaintenanceReports_OpenOnly();

                        dt = EBisLib.Records.WO.Reports.Reports.WorkOrder_MaintenanceReport(mySettings.dbString, myOv.PrimaryKey, IncludeMaints2);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            // The Australian layout always uses the fixed title and passes "" for
                            // the date, whatever the rename and date options say.
                            info.ReportName = "Maintenance Work Order";
                            MaintenanceWO3_AUS rpt9 = new MaintenanceWO3_AUS(info, mySettings.UseGrayOnPrintouts, dt, "", myOv.PrimaryKey);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    case "Maintenance Printout (By Task)":
                    case "Maintenance Printout (By Task #2)":
                        // The parameter carrier for WO_REPORTS_MAINTPRINTOUT_TASK, built the same
                        // way as for the work request form but read with Table_SP.
                        SqlCommand paramsByTask = new SqlCommand();
                        paramsByTask.Parameters.Add("@wo_id", SqlDbType.BigInt, 8);
                        paramsByTask.Parameters["@wo_id"].Value = myOv.PrimaryKey;
                        dt = AccessSP.Table_SP(mySettings.dbString, "WO_REPORTS_MAINTPRINTOUT_TASK", paramsByTask);
                        paramsByTask.Dispose(); paramsByTask = null;
                        //
                        tempStr = LanraRel.Config.Options_All.WOMaintenancePrintout_Rename(mySettings.dbString);
                        if (tempStr == "") { tempStr = "Maintenance Work Order"; }
                        // For a repair order the title words are swapped. For example, the default
                        // "Maintenance Work Order" becomes "Maintenance Repair Order", and any
                        // "W/O" in a custom rename becomes "R/O". MainNumber is not set in this
                        // case.
                        if (myOv.Is_RepairOrder) { tempStr = tempStr.Replace("Work Order", "Repair Order").Replace("W/O", "R/O"); }
                        info.ReportName = tempStr;
                        if (ReportName == "Maintenance Printout (By Task #2)")
                        {
                            //Get Return To Service Info
                            bool rtsHide = AccessSP.Manual_Query_Boolean(mySettings.dbString, "SELECT TOP 1 mainttask2_rts_hide FROM Report_Renames", null);
                            string mySignHold = "";
                            string myNoteHold = "";
                            if (!rtsHide) 
                            {
                                RensaTra.WO.LogBooks.ReturnToServiceInfo rtsInfo = RensaTra.WO.LogBooks.ReturnToService.ShowScreen(mySettings, myOv);
                                if (!rtsInfo.Continue) { SetCursorWait(false); return; }
                                mySignHold = rtsInfo.Statement_Text;
                                myNoteHold = rtsInfo.UnderSignature_Text;
                            }
                            //
                            Maintenance_Task2 rpt9 = new Maintenance_Task2(info, mySettings.UseGrayOnPrintouts, dt, "", myOv.PrimaryKey, myOv.RegNumber, mySignHold, myNoteHold);
                            // Both task layouts use the same "(By Task)" preview title; the
                            // configured title is in info.ReportName.
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, "Maintenance Printout (By Task): " + myOv.WorkOrderNumber); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        else
                        {
                            Maintenance_Task rpt9 = new Maintenance_Task(info, mySettings.UseGrayOnPrintouts, dt, "", myOv.PrimaryKey);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, "Maintenance Printout (By Task): " + myOv.WorkOrderNumber); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    case "Maintenance Printout #2":
                    case "Maintenance Printout #2 (Custom)":
                    case "Maintenance Printout #2 (Custom - Blank)":

                        bool HideTotals = false;
                        // "Custom" is in both custom names, so both hide totals. Only "Custom -
                        // Blank)" also blanks the data.
                        if (ReportName.IndexOf("Custom") != -1) { HideTotals = true; }
                        bool BlankOutData = false;
                        if (ReportName.IndexOf("Custom - Blank)") != -1) { BlankOutData = true; }
                        //---
                        tempStr = LanraRel.Config.Options_All.WOMaintenancePrintout_Rename(mySettings.dbString);
                        if (tempStr == "") { tempStr = "Maintenance Work Order"; }
                        // The same Work Order to Repair Order swap as the by-task printout.
                        if (myOv.Is_RepairOrder) { tempStr = tempStr.Replace("Work Order", "Repair Order").Replace("W/O", "R/O"); }

                        bool IncludeMaints3 = MaintenanceReports_OpenOnly();

                        dt = EBisLib.Records.WO.Reports.Reports.WorkOrder_MaintenanceReport(mySettings.dbString, myOv.PrimaryKey, IncludeMaints3);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no items on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            //Should we ask for date
                            tempStr2 = "";
                            if (LanraRel.Config.Options.WO__Rpt_MaintPrintout_AskForDate(mySettings.dbString, myOv.LocationID))
                            {
                                tempStr2 = EnterDate.ShowScreen("Please enter a date", "Enter Date to Show", DateTime.Now.ToShortDateString(), true);
                                if (tempStr2 == "") { SetCursorWait(false); return; }
                                if (tempStr2 == "(blank)") { tempStr2 = ""; }
                            }
                            //---
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = tempStr;
                            // The blank form keeps the real table's columns but holds exactly one
                            // row with every field set blank. For example, 12 item rows become 1
                            // blank row. This runs after the empty check, so a blank form still
                            // needs at least one item on the order.
                            if (BlankOutData)
                            {
                                DataTable dt2 = dt.Copy();
                                dt2.Rows.Clear();
                                DataRow row = dt2.NewRow();
                                SetFields.SetFieldsBlank(row);
                                dt2.Rows.Add(row);
                                // dt is cleared and replaced by a copy of the one-row table, so
                                // the report below gets only the blank row.
                                dt.Clear();
                                dt = dt2.Copy();
                            }
                            //---
                            if (myOv.Is_RepairOrder)
                            {
                                MaintenanceRO2 rpt9 = new MaintenanceRO2(info, mySettings.UseGrayOnPrintouts, dt, tempStr2, myOv.PrimaryKey, HideTotals);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                                else { rpt9.Run(); rpt9.Document.Print(true, false); }
                            }
                            else
                            {
                                MaintenanceWO2 rpt9 = new MaintenanceWO2(info, mySettings.UseGrayOnPrintouts, dt, tempStr2, myOv.PrimaryKey, HideTotals);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                                else { rpt9.Run(); rpt9.Document.Print(true, false); }
                            }
                        }
                        break;

                    case "All Part Kits":
                        // Lists the part kits on the order; the title carries no customer or
                        // registration.
                        dt = EBisLib.Records.WO.Reports.Reports.AllPartKits(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts kits on this " + myOv.Wording_WO_or_RO + "."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "All Part Kits in " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            AllPartsInKits rpt1 = new AllPartsInKits(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt1, this, info.ReportName); }
                            else { rpt1.Run(); rpt1.Document.Print(true, false); }
                        }
                        break;

                    case "All Parts Needed":
                    case "All Parts Needed (One-Line Discrepancy)":
                        dt = EBisLib.Records.WO.Reports.Reports.AllPartsNeeded(mySettings.dbString, myOv.PrimaryKey);
                        // The empty message hints that only items with owner authorization "Yes"
                        // bring their parts into this list.
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts that are needed on this " + myOv.Wording_WO_or_RO + "\r\n\r\nMake sure all of the necessary items have owner authorization \"Yes\" and try again."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "All Parts Needed in " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            // Only the "(One-Line Discrepancy)" name passes true as the report's
                            // one-line flag.
                            bool OneLine = (ReportName == "All Parts Needed (One-Line Discrepancy)" ? true : false);
                            AllPartsNeeded rpt1 = new AllPartsNeeded(info, dt, mySettings.UseGrayOnPrintouts, OneLine, myOv.Is_RepairOrder);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt1, this, info.ReportName); }
                            else { rpt1.Run(); rpt1.Document.Print(true, false); }
                        }
                        break;

                    case "All Parts Needed (In Stock)":
                        // Only needed parts that current stock can fill are returned, hence the
                        // stock-specific message.
                        dt = EBisLib.Records.WO.Reports.Reports.AllPartsNeeded_InStock(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts that are needed and can be fulfilled with stock levels.\r\n\r\nMake sure all of the necessary items have owner authorization \"Yes\" and try again."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "All Parts Needed (In Stock) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            AllPartsNeeded_InStock rpt1 = new AllPartsNeeded_InStock(info, dt, mySettings.UseGrayOnPrintouts, myOv.Is_RepairOrder);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt1, this, info.ReportName); }
                            else { rpt1.Run(); rpt1.Document.Print(true, false); }
                        }
                        break;

                    case "Cost & Availability":
                        dt = EBisLib.Records.WO.Reports.Reports.AllPartsNeeded(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts that are needed on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Cost and Availability Report";
                            // Registration, year/make/model and serial come from the order. The
                            // last argument is false here and true in the not-in-stock variant
                            // below.
                            CostAndAvailability rpt9 = new CostAndAvailability(info, dt, mySettings.UseGrayOnPrintouts, myOv.RegNumber, myOv.Get_Aircraft_YearMakeModel(), myOv.Get_Aircraft_Serial(), false);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                            else { rpt9.Run(); rpt9.Document.Print(true, false); }
                        }
                        break;

                    case "Cost & Availability (Not in Stock)":
                        // Only the not-in-stock variant is wrapped. Any exception while reading or
                        // building it is shown through ShowProperMessage with the code "142" and
                        // the stack trace instead of leaving the method.
                        try
                        {
                            dt = EBisLib.Records.WO.Reports.Reports.AllPartsNeeded_NotInStock(mySettings.dbString, myOv.PrimaryKey);
                            if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts that are needed on this " + myOv.Wording_WO_or_RO + "."); }
                            else
                            {
                                info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                                info.ReportName = "Cost and Availability Report";
                                CostAndAvailability rpt9 = new CostAndAvailability(info, dt, mySettings.UseGrayOnPrintouts, myOv.RegNumber, myOv.Get_Aircraft_YearMakeModel(), myOv.Get_Aircraft_Serial(), true);
                                if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt9, this, info.ReportName); }
                                else { rpt9.Run(); rpt9.Document.Print(true, false); }
                            }
                        }
                        catch (Exception ex)
                        {
                            RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "142", ex.StackTrace);
                        }
                        break;

                    case "Outstanding Parts on P/Os":
                        //grab info
                        dt = EBisLib.Records.WO.Reports.Reports.OutstandingParts(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts that are not checked in for this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            //Create Info
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Outstanding Parts on P/Os for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            //Create report
                            RendaFen.WO.Parts.OutstandingPartsOnPOs rpt44 = new RendaFen.WO.Parts.OutstandingPartsOnPOs(info, dt, mySettings.UseGrayOnPrintouts, myOv.Default_CurrencyLCID);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt44, this, info.ReportName); }
                            else { rpt44.Run(); rpt44.Document.Print(true, false); }
                        }
                        break;

                    case "Parts Inspection Form":
                        // The inspection form reads the same parts list query as "Parts List"
                        // below but prints it with the Inspection layout.
                        dt = EBisLib.Records.WO.Reports.Reports.PartsList(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts Inspection Form - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            Inspection rpt = new Inspection(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName); }
                            else { rpt.Run(); rpt.Document.Print(true, false); }
                        }
                        break;
                    
                    case "Parts List":
                        dt = EBisLib.Records.WO.Reports.Reports.PartsList(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            List_WOP rpt = new List_WOP(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName); }
                            else { rpt.Run(); rpt.Document.Print(true, false); }
                        }
                        break;

                    case "Pull Ticket":
                        // The pull ticket opens its own modal screen for the order; no report is
                        // built here and no owner window is passed.
                        RensaTra.WO.Parts.PartsToPull PartsToPull = new RensaTra.WO.Parts.PartsToPull(mySettings, myOv);
                        PartsToPull.ShowDialog();
                        PartsToPull.Dispose();
                        break;

                    case "Pull Ticket (From Inventory - Report)":
                        // The warranty date lookup runs only for a work order, and any exception
                        // from it is swallowed. tempStr then stays "" and no warranty line is
                        // added.
                        try
                        {
                            if (!myOv.Is_RepairOrder) { tempStr = EBisLib.Records.WO.Overview.GetWarrantyDateForPullTicket(mySettings.dbString, myOv.PrimaryKey); }
                        }
                        catch { }
                        info.ReportName = "Inventory Pull Ticket for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                        // The registration follows on the first line, then the warranty date on
                        // its own line. For example: "Inventory Pull Ticket for A: 100 (R)" then
                        // "Warranty Date: D".
                        if (!myOv.Is_RepairOrder) { info.ReportName += " (" + myOv.RegNumber + ")"; }
                        if (tempStr != "") { info.ReportName += "\r\nWarranty Date: " + tempStr; }
                        PullTicket_WOP rptPull = new PullTicket_WOP(info, PullTicketType.Normal, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts);
                        if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptPull, this, info.ReportName); }
                        else { rptPull.Run(); rptPull.Document.Print(true, false); }
                        break;

                    case "Pull Ticket (From P/O - Report)":
                        // The P/O variant is not wrapped in try. It appends the warranty line
                        // before the registration, so for a work order the registration follows
                        // the date on the second line.
                        if (!myOv.Is_RepairOrder) { tempStr = EBisLib.Records.WO.Overview.GetWarrantyDateForPullTicket(mySettings.dbString, myOv.PrimaryKey); }
                        info.ReportName = "Purchase Order Pull Ticket for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                        if (tempStr != "") { info.ReportName += "\r\nWarranty Date: " + tempStr; }
                        if (!myOv.Is_RepairOrder) { info.ReportName += " (" + myOv.RegNumber + ")"; }

                        // Both pull-ticket reports read their own data from the order key. Only
                        // the PullTicketType differs: Normal for inventory, PurchaseOrder here.
                        PullTicket_WOP rpt2 = new PullTicket_WOP(info, PullTicketType.PurchaseOrder, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts);
                        if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt2, this, info.ReportName); }
                        else { rpt2.Run(); rpt2.Document.Print(true, false); }
                        break;

                    case "Parts Estimate":
                        //create inv object that does most of the work
                        EBisLib.Records.WO.Reports.EstimateInvoice inv7 = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
                        // Progress from the calculator reaches inv_Update_PrintingStatus. The
                        // status text is cleared and the screen refreshed after the case, whether
                        // or not anything printed.
                        inv7.Update_PrintingStatus += new EBisLib.Records.WO.Reports.UpdatePrintingStatus(inv_Update_PrintingStatus);
                        inv7.IsForAccounting = true;
                        inv7.IsMotorCycle = mySettings.IsMotorCycle;
                        // CalculateEstimate returns a data set, and only its "Horiz_IndivItems"
                        // table decides whether there are parts.
                        ds = inv7.CalculateEstimate(myOv.PrimaryKey, false, EBisLib.Records.WO.Reports.InvoiceStyle.HideParts, false, false, false);
                        //
                        if (ds.Tables["Horiz_IndivItems"].Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {

                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts Estimate for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            //
                            string CompanyName = myOv.CompanyName;
                            // The company on the estimate is the order's company. It changes to
                            // the division company only when divisions are on and the location
                            // opts for separate instructions.
                            if (mySettings.UseDivisions)
                            {
                                if (LanraRel.Config.Options.SecondCompanyDivision__UseSeparateInstructions(mySettings.dbString, myOv.LocationID))
                                { CompanyName = mySettings.UsingCompany_ForReports; }
                            }
                            //
                            Estimate1 rpt48 = new Estimate1(info, ds, mySettings.UseGrayOnPrintouts, myOv.LocationID, CompanyName, myOv.RegNumber);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt48, this, info.ReportName); }
                            else { rpt48.Run(); rpt48.Document.Print(true, false); }
                        }
                        status_Progress.Text = "";
                        RefreshScreen();
                        break;

                    case "Parts Invoice":
                    case "Parts Invoice (Part Added Date Range)":
                        //Get Info
                        tempStr = "";
                        tempStr2 = "";
                        // Only the date-range variant asks for dates. A cancelled or invalid start
                        // or end returns. Without a range, tempStr and tempStr2 stay "" and are
                        // passed to Invoice_WOP that way.
                        if (ReportName == "Parts Invoice (Part Added Date Range)")
                        {
                            string[] tempArr = EnterDateRange.ShowScreen();
                            tempStr = tempArr[0];
                            tempStr2 = tempArr[1];
                            if (tempStr == "") { SetCursorWait(false); return; }
                            if (!TextFuncs.IsDate(tempStr)) 
                            { 
                                MessageBox.Show("The data entered (" + tempStr + ") is not a valid date."); 
                                SetCursorWait(false);
                                return; 
                            }
                            if (tempStr2 == "") { SetCursorWait(false); return; }
                            if (!TextFuncs.IsDate(tempStr2)) 
                            { 
                                MessageBox.Show("The data entered (" + tempStr2 + ") is not a valid date."); 
                                SetCursorWait(false);
                                return; 
                            }
                            tempStr = DateTime.Parse(tempStr).ToString("yyyy-MM-dd"); //to be safe MS SQL uses US Format - keep on seperate lines for commenting purposes
                            tempStr2 = DateTime.Parse(tempStr2).ToString("yyyy-MM-dd"); //to be safe MS SQL uses US Format - keep on seperate lines for commenting purposes
                        }
                        //create inv object that does most of the work
                        EBisLib.Records.WO.Reports.EstimateInvoice inv = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
                        inv.Update_PrintingStatus += new EBisLib.Records.WO.Reports.UpdatePrintingStatus(inv_Update_PrintingStatus);
                        inv.IsForAccounting = true;
                        inv.IsMotorCycle = mySettings.IsMotorCycle;
                        // The invoice is calculated for the order and its primary customer with
                        // parts hidden. The long flag list is the same one the Parts Percentage
                        // case below passes.
                        ds = inv.CalculateInvoice(myOv.PrimaryKey, myOv.PrimaryCustomer, "", EBisLib.Records.WO.Reports.InvoiceStyle.HideParts, false, false, false, true, false, false, false, false, false, true, false);
                        //
                        if (ds.Tables["Horiz_IndivItems"].Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts Invoice for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            //
                            string CompanyName = myOv.CompanyName;
                            if (mySettings.UseDivisions)
                            {
                                if (LanraRel.Config.Options.SecondCompanyDivision__UseSeparateInstructions(mySettings.dbString, myOv.LocationID))
                                { CompanyName = mySettings.UsingCompany_ForReports; }
                            }
                            //
                            Invoice_WOP rpt48 = new Invoice_WOP(info, ds, mySettings.UseGrayOnPrintouts, myOv.LocationID, CompanyName, myOv.RegNumber, tempStr, tempStr2);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt48, this, info.ReportName); }
                            else { rpt48.Run(); rpt48.Document.Print(true, false); }
                        }
                        status_Progress.Text = "";
                        RefreshScreen();
                        break;

                    case "Parts Percentage":
                    case "Export Parts Percentage":
                        EBisLib.Records.WO.Reports.EstimateInvoice inv2 = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
                        inv2.Update_PrintingStatus += new EBisLib.Records.WO.Reports.UpdatePrintingStatus(inv_Update_PrintingStatus);
                        inv2.IsForAccounting = true;
                        inv2.IsMotorCycle = mySettings.IsMotorCycle;
                        // The same invoice calculation as "Parts Invoice"; only the output
                        // differs.
                        ds = inv2.CalculateInvoice(myOv.PrimaryKey, myOv.PrimaryCustomer, "", EBisLib.Records.WO.Reports.InvoiceStyle.HideParts, false, false, false, true, false, false, false, false, false, true, false);


                        if (ds.Tables["Horiz_IndivItems"].Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            // The export name sends the "Horiz_IndivItems" table to the raw-data
                            // export and returns. Otherwise the percentage report is built with
                            // the order's No_Markup_Formula.
                            if (ReportName == "Export Parts Percentage")
                            {
                                ExportData exportScreen = new ExportData();
                                exportScreen.ExportToRawData("Export Parts Percentage", "PartsPercentage", ds.Tables["Horiz_IndivItems"]);
                                exportScreen = null;
                                SetCursorWait(false);
                                return;
                            }

                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts Percentage for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }

                            PartsPercentage_WOP rpt48 = new PartsPercentage_WOP(info, ds, mySettings.UseGrayOnPrintouts, myOv.No_Markup_Formula);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt48, this, info.ReportName); }
                            else { rpt48.Run(); rpt48.Document.Print(true, false); }
                        }
                        status_Progress.Text = "";
                        RefreshScreen();
                        break;

                    case "Parts Percentage (Estimate)":
                    case "Export Parts Percentage (Estimate)":
                        EBisLib.Records.WO.Reports.EstimateInvoice inv3 = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
                        inv3.Update_PrintingStatus += new EBisLib.Records.WO.Reports.UpdatePrintingStatus(inv_Update_PrintingStatus);
                        inv3.IsForAccounting = true;
                        inv3.IsMotorCycle = mySettings.IsMotorCycle;
                        // The estimate-based percentage uses CalculateEstimate with the same
                        // arguments as "Parts Estimate".
                        ds = inv3.CalculateEstimate(myOv.PrimaryKey, false, EBisLib.Records.WO.Reports.InvoiceStyle.HideParts, false, false, false);

                        if (ds.Tables["Horiz_IndivItems"].Rows.Count == 0) { MessageBox.Show("There are no parts on this " + myOv.Wording_WO_or_RO + "."); }
                        else
                        {
                            // As with the invoice version, the export name returns right after
                            // exporting the item table.
                            if (ReportName == "Export Parts Percentage (Estimate)")
                            {
                                ExportData exportScreen = new ExportData();
                                exportScreen.ExportToRawData("Export Parts Percentage (Estimate)", "PartsPercentageEstimate", ds.Tables["Horiz_IndivItems"]);
                                exportScreen = null;
                                SetCursorWait(false);
                                return;
                            }

                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Parts Percentage (Estimate) for " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            PartsPercentage_WOP rpt48 = new PartsPercentage_WOP(info, ds, mySettings.UseGrayOnPrintouts, myOv.No_Markup_Formula);
                            
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt48, this, info.ReportName); }
                            else { rpt48.Run(); rpt48.Document.Print(true, false); }
                        }

                        status_Progress.Text = "";
                        RefreshScreen();
                        break;

                    case "Tools List":
                        // The tools on the order, printed with the RendaFen tools report.
                        dt = EBisLib.Records.WO.Reports.Reports.Tools(mySettings.dbString, myOv.PrimaryKey);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There are no tools on this " + myOv.Wording_WO_or_RO + "."); }
                        else 
                        { 
                            info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            info.ReportName = "Tools List - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                            if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                            else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                            RendaFen.WO.Tools.Tools rpt = new RendaFen.WO.Tools.Tools(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName); }
                            else { rpt.Run(); rpt.Document.Print(true, false); }
                        }
                        break;

                    case "Tags for R/O Equipment":
                        //Get the printer info from the user.
                        string PrinterName = "";
                        // Only printers matched by "dymo" are offered. With none, the case only
                        // shows a message. Otherwise the first one is preselected and the user can
                        // change it; an empty choice returns.
                        DataTable dtPrint = ObreRa.Controls.GetPrinterList.List_Printers("dymo");
                        if (dtPrint.Rows.Count == 0) { MessageBox.Show("You must have a DYMO printer for this label to print."); }
                        else
                        {
                            PrinterName = dtPrint.Rows[0][0].ToString();
                            PrinterName = EnterName_FromDropDown.ShowScreen("Select the proper label printer", "Label Printer", PrinterName, false, dtPrint, true);
                            RefreshScreen();
                            if (PrinterName == "") { SetCursorWait(false); return; }
                            //---
                            int SpecifyCyl = 0;
                            RO_Info roInfo = new EBisLib.Records.WO.RO_Info(mySettings.dbString, mySettings.strUserName);
                            roInfo.Load(myOv.PrimaryKey);
                            // Cylinder selection is offered except for the "Governor" and
                            // "Accessory" repair order types and any type RO_Info.Is_Extra
                            // reports. For those, SpecifyCyl stays 0.
                            if (roInfo.RepairOrder_Type != "Governor" && roInfo.RepairOrder_Type != "Accessory" && !EBisLib.Records.WO.RO_Info.Is_Extra(mySettings.dbString, roInfo.RepairOrder_Type))
                            {
                                DataTable dtCyl = new DataTable();
                                dtCyl.Columns.Add("one", Type.GetType("System.String"));
                                dtCyl.Rows.Add(new object[] { "(All Cylinders)" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 1" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 2" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 3" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 4" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 5" });
                                dtCyl.Rows.Add(new object[] { "Cylinder 6" });
                                tempStr = EnterName_FromDropDown.ShowScreen("Select Cylinder to Print", "Cylinder", "(All Cylinders)", true, dtCyl, true);
                                RefreshScreen();
                                if (tempStr == "") { SetCursorWait(false); return; }
                                // "(All Cylinders)" maps to -1 and "Cylinder 1" to "Cylinder 6"
                                // map to 1 to 6. Any other text maps to 1. The value goes in as
                                // the last argument of RO_TagPrinting.
                                if (tempStr == "(All Cylinders)") { SpecifyCyl = -1; }
                                else if (tempStr == "Cylinder 1") { SpecifyCyl = 1; }
                                else if (tempStr == "Cylinder 2") { SpecifyCyl = 2; }
                                else if (tempStr == "Cylinder 3") { SpecifyCyl = 3; }
                                else if (tempStr == "Cylinder 4") { SpecifyCyl = 4; }
                                else if (tempStr == "Cylinder 5") { SpecifyCyl = 5; }
                                else if (tempStr == "Cylinder 6") { SpecifyCyl = 6; }
                                else { SpecifyCyl = 1; }
                            }
                            //---
                            SetCursorWait(true);
                            //---
                            dt = EBisLib.Records.WO.Reports.Reports.RO_TagPrinting(mySettings.dbString, myOv.PrimaryKey, SpecifyCyl);
                            if (dt.Rows.Count == 0) { MessageBox.Show("There are no records to be printed."); }
                            else
                            {
                                // The printer error mode is read before the tag report is built.
                                // Mode 0 changes the preview failure path, and modes 11 and 12
                                // change direct printing.
                                int ErrMode_OfPrintingBasedOnSetup = LanraRel.Config.Options_All.Printer_ErrorHandleMode(mySettings.dbString);
                                info.ReportName = "R/O Equipment Tag - " + myOv.PrimaryCustomer;
                                RendaFen.WO.ROs.Dymo_Tag01 TagGen = new RendaFen.WO.ROs.Dymo_Tag01(info, dt);
                                // The chosen label printer is set on the document before either
                                // preview or print.
                                TagGen.Document.Printer.PrinterName = PrinterName;
                                if (!PrintDirectly)
                                {
                                    // If the preview throws and the mode is 0, the user is told,
                                    // the printer name is cleared and the preview is tried again
                                    // with the extra true argument. A second failure gets its own
                                    // message. With any other mode the first failure shows no
                                    // message.
                                    try { RensaTra.Reports.ShowReport.Show(TagGen, this, info.ReportName); }
                                    catch (Exception exx) 
                                    {
                                        if (ErrMode_OfPrintingBasedOnSetup == 0)
                                        {
                                            MessageBox.Show("The page could not be formatted to this specific printer, so the printing option will be disabled from this preview screen.\r\n\r\nIf this problem persists, please try printing it from the computer where the printer is physically attached.\r\n\r\nAdditional Info\r\n" + exx.Message);
                                            TagGen.Document.Printer.PrinterName = null;
                                            try { RensaTra.Reports.ShowReport.Show(TagGen, this, info.ReportName, true); }
                                            catch (Exception ext) { MessageBox.Show("This could not be previewed due to the following reason:\r\n" + ext.Message + "\r\n\r\n\r\nIf this problem persists, please try printing it from the computer where the printer is physically attached."); }
                                        }
                                    }
                                }
                                else
                                {
                                    // For direct printing, mode 12 clears the printer name to ""
                                    // and mode 11 to null while the report runs. The chosen
                                    // printer is put back before Print, so only the layout pass
                                    // runs without it.
                                    if (ErrMode_OfPrintingBasedOnSetup == 12) { TagGen.Document.Printer.PrinterName = ""; }
                                    else if (ErrMode_OfPrintingBasedOnSetup == 11) { TagGen.Document.Printer.PrinterName = null; }
                                    TagGen.Run();
                                    if (ErrMode_OfPrintingBasedOnSetup == 11 || ErrMode_OfPrintingBasedOnSetup == 12) { TagGen.Document.Printer.PrinterName = PrinterName; }
                                    TagGen.Document.Print(true, false);
                                }
                            }
                            // The tag rows are disposed here and dt set to null, so the cleanup at
                            // the end skips them.
                            dt.Dispose();
                            dt = null;
                        }
                        break;
                        
                    case "Technician Experience":
                        // The last criteria are kept in lastTechExperience and passed back in. The
                        // next run of the screen starts from them. Continue false ends the case
                        // with no query.
                        lastTechExperience = RensaTra.WO.Reports.Tech_Experience.ShowScreen(mySettings, lastTechExperience);
                        RefreshScreen();
                        if (!lastTechExperience.Continue) { break; }
                        // Experience is searched across the location, not only this order.
                        // Technician, order, category, ATA code, make, model, date range and
                        // corrective actions all come from the screen.
                        dt = EBisLib.Records.WO.Reports.Reports.Technician_Experience(mySettings.dbString, myOv.LocationID, lastTechExperience.Technician, lastTechExperience.WorkOrder,
                            lastTechExperience.Category, lastTechExperience.ATACode, lastTechExperience.Make, lastTechExperience.Model, lastTechExperience.Date_From, lastTechExperience.Date_To, lastTechExperience.CorrectiveActions);
                        if (dt.Rows.Count == 0) { MessageBox.Show("There were no records found for the criteria entered."); }
                        else if (lastTechExperience.Export)
                        {
                            ExportData exportScreen = new ExportData();
                            exportScreen.ExportToRawData("Export Technician Experience", "TechExperience", dt);
                        }
                        else
                        {
                            // Any filter summary from the screen is added on a second title line.
                            // The preview window title stays plain.
                            info.ReportName = "Technician Experience" + (lastTechExperience.FilterList != "" ? "\r\n" + lastTechExperience.FilterList : "");
                            WOListing rptTE = new WOListing(info, dt, mySettings.UseGrayOnPrintouts);
                            if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptTE, this, "Technician Experience"); }
                            else { rptTE.Run(); rptTE.Document.Print(true, false); }
                        }
                        break;

                    case "List Items in Open Orders":
                        // The wait cursor is cleared before the modal list opens, since nothing
                        // else here clears it until the method ends.
                        RensaTra.WO.Reports.ListOpenItemsOpenWOs frmOpenItems = new RensaTra.WO.Reports.ListOpenItemsOpenWOs(mySettings, myOv.Is_RepairOrder);
                        SetCursorWait(false);
                        frmOpenItems.ShowDialog(this);
                        frmOpenItems.Dispose();
                        break;

                    // Names handled outside the switch, such as the item-specific time and
                    // technician reports, land here and go on to the checks below.
                    default:
                        break;
                }
            }

            // Item-specific time reports are recognised by "Time Report (Item" together with "#".
            // The switch's "Time Report (Item, All Tech Logs...)" names have no "#" and so never
            // reach this.
            if (ReportName.IndexOf("Time Report (Item") != -1 && ReportName.IndexOf("#") != -1)
            {
                dt = EBisLib.Records.WO.Reports.Reports.TimeReport_ByItem_AllLogs(mySettings.dbString, myOv.PrimaryKey);
                DataView dv = new DataView(dt.Copy());
                // The whole order's logs are read, then filtered in a copy to the current item.
                // For item 3 the filter is "item_num = 3", a numeric comparison, and ToTable keeps
                // only the matching rows.
                dv.RowFilter = "item_num = " + myEst.ItemNumber;
                dt = dv.ToTable();				
                if (dt.Rows.Count == 0) { MessageBox.Show("There are no records to be displayed for this " + myOv.Wording_WO_or_RO + ", Item #" + myEst.ItemNumber.ToString()); }
                else 
                { 
                    info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                    info.ReportName = "Time Report (Item #" + myEst.ItemNumber.ToString() + ", All Tech Logs) - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                    if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                    else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                    TimeReport_ByItem rptByD = new TimeReport_ByItem(info, dt, mySettings.UseGrayOnPrintouts);
                    if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                    else { rptByD.Run(); rptByD.Document.Print(true, false); }
                }
                SetCursorWait(false); //it constantly gets set to wait
            }
            else if (ReportName.IndexOf("Technicians on Item") != -1)
            {
                // Technician names are read for the whole order. They are filtered to the current
                // item only when the name contains "#".
                dt = EBisLib.Records.WO.Reports.Reports.TimeReport_Tech(mySettings.dbString, myOv.PrimaryKey);
                DataView dv = new DataView(dt.Copy());
                if (ReportName.IndexOf("#") != -1)
                {
                    dv.RowFilter = "item_num = " + myEst.ItemNumber;
                    dt = dv.ToTable();
                }
                if (dt.Rows.Count == 0) { MessageBox.Show("There are no records to be displayed."); }
                else 
                { 
                    info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
                    // The title names the item with the "#" form, or says "Items" for the whole
                    // order.
                    if (ReportName.IndexOf("#") != -1) { info.ReportName = "Technicians on Item #" + myEst.ItemNumber.ToString() + " - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber; }
                    else { info.ReportName = "Technicians on Items - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber; }
                    if (!myOv.Is_RepairOrder) { info.ReportName += " - " + myOv.PrimaryCustomer + " (" + myOv.RegNumber + ")"; }
                    else { info.ReportName += " - " + myOv.PrimaryCustomer; }
                    TimeReport_TechNamesOnly rptByD = new TimeReport_TechNamesOnly(info, dt, mySettings.UseGrayOnPrintouts);
                    if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rptByD, this, info.ReportName); }
                    else { rptByD.Run(); rptByD.Document.Print(true, false); }
                }
                SetCursorWait(false); //it constantly gets set to wait
            }
            // Whatever dt or ds the chosen branch left set is disposed here. Early returns above
            // skip this step.
            if (dt != null) { dt.Dispose(); dt = null; }
            if (ds != null) { ds.Dispose(); ds = null; }
            // The cursor is reset on this normal way out. Every early return above calls
            // SetCursorWait(false) itself before leaving.
            SetCursorWait(false);
            return;
        }

    }
}
