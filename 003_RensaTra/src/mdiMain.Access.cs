/*
 * Applies a logged-in user's stored rights and the licensed module flags to the main window's
 * menus, and copies those rights into the shared mySettings object that other code reads. The same
 * pass raises warnings about backups, log file size and connection pooling, each guarded by a
 * flag. When the login form closes for a user who may only update aircraft times, myFrm_Closed
 * starts a short timer. Its handler marshals back to the UI thread and runs ShowUpdateACTimesOnly,
 * a modal loop that ends only when the user confirms logout. StartThread_DemoLogging records the
 * login on a background thread. Every VersionAccess overload loads a VersionPermissions object,
 * optionally for one location, and hands it to SetAccess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Web;
using System.Web.Mail;
using System.Windows.Forms;
using System.Xml.XPath;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1SpellChecker;
using CalvaTia;
using CalvaTia.Data;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Records.Customers;
using EBisLib.Records.Vendors;
using BriroVia;
using ObreRa.MultiUse;
using ObreRa.Reports;
using Microsoft.Win32;
using Timer=System.Timers.Timer;

namespace RensaTra
{
	/// <summary>
	/// mdiMain Object (MDI Main form)
	/// </summary>
	public partial class mdiMain : Form
	{
        /// <summary>
        /// Recomputes every permission-driven menu state for Username and can be called again, for
        /// example after a change of company or location. Later blocks override earlier ones, so
        /// keep the order: per-right enables first, then the motorcycle hides, then the block that
        /// disables everything, then the warnings.
        /// </summary>
        public void Menu_SetAccess(string Username)
        {
            // Read from the database on every call, so the motorcycle hides further down follow
            // the current option rather than a cached value.
            mySettings.IsMotorCycle = LanraRel.Config.Options_All.IsMotorCycle(mySettings.dbString);

            // Now go through & check what items the user has permission to use & hide/disable the menu items.
            LanraRel.Config.Users xUsers = new LanraRel.Config.Users(mySettings.dbString);
            // The Load result is used twice: the rights block below runs only if a row was found,
            // while the module checks, warnings and final enables later in this method read xUsers
            // either way.
            xUsers.Load(Username);
            // Stored before the DidLoadRecord check because myFrm_Closed reads this flag to decide
            // whether to start the update-times-only loop.
            UpdateACTimesOnly = xUsers.Update_AircraftTimes_Only;

            // If no user row loads, the whole rights block is skipped, and the menus keep whatever
            // Enabled and Visible state they already had.
            if (xUsers.DidLoadRecord)
            {
                // Get the user's primary key value.
                mySettings.lngUserID = xUsers.PrimaryKey;

                // Enable/disable the Administration menu.
                mySettings.HasAdminAccess = xUsers.AccessAdminMenu;
                mySettings.HasAdminAccess_DataAdmin = xUsers.Allow_Admin_Deletes;
                mySettings.HasAdminAccess_TechTrackOnly = xUsers.AccessAdminMenu_TechTrackOnly;
                // Tech-track-only admin access overrides the other two admin flags. Example:
                // AccessAdminMenu true plus TechTrackOnly true ends with HasAdminAccess false, so
                // c1Upgrade below stays disabled even though the Admin menu itself is enabled
                // further down.
                if (mySettings.HasAdminAccess_TechTrackOnly)
                {
                    mySettings.HasAdminAccess = false;
                    mySettings.HasAdminAccess_DataAdmin = false;
                }
                // Disable the Use Different Company ability if enabled.
                mySettings.User_DisableUseDiffComp = xUsers.DisableUseDifferentCompany;

                // Let them have access to all locations.
                mySettings.HasAccessAllLocs = xUsers.AccessAllLocations;

                // Change UI styles
                mySettings.ColorfulUI = xUsers.Colorful_UI;
                mySettings.UseBlueLinks = xUsers.UseBlueLinks;
                mySettings.UseGrayOnPrintouts = xUsers.Use_Gray_Printouts;

                // The stock adjustment log and the export's clipboard question, as the user's options start them.
                mySettings.MParts_IsStockAdjustMode = xUsers.LogStockChanges_ByDefault;
                mySettings.Export_PutOnClipboard_Ask = !xUsers.DisableClipboardOnUserExport;

                // Set whether they can use GARRITIX, or the messenger.
                mySettings.UseMessenger = xUsers.Use_Messenger;

                // Can they import or export WO & RO information at all?
                mySettings.CanImportExport_WOROs = xUsers.Import_Export_WOROs;

                mySettings.Parts_User_DefaultToManufact_PartNum = xUsers.Parts_DefaultToManufacturerNumber;

                mySettings.WORO_Big_Export = xUsers.WORO_BigExport;

                // Parts work requests
                mySettings.PartsRequest_AlwaysApprove = xUsers.PartsRequest_AlwaysApprove;
                mySettings.PartsRequest_BatchApprove = xUsers.PartsRequest_BatchApprove;
                mySettings.PartsRequest_MarkIssued = xUsers.PartsRequest_MarkIssued;
                mySettings.PartsRequest_MarkReceived = xUsers.PartsRequest_Received;
                mySettings.PartsRequest_MoveBackUpList = xUsers.PartsRequest_MoveBackUpList;

                mySettings.WO_TechLog_Delete = xUsers.WO_TechLog_Delete;
                // The delete item is hidden, not just disabled, when the user lacks the tech-log
                // delete right.
                c1TechLogDelete.Visible = mySettings.WO_TechLog_Delete;

                c1DefaultManufPart.Checked = xUsers.Parts_DefaultToManufacturerNumber;

                c1AllPartsPull.Enabled = xUsers.PO_AssignPartsToTech;

                // Either right is enough. A user with admin delete rights gets this ability even
                // if AC_DuplicateADsAppliances is off.
                mySettings.AC_DuplicateADAppliances = (xUsers.Allow_Admin_Deletes || xUsers.AC_DuplicateADsAppliances);

                // Update the menu to show who is logged in
                c1CL_Logout.Text = "Log Off (" + Username + ")";

                // Allow for location changes?
                if (xUsers.AccessAllLocations && mySettings.glb_LocType > 0) {
                    c1ChangeLocation.Enabled = true;
                } else {
                    c1ChangeLocation.Enabled = false;
                }
                // Config tab for the Preferences
                if (xUsers.ViewPreferences) {
                    c1Prefs.Enabled = true;
                } else {
                    c1Prefs.Enabled = false;
                }

                // Customize menu
                if (xUsers.EditCustomItems) {
                    c1CustomizeMenu.Enabled = true;
                } else {
                    c1CustomizeMenu.Enabled = false;
                }
                // One currency right governs both the currency list and the currency rates items.
                c1Currencies.Enabled = xUsers.Edit_Currencies;
                c1CurrencyRates.Enabled = xUsers.Edit_Currencies;
                // The label designer is tied to the master parts view right, not to a right of its
                // own.
                c1LabelDesigner.Enabled = xUsers.View_mp;

                // Action Items option should all have the same granted access, so just do the 1st one.
                c1ActionItems.Enabled = (xUsers.Edit_ActionItems);

                c1ATACodes.Enabled = xUsers.Edit_LaborKits_ATACodes; // Labor Kits should all have the same access - all or none
                c1LaborKits.Enabled = xUsers.Edit_LaborKits_ATACodes;
                c1PartsKits.Enabled = xUsers.Edit_LaborKits_ATACodes;

                c1ActiveTimers.Enabled = xUsers.ViewActiveTimers;
                // Full-screen timers are shown or hidden as well as enabled, so users without the
                // right never see the item.
                c1ActiveTimersFull.Enabled = xUsers.ViewActiveTimers_FullScreen;
                c1ActiveTimersFull.Visible = xUsers.ViewActiveTimers_FullScreen;

                // time clock
                c1TClockAdjust.Visible = ((xUsers.Allow_Admin_Deletes)
                                          || (xUsers.TimeClock_MakeAdjustments));
                // Enabled mirrors visibility, so the adjust item is either shown and usable or
                // absent.
                c1TClockAdjust.Enabled = c1TClockAdjust.Visible;
                // Without the time clock module, all time clock items are disabled whatever the
                // user's rights are. With the module, the main item is always enabled and the two
                // lists depend on ViewActiveTimeClocks.
                if (!mySettings.IsTimeClock)
                {
                    c1TimeClock.Enabled = false;
                    c1ActiveTClocks.Enabled = false;
                    c1TClockReports.Enabled = false;
                }
                else
                {
                    c1TimeClock.Enabled = true;
                    c1ActiveTClocks.Enabled = xUsers.ViewActiveTimeClocks;
                    c1TClockReports.Enabled = xUsers.ViewActiveTimeClocks;
                }

                // Tech Logs
                c1TechLogs.Enabled = xUsers.ViewTechnicianLogs;
                c1UpdateACTimes.Enabled = xUsers.Edit_Aircraft;

                // Create menu
                c1Create.Enabled = true; // always allow this, ->select screen blocks it if needed
                // Over-the-counter, repair order, fuel and scheduler items need both the user's
                // right and the matching module flag on mySettings. Here both OTC creates require
                // Create_otc and IsOTC.
                if ((xUsers.Create_otc) && (mySettings.IsOTC))
                {
                    c1NewOTCInvoice.Enabled = true;
                    c1NewOTCQuote.Enabled = true;
                }
                else
                {
                    c1NewOTCInvoice.Enabled = false;
                    c1NewOTCQuote.Enabled = false;
                }

                if (xUsers.Create_po)
                {
                    c1Create_PartsPO.Enabled = true;
                    c1Create_ServicePO.Enabled = true;
                }
                else
                {
                    c1Create_PartsPO.Enabled = false;
                    c1Create_ServicePO.Enabled = false;
                }

                if (xUsers.Create_wo)
                {
                    c1WO.Enabled = true;
                    c1CreateWOQuote.Enabled = true;
                }
                else
                {
                    c1WO.Enabled = false;
                    c1CreateWOQuote.Enabled = false;
                }

                if ((xUsers.Create_ro) && (mySettings.IsRO))
                {
                    c1CreateRepairOrder.Enabled = true;
                    c1CreateROQuote.Enabled = true;
                }
                else
                {
                    c1CreateRepairOrder.Enabled = false;
                    c1CreateROQuote.Enabled = false;
                }

                // Goto menu
                // Vendors menu
                if (xUsers.View_mv) {
                    c1Vendors.Enabled = true;
                } else {
                    c1Vendors.Enabled = false;
                }
                
                // Tools
                if (xUsers.View_Tools) {
                    c1Tools.Enabled = true;
                } else {
                    c1Tools.Enabled = false;
                }

                // Customers menu
                if (xUsers.View_cust) {
                    c1Customers.Enabled = true;
                } else {
                    c1Customers.Enabled = false;
                }

                c1AccountingLog.Visible = xUsers.View_Accounting_Log_SMA;
                c1AccountingLog.Enabled = c1AccountingLog.Visible;


                // Master Parts Menu
                if (xUsers.View_mp) {
                    c1MasterParts.Enabled = true;
                    c1RequestForStock.Enabled = true;
                } else {
                    c1MasterParts.Enabled = false;
                    c1RequestForStock.Enabled = false;
                }

                // General & Manufacturer
                if ((xUsers.Edit_mp) && (xUsers.Edit_po) && (xUsers.Create_po)) {
                    c1FindOnline.Enabled = true;
                    c1PreOrders.Enabled = true;
                } else {
                    c1FindOnline.Enabled = false;
                    c1PreOrders.Enabled = false;
                }

                // OTC menu
                if ((xUsers.View_otc) && (mySettings.IsOTC)) {
                    c1OTC.Enabled = true;
                } else {
                    c1OTC.Enabled = false;
                }

                // Fuel items are made visible again on every call before their Enabled state is
                // set, because the motorcycle block further down may hide some of them in the same
                // pass.
                c1LineServices.Visible = true;
                c1AdditionalLine.Visible = true;
                c1LineServicesInvoice.Visible = true;
                c1UpdateFuelRetails.Visible = true;
                c1ViewTruckInfo.Visible = true;
                // c1AdditionalLine is only switched on here when the fuel module is licensed; no
                // user right is checked for it.
                if (mySettings.IsFuel)
                {
                    c1AdditionalLine.Enabled = true;
                }

                if ((xUsers.Fuel_Setup_View) && (mySettings.IsFuel))
                {
                    c1LineServices.Enabled = true;
                }
                else
                {
                    c1LineServices.Enabled = false;
                }

                if ((xUsers.Fuel_Move) && (mySettings.IsFuel))
                {
                    c1MoveFuel.Enabled = true;
                }
                else
                {
                    c1MoveFuel.Enabled = false;
                }

                if ((xUsers.Fuel_Sumping) && (mySettings.IsFuel))
                {
                    c1FuelSumping.Enabled = true;
                }
                else
                {
                    c1FuelSumping.Enabled = false;
                }

                if ((xUsers.Fuel_Invoice_View) && (mySettings.IsFuel))
                {
                    c1LineServicesInvoice.Enabled = true;
                }
                else
                {
                    c1LineServicesInvoice.Enabled = false;
                }

                if ((xUsers.Fuel_BatchRetailUpdate)
                    && (mySettings.IsFuel))
                {
                    c1UpdateFuelRetails.Enabled = true;
                }
                else
                {
                    c1UpdateFuelRetails.Enabled = false;
                }

                if ((xUsers.Fuel_ViewTruckInfoList)
                    && (mySettings.IsFuel))
                {
                    c1ViewTruckInfo.Enabled = true;
                }
                else
                {
                    c1ViewTruckInfo.Enabled = false;
                }

                // Purchase Orders Menu
                if (xUsers.View_po) {
                    c1PurchaseOrders.Enabled = true;
                } else {
                    c1PurchaseOrders.Enabled = false;
                }

                // If they use the GARRITIX Messenger, enable this menu
                if (xUsers.Use_Messenger) {
                    c1SendMsg.Enabled = true;
                } else {
                    c1SendMsg.Enabled = false;
                }
                // Listing messages stays enabled for everyone; only sending depends on
                // Use_Messenger.
                c1ListMsgs.Enabled = true;

                // Go to the Administration Menu
                if ((xUsers.AccessAdminMenu) || (xUsers.AccessAdminMenu_TechTrackOnly)) {
                    // If access to the tech track only is set to yes, enable the one for that item & the menu
                    c1Admin.Enabled = true;
                    c1ShowAdmin.Enabled = true;
                } else {
                    c1Admin.Enabled = false;
                    c1ShowAdmin.Enabled = false;
                }

                // Send Cores menu
                if (xUsers.View_Cores) {
                    c1Cores.Enabled = true;
                } else {
                    c1Cores.Enabled = false;
                }

                if (xUsers.View_wo) {
                    c1GotoWO.Enabled = true;
                } else {
                    c1GotoWO.Enabled = false;
                }

                if (xUsers.View_ro && mySettings.IsRO) {
                    c1GotoRO.Enabled = true;
                } else {
                    c1GotoRO.Enabled = false;
                }

                // A demo database forces the scheduler on, overwriting both the user's right and
                // the module flag before the check below reads them.
                if (mySettings.IsDemo) {
                    xUsers.View_sch = true;
                    mySettings.IsSch = true;
                }
                if ((xUsers.View_sch) && (mySettings.IsSch)) {
                    c1Scheduler.Enabled = true;
                } else {
                    c1Scheduler.Enabled = false;
                }

                mySettings.Preview_ZoomOut2Pages = xUsers.Rpt_TwoPageView;

                // Check the user's company info.
                if (((!mySettings.IsProX)
                     && (!mySettings.IsProXL))
                    // Only these 2 prevent multi-comp.
                    && (mySettings.IsMultiComp)
                    // Logged in under that given company?
                    && (xUsers.Default_Company != "")
                    && (xUsers.Default_Company !=
                        mySettings.MainCompany))
                {
                    // With divisions, only the company used for reports changes. Otherwise the
                    // working company itself is replaced.
                    if (mySettings.UseDivisions)
                    {
                        mySettings.UsingCompany_ForReports =
                            xUsers.Default_Company;
                    }
                    else
                    {
                        mySettings.UsingCompany = xUsers.Default_Company;
                    }
                }
            }

            // Runs after all enables, so in motorcycle mode these items are hidden regardless of
            // rights. The labels are renamed from aircraft-oriented wording to work-order wording.
            if (mySettings.IsMotorCycle)
            {
                c1GotoRO.Visible = false;
                c1LineServicesInvoice.Visible = false;
                c1CreateRepairOrder.Visible = false;
                c1CreateROQuote.Visible = false;
                c1AdditionalLine.Visible = false;
                c1ViewTruckInfo.Visible = false;
                c1RORemarks.Visible = false;
                c1LineTotals.Visible = false;
                c1WOROTotals.Text = "Work Order Totals";
                c1ATACodes.Text = "Work Codes";
                c1CommandLink51.Text = "Work Codes";
            }

            #region "disable all"

            // Overrides everything enabled above. It fires when none of the maintenance, OTC,
            // repair order or scheduler modules is licensed, or when the user may only update
            // aircraft times. Example: a times-only user with full view rights still ends with
            // Create and Goto disabled.
            if (((!mySettings.IsMaint)
                 && (!mySettings.IsOTC)
                 && (!mySettings.IsRO)
                 && (!mySettings.IsSch)) || (xUsers.Update_AircraftTimes_Only))
            {
                c1WO.Enabled = false;
                c1GotoWO.Enabled = false;
                c1GotoRO.Enabled = false;
                c1Tools.Enabled = false;
                c1AccountingLog.Visible = false;
                c1Cores.Enabled = false;
                c1Customers.Enabled = false;
                c1OTC.Enabled = false;
                c1MasterParts.Enabled = false;
                c1RequestForStock.Enabled = false;
                c1Scheduler.Enabled = false;
                c1TimeClock.Enabled = false;
                c1TClockReports.Enabled = false;
                c1Admin.Enabled = false;
                c1ShowAdmin.Enabled = false;
                c1Vendors.Enabled = false;
                c1PurchaseOrders.Enabled = false;
                c1Create.Enabled = false;
                c1Goto.Enabled = false;
                c1LineServices.Enabled = false;
                c1MoveFuel.Enabled = false;
                c1LineServicesInvoice.Enabled = false;
                c1AllPartsPull.Enabled = false;
                EnableItemsInViewMenu(false);
            }

            #endregion

            // Help is cut off only for update-times-only users; every other user gets it
            // re-enabled on each call.
            if (xUsers.Update_AircraftTimes_Only) {
                c1Help.Enabled = false;
            } else {
                c1Help.Enabled = true;
            }

            // A database-wide option, not a user right, decides whether the send-message item is
            // shown.
            if (LanraRel.Config.Options_All.Disable__SendSellaRen_Message(mySettings.dbString)) {
                c1SendGARRITIXMessage.Visible = false;
            } else {
                c1SendGARRITIXMessage.Visible = true;
            }

            // Only disables these items; nothing in this method re-enables them when the user
            // setting is off.
            if ((mySettings != null) && (mySettings.User_DisableUseDiffComp)) {
                c1UseDifferentComp.Enabled = false;
                c1UseDivision.Enabled = false;
            }

            // Only administrators can upgrade.
            if (mySettings.HasAdminAccess) {
                c1Upgrade.Enabled = true;
            } else {
                c1Upgrade.Enabled = false;
            }

            // Runs on each call because it first hides the manufacturer item and then re-shows it
            // for the current location.
            ShowHideManufacturerMenus();

            // The backup warning runs only for users flagged to receive it, and only until a
            // warning has been shown in this window.
            if ((xUsers.Warn_No_Backup) && (!DisplayedBackupMessage))
            {
                // If the catalog name is not yet known, it is read from the configuration file in
                // the startup folder. If that also yields an empty name, the backup check is
                // skipped.
                if (mySettings.Catalog == "")
                {
                    ConfigFile cf = new ConfigFile(Application.StartupPath);
                    cf.LoadInfo();
                    mySettings.Catalog = cf.SQLCatalog;
                    cf.DisposeEverything();
                    cf = null;
                }
                if (mySettings.Catalog != "")
                {
                    string sMsg = Options_All.Get_LastBackup_Information(mySettings.dbString, mySettings.Catalog);
                    // "ok" and an empty string both mean nothing to report. Any other text is
                    // shown with the extra advice appended.
                    if ((sMsg != "ok") && (sMsg != ""))
                    {
                        // Set only when a warning is actually shown. After an "ok" result the flag
                        // stays false, so a later call checks the backup again.
                        DisplayedBackupMessage = true;

                        sMsg += "\r\n\r\nPlease check with your IT department to confirm your database is being backed up.  " +
                                "Also, make sure if they are not using a specific SQL backup routine that their backup " +
                                "program will backup the SQL database files.  Many backup applications WILL NOT backup " +
                                "the RensaTra.mdf & RensaTra_log.ldf files due to the database files being locked while SQL Server " +
                                "is running.";
                        MessageBox.Show(sMsg);
                    }
                    else
                    {
                        DisplayedBackupMessage = false;
                    }
                }
            }

            // Only users with admin delete rights are checked, and only once per window instance.
            if ((xUsers.Allow_Admin_Deletes)
                && (!DisplayedLogFileSizeMessage))
            {
                // Show a message if the LDF is > 600 MB in size to notify the user to shrink the log file
                // as this'll cause slowness.
                try
                {
                    // Set before the query runs, so even a failed check inside this try is not
                    // repeated. Errors are swallowed so a failing size query never blocks the menu
                    // setup.
                    DisplayedLogFileSizeMessage = true;

                    // The reminder table decides whether the check is due. The size is queried
                    // only when Show_Reminder returns true.
                    if (SystemReminders.Show_Reminder(mySettings.dbString, SystemReminder.Show_LdfFileChecker,
                                                      15))
                    {
                        // sys.database_files reports size in 8 KB pages, so size * 8 / 1024 gives
                        // megabytes. Example: 102,400 pages gives 800 MB, which triggers the
                        // warning; 76,800 pages gives exactly 600 and does not, because the test
                        // is strictly greater.
                        string sql =
                            "SELECT TOP 1 size * 8 / 1024.00 AS size_in_mb FROM sys.database_files WHERE type_desc = 'LOG'";
                        double dLogFileSize = CalvaTia.Data.AccessSP.Manual_Query_Double(mySettings.dbString, sql);
                        if (dLogFileSize > 600)
                        {
                            MessageBox.Show("The EBis database LOG (LDF) file is very large (" +
                                            Math.Round(dLogFileSize, 2) + " MB).\r\n\r\n" +
                                            "Please make a backup, or ensure that you have a recent backup, of the EBis database, " +
                                            "and then running, from the Admin menu > Data Admin Functions, \"Clear Transaction Log (SQL 2008)\" " +
                                            "or \"Clear Transaction Log\" (for non-SQL 2008 users).\r\n\r\n" +
                                            "This will not delete any data or history from EBis, this will only remove transaction data " +
                                            "created by SQL that is no longer needed.",
                                "Database Log File is Large", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Recorded only after the warning is shown, so a small log file does
                            // not reset the reminder.
                            SystemReminders.Update_Reminder(mySettings.dbString, SystemReminder.Show_LdfFileChecker);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Both report items accept the matching user right or full admin menu access.
            c1OTJReports.Enabled = ((xUsers.View_OTJ_Reports) || (xUsers.AccessAdminMenu));
            c1TimeClockAdjustment.Enabled = ((xUsers.View_TimeClockAdjustment) || (xUsers.AccessAdminMenu));
            // Last use of xUsers in this method. Everything below reads only mySettings and flags
            // on the form.
            xUsers.DisposeEverything();
            // Runs only while DisplayedAppLauncherMessage is false.
            if (!DisplayedAppLauncherMessage)
            {
                CheckApplicationAndAppLauncherSettings();
            }

            SetIfSQLisSpecifically2005();

            // Receiving messages is started at most once per window, only for administrators and
            // only after bLoggedIn is set.
            if ((mySettings.HasAdminAccess) && bLoggedIn && (!_CheckedForMsg))
            {
                _CheckedForMsg = true;
                ReceiveGARRITIX_StartProcess();	
            }	

            // The test is a case-insensitive search, ignoring spaces, for a pooling keyword set
            // to false or no in the connection string. It shows once per window unless the
            // database option turns the warning off.
            if ((!bShowedConnectPoolWarning) &&
              ((mySettings.dbString.ToLower().Replace(" ", "").IndexOf("pooling=false") != -1) ||
               (mySettings.dbString.ToLower().Replace(" ", "").IndexOf("pooling=no") != -1)) && 
              (!Options_All.DisableNoConnectPoolWarning(mySettings.dbString)))
            {
                bShowedConnectPoolWarning = true;
                System.Windows.Forms.MessageBox.Show("You have \"Disable Connection Pooling\" set in your View > Database Connection Preferences.  Most " +
                "likely, this should not be checked and you may experience connection problems to the database.\r\n\r\n" +
                "Please consult support@vendor.example.");
            }
        }

	    /// <summary>
	    /// Sets IS_SQL2K5 from the server version text returned by GetSQLVersionInfo. It is true
	    /// only when that text contains "Server 2005", so every other version, including an empty
	    /// string, gives false.
	    /// </summary>
	    private void SetIfSQLisSpecifically2005()
        {
            string msg = Options_All.GetSQLVersionInfo(mySettings.dbString);
	        if (msg.IndexOf("Server 2005")
	            != -1)
	        {
	            mySettings.IS_SQL2K5
	                = true;
	        }
	        else
	        {
	            mySettings.IS_SQL2K5
	                = false;
	        }
        }

	    /// <summary>
	    /// Shows the manufacturer item only when the option allows it for the current location
	    /// glb_LocNow. The item is hidden first so a previous true does not linger after a location
	    /// change.
	    /// </summary>
	    private void ShowHideManufacturerMenus()
        {
            c1Mooney.Visible = false;
            if (LanraRel.Config.Options.Allow_Mooney_OnlineInfo(mySettings.dbString, mySettings.glb_LocNow))
    	    {
    	        c1Mooney.Visible = true;
			}
	    }

	    /// <summary>
	    /// Starts the times-only loop only when a login was started and the user is limited to
	    /// aircraft time updates. A 200 ms System.Timers.Timer lets this close handler return
	    /// first; the wait cursor bridges the gap.
	    /// </summary>
	    private void myFrm_Closed(object sender, System.EventArgs e)
        {
            if ((StartedLogin) && (UpdateACTimesOnly))
            {
                Cursor
                    = Cursors.WaitCursor;
                myACTimerUpdate
                    = new Timer(200);
                myACTimerUpdate.Elapsed += new ElapsedEventHandler(myACTimerUpdate_Elapsed);
                myACTimerUpdate.Start();
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread, so the form must not be touched directly. Invoke
        /// marshals ShowUpdateACTimesOnly onto the UI thread and blocks this thread until the loop
        /// returns.
        /// </summary>
        private void myACTimerUpdate_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // stop the timer in both threads
            myACTimerUpdate.Stop();
            // Stopping first matters because System.Timers.Timer repeats by default and would
            // otherwise start the loop again every 200 ms.
            myACTimerUpdate = null;
            DLGStartACTimesOnly myDel
                = new DLGStartACTimesOnly(ShowUpdateACTimesOnly);
            try 
            {	
                this.Invoke(myDel);
            }
            catch (Exception exx) 
            {
                // Shows the inner exception's message when there is one, since that usually
                // carries the actual cause.
                MessageBox.Show((exx.InnerException ?? exx).Message, "ERROR: INVOKE010");
            }            
        }

        /// <summary>
        /// Runs a modal loop on the UI thread that ends only when the user confirms logout. x holds
        /// the current choice: "Update" opens the registration picker, "ComplianceRpt" prints
        /// reports, "closedmenu" asks to log out, and "" does nothing and shows the menu again.
        /// </summary>
        private void ShowUpdateACTimesOnly()
        {
            Cursor
                = Cursors.Default;
            Refresh();
            // need to show the AC Times only update window
            EBisLib.Records.Customers.Aircraft_Maintenance aMaint
                = new Aircraft_Maintenance(mySettings.dbString,
                mySettings.strUserName);
            // The registration list is loaded once here and reused by every pass of the loop, so
            // aircraft added meanwhile do not appear until the next login.
            DataTable
                dtAC
                = Aircraft.List_RegNumbers_And_Info(mySettings.dbString);
            // Cleared so that closing the login form again cannot start a second loop.
            StartedLogin
                = false;
            string x
                = "Update";
            // A database option decides whether the choice menu is shown. Without it, x stays
            // "Update" and each pass goes straight to the registration picker.
            bool blnDisplayMenu = AccessSP.Manual_Query_Boolean(mySettings.dbString,
              "SELECT TOP 1 heli_user_uptimesonly_allow_complrpt FROM Options_All with(nolock)");
            if (blnDisplayMenu)
            {
                x = "";
            }

            // Passed unchanged to EnterName_FromDropDown.ShowScreen together with dtAC.
            int[] iHideCols = new int[5] { 90, 90, 90, 80, 100 };
            // Despite its name, this keeps the loop running while true; only a confirmed logout
            // sets it to false.
            bool blnDone = true;
            string sRegNumEntered = "";
            bool blnAskedToAddToGroup = false;
            while (blnDone) 
            {
                Select();
                // The menu's Selection string becomes x for this pass. The form is disposed right
                // after its selection is read.
                if (blnDisplayMenu) {
                    Customers.UpdateTimesOnly_Menu
                        frmMenu = new Customers.UpdateTimesOnly_Menu();
                    frmMenu.ShowDialog();
                    x = frmMenu.Selection;
                    frmMenu.Dispose();        
                    frmMenu = null;                
                }
                if (x == "ComplianceRpt") {
                    Customers.CustomerInfo cInfo
                        = new Customers.CustomerInfo(mySettings);
                    cInfo.HandlePrinting(false, "Compliance Reports");
                    cInfo.Dispose();
                    cInfo = null;
                }
                else if (x == "Update") {
                    Aircraft.List_RegNumbers_And_Info(mySettings.dbString);

                    sRegNumEntered
                        = EnterName_FromDropDown.ShowScreen("Update Aircraft Times",
                                                            "Registration Number",
                                                            "",
                                                            false,
                                                            dtAC,
                                                            true, iHideCols, true);
                    // An empty registration number means the picker was cancelled. With the menu
                    // shown, x is reset to "" so the menu simply reappears. Without the menu, x
                    // stays "Update" and the logout question below is asked.
                    if (sRegNumEntered == "") {
                        if (blnDisplayMenu) {
                            x = "";
                        }
                    }
                }

                // Example: menu off and picker cancelled gives x "Update" with an empty number, so
                // the user is asked to log out. Answering No loops back to the picker.
                if ((x == "closedmenu") || ((x == "Update") && (sRegNumEntered == ""))) {
                    // exit now
                    if (MessageBox.Show(this,
                                        "Are you sure you want to logout, " + mySettings.strUserName + "?",
                                        "Logout?", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes) {
                        // Suppresses the exit confirmation that Logout would otherwise raise,
                        // since the user has just confirmed.
                        DoNotAskOnExit
                            = true;
                        blnDone
                            = false;
                        Logout();
                    }
                }

                else if ((x == "Update") && (sRegNumEntered != "")) {
                    // Reset on every pass. It becomes true only for turbine and turboprop aircraft
                    // and is passed to Initialize on the fixed-wing window.
                    blnAskedToAddToGroup
                        = false;
                    // The engine type stored for the registration chooses between the helicopter
                    // and the fixed-wing update window.
                    MaintenanceType myType = EBisLib.Records.Customers.Aircraft.TypeOfEngine_Enum(mySettings.dbString, sRegNumEntered);
                    if (myType == MaintenanceType.Helicopter) {
                        if ((myType == MaintenanceType.Turbine) || (myType == MaintenanceType.Turboprop))
                        {
                            blnAskedToAddToGroup
                                = true;  // to keep same AS window for turbine & turboprop
                        }
                        // aMaint is reloaded for each registration before the window opens.
                        aMaint.Load(sRegNumEntered);
                        // The helicopter window receives the registration number and user details
                        // directly rather than the loaded aMaint object.
                        Customers.Maintenance_UpdateTimes_Heli
                            frmUpTimes
                                = new Customers.Maintenance_UpdateTimes_Heli(
                                    mySettings.dbString,
                                    mySettings.lngUserID,
                                    mySettings.strUserName,
                                    mySettings.glb_LocNow,
                                    sRegNumEntered,
                                    true
                                    );
                        frmUpTimes.ShowDialog(this);
                        frmUpTimes.Dispose();
                    }
                    else {
                        //"aero"
                        if ((myType == MaintenanceType.Turbine) || (myType == MaintenanceType.Turboprop))
                        {
                            blnAskedToAddToGroup
                                = true;  // to keep same AS window for turbine & turboprop
                        }
                        aMaint.Load(sRegNumEntered);
                        // The fixed-wing window receives the loaded aMaint object, and its title
                        // gets the registration number appended.
                        Customers.Maintenance_UpdateTimes
                            frmUpTimes
                                = new RensaTra.Customers.Maintenance_UpdateTimes(
                                    mySettings.dbString,
                                    mySettings.strUserName,
                                    aMaint, mySettings.glb_LocNow);
                        frmUpTimes.Initialize(blnAskedToAddToGroup);
                        frmUpTimes.Text += " (" + sRegNumEntered + ")";
                        frmUpTimes.ShowDialog(this);
                        frmUpTimes.Dispose();
                    }
                }
            }                
        }

  		/// <summary>
  		/// Logs the login on a separate thread so the call to the demo logging database does not
  		/// hold up the user interface. Failures to start the thread are ignored.
  		/// </summary>
  		public void StartThread_DemoLogging()
		{
			try
			{
				thrDemoLog = new Thread(new ThreadStart(LogDemoInfo));
				thrDemoLog.Name = "Log Demo Info";
				thrDemoLog.Start();
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Runs on thrDemoLog. It calls the stored procedure DemoUsers_AddLog with the current user
        /// name against DBSTRING_DEMOLOGGING, and any error is swallowed so demo logging can never
        /// interrupt a session.
        /// </summary>
        private void LogDemoInfo()
        {
            // A User just logged in, so log it in the demo database (per the generic username/password)

            try
            {
                string connStr = DBSTRING_DEMOLOGGING;
                SqlCommand sqlCom = new SqlCommand();
                sqlCom.Parameters.Add("@username", mySettings.strUserName);
                AccessSP.NonQuery(connStr, "DemoUsers_AddLog", sqlCom); 
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Updates the Version Access - removes all Edit options
        /// from the forms that launch at start up
        /// </summary>
        public void VersionAccess()
        {
			// Delegates to the bool overload with RunSielently false, which loads permissions from
			// the database string.
			VersionAccess(false);
        }

        /// <summary>
        /// Same as above for one location: not silent, and permissions are loaded for
        /// MultipleLocationName.
        /// </summary>
        public void VersionAccess(string MultipleLocationName)
        {
            VersionAccess(false, MultipleLocationName);
        }

		/// <summary>
		/// The CompanyInfo overloads build VersionPermissions from the company object and the
		/// startup folder. The dbString overloads further down build it from mySettings.dbString.
		/// Both kinds pass the result to SetAccess.
		/// </summary>
		public void VersionAccess(CompanyInfo myObj)
		{
			VersionPermissions myPerms
				= new VersionPermissions(myObj, Application.StartupPath);
			myPerms.Load();
			// Defaults for this overload: not silent, menus not enabled when valid, and no
			// location name.
			SetAccess(myPerms, false, false, "");
		}

        public void VersionAccess(CompanyInfo myObj, string MultipleLocationName)
        {
            VersionPermissions myPerms
                = new VersionPermissions(myObj, Application.StartupPath);
            // Loading with the location name and passing that name on to SetAccess keeps both
            // steps working on the same location.
            myPerms.Load(MultipleLocationName);
            SetAccess(myPerms, false, false, MultipleLocationName);
        }

		/// <summary>
		/// Like the CompanyInfo overload above, but the caller chooses RunSielently.
		/// </summary>
		public void VersionAccess(CompanyInfo myObj, bool RunSielently)
		{
			VersionPermissions myPerms
				= new VersionPermissions(myObj, Application.StartupPath);
			myPerms.Load();
			SetAccess(myPerms, RunSielently, false, "");
		}

        /// <summary>
        /// Like the CompanyInfo overload with a location, but the caller chooses RunSielently.
        /// </summary>
        public void VersionAccess(CompanyInfo myObj, bool RunSielently, string MultipleLocationName)
        {
            VersionPermissions myPerms
                = new VersionPermissions(myObj, Application.StartupPath);
            myPerms.Load(MultipleLocationName);
            SetAccess(myPerms, RunSielently, false, MultipleLocationName);
        }

		/// <summary>
		/// The caller chooses both flags; no location name is used.
		/// </summary>
		public void VersionAccess(CompanyInfo myObj, bool RunSielently, bool EnableMenusIfValid)
		{
			VersionPermissions myPerms
				= new VersionPermissions(myObj, Application.StartupPath);
			myPerms.Load();
			SetAccess(myPerms, RunSielently, EnableMenusIfValid, "");
		}

        /// <summary>
        /// The fullest CompanyInfo form: every other CompanyInfo overload is this one with
        /// defaults.
        /// </summary>
        public void VersionAccess(CompanyInfo myObj, bool RunSielently, bool EnableMenusIfValid, string MultipleLocationName)
        {
            VersionPermissions myPerms
                = new VersionPermissions(myObj, Application.StartupPath);
            myPerms.Load(MultipleLocationName);
            SetAccess(myPerms, RunSielently, EnableMenusIfValid, MultipleLocationName);
        }

        /// <summary>
        /// Builds permissions from the database string instead of company info, with
        /// EnableMenusIfValid false.
        /// </summary>
        public void VersionAccess(bool RunSielently)
        {
            VersionPermissions myPerms
                = new VersionPermissions(mySettings.dbString);
            myPerms.Load();
            SetAccess(myPerms, RunSielently, false, "");
        }

        /// <summary>
        /// This overload passes true for EnableMenusIfValid, whereas its counterpart without a
        /// location passes false.
        /// </summary>
        public void VersionAccess(bool RunSielently,
            string MultipleLocationName)
        {
            VersionPermissions myPerms
                = new VersionPermissions(mySettings.dbString);
            myPerms.Load(MultipleLocationName);
            SetAccess(myPerms, RunSielently, true, MultipleLocationName);
        }

        /// <summary>
        /// Database-string form where the caller chooses both flags, without a location.
        /// </summary>
        public void VersionAccess(bool RunSielently, bool EnableMenusIfValid)
        {
            VersionPermissions myPerms
                = new VersionPermissions(mySettings.dbString);
            myPerms.Load();
            SetAccess(myPerms, RunSielently, EnableMenusIfValid, "");
        }

        /// <summary>
        /// The fullest database-string form: location-specific load, with both flags given by the
        /// caller.
        /// </summary>
        public void VersionAccess(bool RunSielently, bool EnableMenusIfValid, string MultipleLocationName)
        {
            VersionPermissions myPerms
                = new VersionPermissions(mySettings.dbString);
            myPerms.Load(MultipleLocationName);
            SetAccess(myPerms, RunSielently, EnableMenusIfValid, MultipleLocationName);
        }
	}
}
