/*
 * Builds the maximized MDI container's C1 menu bar and toolbar; every command is registered in one
 * command holder and wired to its click handler.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using MS = Microsoft.Win32;
using C1.Win.C1Command;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Diagnostics;

using System.Net.Mail;

namespace RensaTra
{
	public partial class mdiMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Menus and toolbar buttons link to the same command objects, so enabling or hiding one
		/// command changes each place it appears.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMain));
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1File = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink35 = new C1.Win.C1Command.C1CommandLink();
            this.c1Preview = new C1.Win.C1Command.C1Command();
            this.c1CommandLink36 = new C1.Win.C1Command.C1CommandLink();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.c1CommandLink83 = new C1.Win.C1Command.C1CommandLink();
            this.c1UseDivision = new C1.Win.C1Command.C1Command();
            this.c1CL_UseDiffComp = new C1.Win.C1Command.C1CommandLink();
            this.c1UseDifferentComp = new C1.Win.C1Command.C1Command();
            this.c1CL_ChangeMLocation = new C1.Win.C1Command.C1CommandLink();
            this.c1ChangeLocation = new C1.Win.C1Command.C1Command();
            this.c1CommandLink110 = new C1.Win.C1Command.C1CommandLink();
            this.c1CurrencyConversion = new C1.Win.C1Command.C1Command();
            this.c1CommandLink94 = new C1.Win.C1Command.C1CommandLink();
            this.c1DefaultManufPart = new C1.Win.C1Command.C1Command();
            this.c1CL_Logout = new C1.Win.C1Command.C1CommandLink();
            this.c1Logout = new C1.Win.C1Command.C1Command();
            this.c1CL_Exit = new C1.Win.C1Command.C1CommandLink();
            this.c1Exit = new C1.Win.C1Command.C1Command();
            this.c1Edit = new C1.Win.C1Command.C1CommandMenu();
            this.c1View = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink55 = new C1.Win.C1Command.C1CommandLink();
            this.c1ActiveTimers = new C1.Win.C1Command.C1Command();
            this.c1CommandLink111 = new C1.Win.C1Command.C1CommandLink();
            this.c1ActiveTimersFull = new C1.Win.C1Command.C1Command();
            this.c1CommandLink65 = new C1.Win.C1Command.C1CommandLink();
            this.c1TechLogs = new C1.Win.C1Command.C1Command();
            this.c1CommandLink133 = new C1.Win.C1Command.C1CommandLink();
            this.c1TechLogDelete = new C1.Win.C1Command.C1Command();
            this.c1CommandLink89 = new C1.Win.C1Command.C1CommandLink();
            this.c1ActiveTClocks = new C1.Win.C1Command.C1Command();
            this.c1CommandLink91 = new C1.Win.C1Command.C1CommandLink();
            this.c1TClockReports = new C1.Win.C1Command.C1Command();
            this.c1CommandLink112 = new C1.Win.C1Command.C1CommandLink();
            this.c1TClockAdjust = new C1.Win.C1Command.C1Command();
            this.c1CommandLink115 = new C1.Win.C1Command.C1CommandLink();
            this.c1ViewTruckInfo = new C1.Win.C1Command.C1Command();
            this.c1CommandLink46 = new C1.Win.C1Command.C1CommandLink();
            this.c1ActionItems = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink47 = new C1.Win.C1Command.C1CommandLink();
            this.c1CActions = new C1.Win.C1Command.C1Command();
            this.c1CommandLink48 = new C1.Win.C1Command.C1CommandLink();
            this.c1Discrep = new C1.Win.C1Command.C1Command();
            this.c1CommandLink49 = new C1.Win.C1Command.C1CommandLink();
            this.c1Action_OSR = new C1.Win.C1Command.C1Command();
            this.c1CommandLink78 = new C1.Win.C1Command.C1CommandLink();
            this.c1RORemarks = new C1.Win.C1Command.C1Command();
            this.c1CommandLink124 = new C1.Win.C1Command.C1CommandLink();
            this.c1ActionItems_Notes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink131 = new C1.Win.C1Command.C1CommandLink();
            this.c1WOMiscCharges = new C1.Win.C1Command.C1Command();
            this.c1CommandLink51 = new C1.Win.C1Command.C1CommandLink();
            this.c1ATACodes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink53 = new C1.Win.C1Command.C1CommandLink();
            this.c1LaborKits = new C1.Win.C1Command.C1Command();
            this.c1CommandLink52 = new C1.Win.C1Command.C1CommandLink();
            this.c1PartsKits = new C1.Win.C1Command.C1Command();
            this.c1LinkLineTotals = new C1.Win.C1Command.C1CommandLink();
            this.c1LineTotals = new C1.Win.C1Command.C1Command();
            this.c1CLinkOTCTotals = new C1.Win.C1Command.C1CommandLink();
            this.c1OTCTotals = new C1.Win.C1Command.C1Command();
            this.c1CLinkPOTotals = new C1.Win.C1Command.C1CommandLink();
            this.c1POTotals = new C1.Win.C1Command.C1Command();
            this.c1CLinkWOROTotals = new C1.Win.C1Command.C1CommandLink();
            this.c1WOROTotals = new C1.Win.C1Command.C1Command();
            this.c1CommandLink68 = new C1.Win.C1Command.C1CommandLink();
            this.c1LabelDesigner = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1CustomizeMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1FieldDesigner = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1CustReportsMnu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1CustReport_New = new C1.Win.C1Command.C1Command();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1CustReport_Open = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1Options = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
            this.c1CountyDB = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1ExtraTaxes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink39 = new C1.Win.C1Command.C1CommandLink();
            this.c1Currencies = new C1.Win.C1Command.C1Command();
            this.c1CommandLink40 = new C1.Win.C1Command.C1CommandLink();
            this.c1CurrencyRates = new C1.Win.C1Command.C1Command();
            this.c1CommandLink63 = new C1.Win.C1Command.C1CommandLink();
            this.c1AutoPartPricing = new C1.Win.C1Command.C1Command();
            this.c1CommandLink85 = new C1.Win.C1Command.C1CommandLink();
            this.c1AutoMatrixOnline = new C1.Win.C1Command.C1Command();
            this.c1CommandLink44 = new C1.Win.C1Command.C1CommandLink();
            this.c1DiscountCodes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink76 = new C1.Win.C1Command.C1CommandLink();
            this.c1OnlineOptions = new C1.Win.C1Command.C1Command();
            this.c1CommandLink64 = new C1.Win.C1Command.C1CommandLink();
            this.c1OutsidePart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink50 = new C1.Win.C1Command.C1CommandLink();
            this.c1Warranty = new C1.Win.C1Command.C1Command();
            this.c1CommandLink126 = new C1.Win.C1Command.C1CommandLink();
            this.c1ViewMore = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink128 = new C1.Win.C1Command.C1CommandLink();
            this.c1OTJReports = new C1.Win.C1Command.C1Command();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.c1Background = new C1.Win.C1Command.C1Command();
            this.c1CommandLink37 = new C1.Win.C1Command.C1CommandLink();
            this.c1DBConnection = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1Prefs = new C1.Win.C1Command.C1Command();
            this.c1Create = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink45 = new C1.Win.C1Command.C1CommandLink();
            this.c1WO = new C1.Win.C1Command.C1Command();
            this.c1CommandLink57 = new C1.Win.C1Command.C1CommandLink();
            this.c1CreateWOQuote = new C1.Win.C1Command.C1Command();
            this.c1CommandLink58 = new C1.Win.C1Command.C1CommandLink();
            this.c1CreateRepairOrder = new C1.Win.C1Command.C1Command();
            this.c1CommandLink59 = new C1.Win.C1Command.C1CommandLink();
            this.c1CreateROQuote = new C1.Win.C1Command.C1Command();
            this.c1CommandLink34 = new C1.Win.C1Command.C1CommandLink();
            this.c1NewOTCInvoice = new C1.Win.C1Command.C1Command();
            this.c1CommandLink33 = new C1.Win.C1Command.C1CommandLink();
            this.c1NewOTCQuote = new C1.Win.C1Command.C1Command();
            this.c1CommandLink41 = new C1.Win.C1Command.C1CommandLink();
            this.c1Create_PartsPO = new C1.Win.C1Command.C1Command();
            this.c1CommandLink42 = new C1.Win.C1Command.C1CommandLink();
            this.c1Create_ServicePO = new C1.Win.C1Command.C1Command();
            this.c1CommandLink116 = new C1.Win.C1Command.C1CommandLink();
            this.c1LineServicesInvoice = new C1.Win.C1Command.C1Command();
            this.c1Goto = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink54 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoWO = new C1.Win.C1Command.C1Command();
            this.c1CommandLink56 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoRO = new C1.Win.C1Command.C1Command();
            this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
            this.c1Customers = new C1.Win.C1Command.C1Command();
            this.c1CommandLink132 = new C1.Win.C1Command.C1CommandLink();
            this.c1UpdateACTimes = new C1.Win.C1Command.C1Command();
            this.c1CL_Go_MV = new C1.Win.C1Command.C1CommandLink();
            this.c1Vendors = new C1.Win.C1Command.C1Command();
            this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
            this.c1MasterParts = new C1.Win.C1Command.C1Command();
            this.c1CommandLink84 = new C1.Win.C1Command.C1CommandLink();
            this.c1RequestForStock = new C1.Win.C1Command.C1Command();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.c1Tools = new C1.Win.C1Command.C1Command();
            this.c1CommandLink32 = new C1.Win.C1Command.C1CommandLink();
            this.c1Cores = new C1.Win.C1Command.C1Command();
            this.c1CommandLink77 = new C1.Win.C1Command.C1CommandLink();
            this.c1FindOnline = new C1.Win.C1Command.C1Command();
            this.c1CommandLink86 = new C1.Win.C1Command.C1CommandLink();
            this.c1PreOrders = new C1.Win.C1Command.C1Command();
            this.c1CommandLink43 = new C1.Win.C1Command.C1CommandLink();
            this.c1PurchaseOrders = new C1.Win.C1Command.C1Command();
            this.c1CommandLink134 = new C1.Win.C1Command.C1CommandLink();
            this.c1AllPartsPull = new C1.Win.C1Command.C1Command();
            this.c1CommandLink30 = new C1.Win.C1Command.C1CommandLink();
            this.c1OTC = new C1.Win.C1Command.C1Command();
            this.c1CommandLink71 = new C1.Win.C1Command.C1CommandLink();
            this.c1Scheduler = new C1.Win.C1Command.C1Command();
            this.c1CommandLink90 = new C1.Win.C1Command.C1CommandLink();
            this.c1TimeClock = new C1.Win.C1Command.C1Command();
            this.c1CommandLink114 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink120 = new C1.Win.C1Command.C1CommandLink();
            this.c1AdditionalLine = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink122 = new C1.Win.C1Command.C1CommandLink();
            this.c1FuelSumping = new C1.Win.C1Command.C1Command();
            this.c1CommandLink118 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveFuel = new C1.Win.C1Command.C1Command();
            this.c1CommandLink123 = new C1.Win.C1Command.C1CommandLink();
            this.c1UpdateFuelRetails = new C1.Win.C1Command.C1Command();
            this.c1CommandLink121 = new C1.Win.C1Command.C1CommandLink();
            this.c1LineServices = new C1.Win.C1Command.C1Command();
            this.c1CommandLink62 = new C1.Win.C1Command.C1CommandLink();
            this.c1SendMsg = new C1.Win.C1Command.C1Command();
            this.c1CommandLink69 = new C1.Win.C1Command.C1CommandLink();
            this.c1ListMsgs = new C1.Win.C1Command.C1Command();
            this.c1CommandLink109 = new C1.Win.C1Command.C1CommandLink();
            this.c1AccountingLog = new C1.Win.C1Command.C1Command();
            this.c1Admin = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink28 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShowAdmin = new C1.Win.C1Command.C1Command();
            this.c1Windows = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
            this.c1MdiList1 = new C1.Win.C1Command.C1CommandMdiList();
            this.c1CommandLink108 = new C1.Win.C1Command.C1CommandLink();
            this.c1CloseAll = new C1.Win.C1Command.C1Command();
            this.c1Help = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.c1Upgrade = new C1.Win.C1Command.C1Command();
            this.c1CommandLink66 = new C1.Win.C1Command.C1CommandLink();
            this.c1ReleaseNotes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink74 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoMeeting = new C1.Win.C1Command.C1Command();
            this.c1CommandLink75 = new C1.Win.C1Command.C1CommandLink();
            this.c1KnownIssues = new C1.Win.C1Command.C1Command();
            this.c1CommandLink99 = new C1.Win.C1Command.C1CommandLink();
            this.c1HelpDocs = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink100 = new C1.Win.C1Command.C1CommandLink();
            this.c1Trb_Connection = new C1.Win.C1Command.C1Command();
            this.c1CommandLink107 = new C1.Win.C1Command.C1CommandLink();
            this.c1Common = new C1.Win.C1Command.C1Command();
            this.c1CommandLink106 = new C1.Win.C1Command.C1CommandLink();
            this.c1StuckUsers = new C1.Win.C1Command.C1Command();
            this.c1CommandLink81 = new C1.Win.C1Command.C1CommandLink();
            this.c1SQL20052008 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink103 = new C1.Win.C1Command.C1CommandLink();
            this.c1UpgradeIssues = new C1.Win.C1Command.C1Command();
            this.c1CommandLink101 = new C1.Win.C1Command.C1CommandLink();
            this.c1Win7 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink125 = new C1.Win.C1Command.C1CommandLink();
            this.c1AddingNewClient = new C1.Win.C1Command.C1Command();
            this.c1CommandLink119 = new C1.Win.C1Command.C1CommandLink();
            this.c1MakeBackup = new C1.Win.C1Command.C1Command();
            this.c1CommandLink105 = new C1.Win.C1Command.C1CommandLink();
            this.c1UserManual = new C1.Win.C1Command.C1Command();
            this.c1CommandLink113 = new C1.Win.C1Command.C1CommandLink();
            this.c1DownloadFAADB = new C1.Win.C1Command.C1Command();
            this.c1CommandLink72 = new C1.Win.C1Command.C1CommandLink();
            this.c1SendGARRITIXMessage = new C1.Win.C1Command.C1Command();
            this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
            this.c1About = new C1.Win.C1Command.C1Command();
            this.c1CommandLink102 = new C1.Win.C1Command.C1CommandLink();
            this.c1ThrowError = new C1.Win.C1Command.C1Command();
            this.c1CustLists = new C1.Win.C1Command.C1Command();
            this.c1Records = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandControl1 = new C1.Win.C1Command.C1CommandControl();
            this.c1LoadWO_Tmp = new C1.Win.C1Command.C1Command();
            this.c1SendMailTest = new C1.Win.C1Command.C1Command();
            this.c1DownloadTest = new C1.Win.C1Command.C1Command();
            this.c1ChildForms = new C1.Win.C1Command.C1Command();
            this.c1Upgradetest = new C1.Win.C1Command.C1Command();
            this.c1DateCompany = new C1.Win.C1Command.C1Command();
            this.c1LogDownloaded_Test = new C1.Win.C1Command.C1Command();
            this.c1Command1 = new C1.Win.C1Command.C1Command();
            this.c1MLOC = new C1.Win.C1Command.C1Command();
            this.c1Debug = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink87 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink79 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink82 = new C1.Win.C1Command.C1CommandLink();
            this.c1GCollect = new C1.Win.C1Command.C1Command();
            this.c1CommandLink93 = new C1.Win.C1Command.C1CommandLink();
            this.c1AvTrakTest = new C1.Win.C1Command.C1Command();
            this.c1CommandLink96 = new C1.Win.C1Command.C1CommandLink();
            this.c1ConnString = new C1.Win.C1Command.C1Command();
            this.c1CommandLink88 = new C1.Win.C1Command.C1CommandLink();
            this.c1ExportLKit = new C1.Win.C1Command.C1Command();
            this.c1CommandLink127 = new C1.Win.C1Command.C1CommandLink();
            this.c1LBTest = new C1.Win.C1Command.C1Command();
            this.c1CommandLink104 = new C1.Win.C1Command.C1CommandLink();
            this.c1AvialTest = new C1.Win.C1Command.C1Command();
            this.c1CommandLink130 = new C1.Win.C1Command.C1CommandLink();
            this.c1DebugTest = new C1.Win.C1Command.C1Command();
            this.c1Command2 = new C1.Win.C1Command.C1Command();
            this.c1PartsStore = new C1.Win.C1Command.C1Command();
            this.c1PrtStore = new C1.Win.C1Command.C1CommandMenu();
            this.c1GetPartsInfo = new C1.Win.C1Command.C1Command();
            this.c1ListPreorders = new C1.Win.C1Command.C1Command();
            this.c1DLNewOrders = new C1.Win.C1Command.C1Command();
            this.c1DLShipNotice = new C1.Win.C1Command.C1Command();
            this.c1ClearMemory = new C1.Win.C1Command.C1Command();
            this.c1NewMsg = new C1.Win.C1Command.C1Command();
            this.c1Mooney = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink98 = new C1.Win.C1Command.C1CommandLink();
            this.c1OrderParts = new C1.Win.C1Command.C1Command();
            this.c1DLLinktivClient = new C1.Win.C1Command.C1Command();
            this.c1DLJava = new C1.Win.C1Command.C1Command();
            this.c1ObberoIntegrationDocs = new C1.Win.C1Command.C1Command();
            this.c1DownloadWebEx = new C1.Win.C1Command.C1Command();
            this.c1TimeClockAdjustment = new C1.Win.C1Command.C1Command();
            this.c1BackupDB = new C1.Win.C1Command.C1Command();
            this.c1CL_File = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Edit = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_View = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Create = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Goto = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink97 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Admin = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Windows = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Help = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink80 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink60 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink61 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink38 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink29 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink117 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink70 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink92 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink67 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink73 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink95 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink129 = new C1.Win.C1Command.C1CommandLink();
            this.c1AvalaraTest = new C1.Win.C1Command.C1Command();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CL_File,
            this.c1CL_Edit,
            this.c1CL_View,
            this.c1CL_Create,
            this.c1CL_Goto,
            this.c1CommandLink97,
            this.c1CommandLink1,
            this.c1CL_Admin,
            this.c1CL_Windows,
            this.c1CL_Help,
            this.c1CommandLink80});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(720, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1File);
            this.c1CommandHolder1.Commands.Add(this.c1Edit);
            this.c1CommandHolder1.Commands.Add(this.c1View);
            this.c1CommandHolder1.Commands.Add(this.c1Create);
            this.c1CommandHolder1.Commands.Add(this.c1Goto);
            this.c1CommandHolder1.Commands.Add(this.c1Admin);
            this.c1CommandHolder1.Commands.Add(this.c1Windows);
            this.c1CommandHolder1.Commands.Add(this.c1Help);
            this.c1CommandHolder1.Commands.Add(this.c1DBConnection);
            this.c1CommandHolder1.Commands.Add(this.c1Prefs);
            this.c1CommandHolder1.Commands.Add(this.c1MdiList1);
            this.c1CommandHolder1.Commands.Add(this.c1Upgrade);
            this.c1CommandHolder1.Commands.Add(this.c1About);
            this.c1CommandHolder1.Commands.Add(this.c1Vendors);
            this.c1CommandHolder1.Commands.Add(this.c1Exit);
            this.c1CommandHolder1.Commands.Add(this.c1Logout);
            this.c1CommandHolder1.Commands.Add(this.c1UseDifferentComp);
            this.c1CommandHolder1.Commands.Add(this.c1ChangeLocation);
            this.c1CommandHolder1.Commands.Add(this.c1CustomizeMenu);
            this.c1CommandHolder1.Commands.Add(this.c1FieldDesigner);
            this.c1CommandHolder1.Commands.Add(this.c1CustLists);
            this.c1CommandHolder1.Commands.Add(this.c1Records);
            this.c1CommandHolder1.Commands.Add(this.c1CustReportsMnu);
            this.c1CommandHolder1.Commands.Add(this.c1CustReport_New);
            this.c1CommandHolder1.Commands.Add(this.c1CustReport_Open);
            this.c1CommandHolder1.Commands.Add(this.c1CommandControl1);
            this.c1CommandHolder1.Commands.Add(this.c1Tools);
            this.c1CommandHolder1.Commands.Add(this.c1Customers);
            this.c1CommandHolder1.Commands.Add(this.c1Options);
            this.c1CommandHolder1.Commands.Add(this.c1CountyDB);
            this.c1CommandHolder1.Commands.Add(this.c1MasterParts);
            this.c1CommandHolder1.Commands.Add(this.c1ShowAdmin);
            this.c1CommandHolder1.Commands.Add(this.c1OTC);
            this.c1CommandHolder1.Commands.Add(this.c1Cores);
            this.c1CommandHolder1.Commands.Add(this.c1NewOTCQuote);
            this.c1CommandHolder1.Commands.Add(this.c1NewOTCInvoice);
            this.c1CommandHolder1.Commands.Add(this.c1Preview);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1Background);
            this.c1CommandHolder1.Commands.Add(this.c1PurchaseOrders);
            this.c1CommandHolder1.Commands.Add(this.c1Currencies);
            this.c1CommandHolder1.Commands.Add(this.c1CurrencyRates);
            this.c1CommandHolder1.Commands.Add(this.c1Create_PartsPO);
            this.c1CommandHolder1.Commands.Add(this.c1Create_ServicePO);
            this.c1CommandHolder1.Commands.Add(this.c1DiscountCodes);
            this.c1CommandHolder1.Commands.Add(this.c1WO);
            this.c1CommandHolder1.Commands.Add(this.c1ActionItems);
            this.c1CommandHolder1.Commands.Add(this.c1Discrep);
            this.c1CommandHolder1.Commands.Add(this.c1CActions);
            this.c1CommandHolder1.Commands.Add(this.c1Action_OSR);
            this.c1CommandHolder1.Commands.Add(this.c1Warranty);
            this.c1CommandHolder1.Commands.Add(this.c1ATACodes);
            this.c1CommandHolder1.Commands.Add(this.c1PartsKits);
            this.c1CommandHolder1.Commands.Add(this.c1LaborKits);
            this.c1CommandHolder1.Commands.Add(this.c1LoadWO_Tmp);
            this.c1CommandHolder1.Commands.Add(this.c1ActiveTimers);
            this.c1CommandHolder1.Commands.Add(this.c1GotoWO);
            this.c1CommandHolder1.Commands.Add(this.c1GotoRO);
            this.c1CommandHolder1.Commands.Add(this.c1CreateWOQuote);
            this.c1CommandHolder1.Commands.Add(this.c1CreateRepairOrder);
            this.c1CommandHolder1.Commands.Add(this.c1CreateROQuote);
            this.c1CommandHolder1.Commands.Add(this.c1SendMsg);
            this.c1CommandHolder1.Commands.Add(this.c1ExtraTaxes);
            this.c1CommandHolder1.Commands.Add(this.c1SendMailTest);
            this.c1CommandHolder1.Commands.Add(this.c1DownloadTest);
            this.c1CommandHolder1.Commands.Add(this.c1ChildForms);
            this.c1CommandHolder1.Commands.Add(this.c1AutoPartPricing);
            this.c1CommandHolder1.Commands.Add(this.c1OutsidePart);
            this.c1CommandHolder1.Commands.Add(this.c1TechLogs);
            this.c1CommandHolder1.Commands.Add(this.c1Upgradetest);
            this.c1CommandHolder1.Commands.Add(this.c1ReleaseNotes);
            this.c1CommandHolder1.Commands.Add(this.c1LabelDesigner);
            this.c1CommandHolder1.Commands.Add(this.c1ListMsgs);
            this.c1CommandHolder1.Commands.Add(this.c1Scheduler);
            this.c1CommandHolder1.Commands.Add(this.c1SendGARRITIXMessage);
            this.c1CommandHolder1.Commands.Add(this.c1DateCompany);
            this.c1CommandHolder1.Commands.Add(this.c1KnownIssues);
            this.c1CommandHolder1.Commands.Add(this.c1OnlineOptions);
            this.c1CommandHolder1.Commands.Add(this.c1RORemarks);
            this.c1CommandHolder1.Commands.Add(this.c1LogDownloaded_Test);
            this.c1CommandHolder1.Commands.Add(this.c1Command1);
            this.c1CommandHolder1.Commands.Add(this.c1MLOC);
            this.c1CommandHolder1.Commands.Add(this.c1Debug);
            this.c1CommandHolder1.Commands.Add(this.c1Command2);
            this.c1CommandHolder1.Commands.Add(this.c1GCollect);
            this.c1CommandHolder1.Commands.Add(this.c1PartsStore);
            this.c1CommandHolder1.Commands.Add(this.c1PrtStore);
            this.c1CommandHolder1.Commands.Add(this.c1GetPartsInfo);
            this.c1CommandHolder1.Commands.Add(this.c1ListPreorders);
            this.c1CommandHolder1.Commands.Add(this.c1DLNewOrders);
            this.c1CommandHolder1.Commands.Add(this.c1DLShipNotice);
            this.c1CommandHolder1.Commands.Add(this.c1FindOnline);
            this.c1CommandHolder1.Commands.Add(this.c1PreOrders);
            this.c1CommandHolder1.Commands.Add(this.c1ClearMemory);
            this.c1CommandHolder1.Commands.Add(this.c1UseDivision);
            this.c1CommandHolder1.Commands.Add(this.c1RequestForStock);
            this.c1CommandHolder1.Commands.Add(this.c1AutoMatrixOnline);
            this.c1CommandHolder1.Commands.Add(this.c1TimeClock);
            this.c1CommandHolder1.Commands.Add(this.c1ExportLKit);
            this.c1CommandHolder1.Commands.Add(this.c1ActiveTClocks);
            this.c1CommandHolder1.Commands.Add(this.c1TClockReports);
            this.c1CommandHolder1.Commands.Add(this.c1AvTrakTest);
            this.c1CommandHolder1.Commands.Add(this.c1DefaultManufPart);
            this.c1CommandHolder1.Commands.Add(this.c1NewMsg);
            this.c1CommandHolder1.Commands.Add(this.c1ConnString);
            this.c1CommandHolder1.Commands.Add(this.c1Mooney);
            this.c1CommandHolder1.Commands.Add(this.c1OrderParts);
            this.c1CommandHolder1.Commands.Add(this.c1HelpDocs);
            this.c1CommandHolder1.Commands.Add(this.c1Trb_Connection);
            this.c1CommandHolder1.Commands.Add(this.c1ThrowError);
            this.c1CommandHolder1.Commands.Add(this.c1AvialTest);
            this.c1CommandHolder1.Commands.Add(this.c1UserManual);
            this.c1CommandHolder1.Commands.Add(this.c1StuckUsers);
            this.c1CommandHolder1.Commands.Add(this.c1Common);
            this.c1CommandHolder1.Commands.Add(this.c1CloseAll);
            this.c1CommandHolder1.Commands.Add(this.c1AccountingLog);
            this.c1CommandHolder1.Commands.Add(this.c1CurrencyConversion);
            this.c1CommandHolder1.Commands.Add(this.c1POTotals);
            this.c1CommandHolder1.Commands.Add(this.c1OTCTotals);
            this.c1CommandHolder1.Commands.Add(this.c1WOROTotals);
            this.c1CommandHolder1.Commands.Add(this.c1DLLinktivClient);
            this.c1CommandHolder1.Commands.Add(this.c1DLJava);
            this.c1CommandHolder1.Commands.Add(this.c1DownloadFAADB);
            this.c1CommandHolder1.Commands.Add(this.c1LineServices);
            this.c1CommandHolder1.Commands.Add(this.c1LineServicesInvoice);
            this.c1CommandHolder1.Commands.Add(this.c1UpdateFuelRetails);
            this.c1CommandHolder1.Commands.Add(this.c1ViewTruckInfo);
            this.c1CommandHolder1.Commands.Add(this.c1LineTotals);
            this.c1CommandHolder1.Commands.Add(this.c1FuelSumping);
            this.c1CommandHolder1.Commands.Add(this.c1AdditionalLine);
            this.c1CommandHolder1.Commands.Add(this.c1MoveFuel);
            this.c1CommandHolder1.Commands.Add(this.c1MakeBackup);
            this.c1CommandHolder1.Commands.Add(this.c1ObberoIntegrationDocs);
            this.c1CommandHolder1.Commands.Add(this.c1GotoMeeting);
            this.c1CommandHolder1.Commands.Add(this.c1DownloadWebEx);
            this.c1CommandHolder1.Commands.Add(this.c1AddingNewClient);
            this.c1CommandHolder1.Commands.Add(this.c1UpgradeIssues);
            this.c1CommandHolder1.Commands.Add(this.c1ViewMore);
            this.c1CommandHolder1.Commands.Add(this.c1OTJReports);
            this.c1CommandHolder1.Commands.Add(this.c1TimeClockAdjustment);
            this.c1CommandHolder1.Commands.Add(this.c1BackupDB);
            this.c1CommandHolder1.Commands.Add(this.c1LBTest);
            this.c1CommandHolder1.Commands.Add(this.c1SQL20052008);
            this.c1CommandHolder1.Commands.Add(this.c1Win7);
            this.c1CommandHolder1.Commands.Add(this.c1ActiveTimersFull);
            this.c1CommandHolder1.Commands.Add(this.c1TClockAdjust);
            this.c1CommandHolder1.Commands.Add(this.c1ActionItems_Notes);
            this.c1CommandHolder1.Commands.Add(this.c1DebugTest);
            this.c1CommandHolder1.Commands.Add(this.c1WOMiscCharges);
            this.c1CommandHolder1.Commands.Add(this.c1UpdateACTimes);
            this.c1CommandHolder1.Commands.Add(this.c1TechLogDelete);
            this.c1CommandHolder1.Commands.Add(this.c1AllPartsPull);
            this.c1CommandHolder1.Commands.Add(this.c1AvalaraTest);
            this.c1CommandHolder1.ImageTransparentColor = System.Drawing.Color.White;
            this.c1CommandHolder1.Owner = this;
            // 
            // c1File
            // 
            this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink35,
            this.c1CommandLink36,
            this.c1CommandLink83,
            this.c1CL_UseDiffComp,
            this.c1CL_ChangeMLocation,
            this.c1CommandLink110,
            this.c1CommandLink94,
            this.c1CL_Logout,
            this.c1CL_Exit});
            this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1File.HideNonRecentLinks = false;
            this.c1File.Name = "c1File";
            this.c1File.Text = "File";
            this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink35
            // 
            this.c1CommandLink35.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.c1CommandLink35.Command = this.c1Preview;
            this.c1CommandLink35.MergeOrder = 40;
            this.c1CommandLink35.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink35.Text = "Print Pre&view";
            // 
            // c1Preview
            // 
            this.c1Preview.Enabled = false;
            this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
            this.c1Preview.Name = "c1Preview";
            this.c1Preview.Text = "Print Preview";
            // 
            // c1CommandLink36
            // 
            this.c1CommandLink36.Command = this.c1Print;
            this.c1CommandLink36.MergeOrder = 41;
            this.c1CommandLink36.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink36.SortOrder = 1;
            // 
            // c1Print
            // 
            this.c1Print.Enabled = false;
            this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.c1Print.Text = "Print";
            // 
            // c1CommandLink83
            // 
            this.c1CommandLink83.Command = this.c1UseDivision;
            this.c1CommandLink83.Delimiter = true;
            this.c1CommandLink83.MergeOrder = 49;
            this.c1CommandLink83.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink83.SortOrder = 2;
            // 
            // c1UseDivision
            // 
            this.c1UseDivision.Enabled = false;
            this.c1UseDivision.Name = "c1UseDivision";
            this.c1UseDivision.Text = "Use Different Division";
            this.c1UseDivision.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UseDivision_Click);
            // 
            // c1CL_UseDiffComp
            // 
            this.c1CL_UseDiffComp.Command = this.c1UseDifferentComp;
            this.c1CL_UseDiffComp.MergeOrder = 50;
            this.c1CL_UseDiffComp.SortOrder = 3;
            this.c1CL_UseDiffComp.Text = "Use Different Company Name";
            // 
            // c1UseDifferentComp
            // 
            this.c1UseDifferentComp.Enabled = false;
            this.c1UseDifferentComp.Name = "c1UseDifferentComp";
            this.c1UseDifferentComp.Text = "Use Different Company Name";
            this.c1UseDifferentComp.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UseDifferentComp_Click);
            // 
            // c1CL_ChangeMLocation
            // 
            this.c1CL_ChangeMLocation.Command = this.c1ChangeLocation;
            this.c1CL_ChangeMLocation.MergeOrder = 51;
            this.c1CL_ChangeMLocation.SortOrder = 4;
            this.c1CL_ChangeMLocation.Text = "Change Location";
            // 
            // c1ChangeLocation
            // 
            this.c1ChangeLocation.Enabled = false;
            this.c1ChangeLocation.Name = "c1ChangeLocation";
            this.c1ChangeLocation.Shortcut = System.Windows.Forms.Shortcut.ShiftF1;
            this.c1ChangeLocation.Text = "Change Location";
            this.c1ChangeLocation.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ChangeLocation_Click);
            // 
            // c1CommandLink110
            // 
            this.c1CommandLink110.Command = this.c1CurrencyConversion;
            this.c1CommandLink110.Delimiter = true;
            this.c1CommandLink110.MergeOrder = 51;
            this.c1CommandLink110.SortOrder = 5;
            // 
            // c1CurrencyConversion
            // 
            this.c1CurrencyConversion.CheckAutoToggle = true;
            this.c1CurrencyConversion.Name = "c1CurrencyConversion";
            this.c1CurrencyConversion.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            this.c1CurrencyConversion.Text = "Enable Currency Conversion";
            this.c1CurrencyConversion.Visible = false;
            this.c1CurrencyConversion.CheckedChanged += new C1.Win.C1Command.CheckedChangedEventHandler(this.c1CurrencyConversion_CheckedChanged);
            this.c1CurrencyConversion.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CurrencyConversion_Click);
            // 
            // c1CommandLink94
            // 
            this.c1CommandLink94.Command = this.c1DefaultManufPart;
            this.c1CommandLink94.Delimiter = true;
            this.c1CommandLink94.MergeOrder = 53;
            this.c1CommandLink94.SortOrder = 6;
            // 
            // c1DefaultManufPart
            // 
            this.c1DefaultManufPart.CheckAutoToggle = true;
            this.c1DefaultManufPart.Name = "c1DefaultManufPart";
            this.c1DefaultManufPart.Text = "Default to Manufacturer Part No.";
            this.c1DefaultManufPart.CheckedChanged += new C1.Win.C1Command.CheckedChangedEventHandler(this.c1DefaultManufPart_CheckedChanged);
            this.c1DefaultManufPart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DefaultManufPart_Click);
            // 
            // c1CL_Logout
            // 
            this.c1CL_Logout.Command = this.c1Logout;
            this.c1CL_Logout.Delimiter = true;
            this.c1CL_Logout.MergeOrder = 60;
            this.c1CL_Logout.SortOrder = 7;
            this.c1CL_Logout.Text = "Log out";
            // 
            // c1Logout
            // 
            this.c1Logout.Name = "c1Logout";
            this.c1Logout.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.c1Logout.Text = "Log out";
            this.c1Logout.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Logout_Click);
            // 
            // c1CL_Exit
            // 
            this.c1CL_Exit.Command = this.c1Exit;
            this.c1CL_Exit.Delimiter = true;
            this.c1CL_Exit.MergeOrder = 61;
            this.c1CL_Exit.SortOrder = 8;
            this.c1CL_Exit.Text = "Exit";
            // 
            // c1Exit
            // 
            this.c1Exit.Name = "c1Exit";
            this.c1Exit.Text = "Exit";
            this.c1Exit.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Exit_Click);
            // 
            // c1Edit
            // 
            this.c1Edit.Enabled = false;
            this.c1Edit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Edit.Name = "c1Edit";
            this.c1Edit.Text = "Edit";
            this.c1Edit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.c1Edit.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Edit_Click);
            // 
            // c1View
            // 
            this.c1View.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink55,
            this.c1CommandLink111,
            this.c1CommandLink65,
            this.c1CommandLink133,
            this.c1CommandLink89,
            this.c1CommandLink91,
            this.c1CommandLink112,
            this.c1CommandLink115,
            this.c1CommandLink46,
            this.c1CommandLink51,
            this.c1CommandLink53,
            this.c1CommandLink52,
            this.c1LinkLineTotals,
            this.c1CLinkOTCTotals,
            this.c1CLinkPOTotals,
            this.c1CLinkWOROTotals,
            this.c1CommandLink68,
            this.c1CommandLink4,
            this.c1CommandLink2,
            this.c1CommandLink126,
            this.c1CommandLink17,
            this.c1CommandLink37,
            this.c1CommandLink3});
            this.c1View.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1View.HideNonRecentLinks = false;
            this.c1View.Name = "c1View";
            this.c1View.Text = "View";
            this.c1View.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink55
            // 
            this.c1CommandLink55.Command = this.c1ActiveTimers;
            // 
            // c1ActiveTimers
            // 
            this.c1ActiveTimers.Name = "c1ActiveTimers";
            this.c1ActiveTimers.Text = "Active Ti&mers";
            this.c1ActiveTimers.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ActiveTimers_Click);
            // 
            // c1CommandLink111
            // 
            this.c1CommandLink111.Command = this.c1ActiveTimersFull;
            this.c1CommandLink111.SortOrder = 1;
            // 
            // c1ActiveTimersFull
            // 
            this.c1ActiveTimersFull.Name = "c1ActiveTimersFull";
            this.c1ActiveTimersFull.Text = "Active Timers (Full Screen)";
            this.c1ActiveTimersFull.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ActiveTimersFull_Click);
            // 
            // c1CommandLink65
            // 
            this.c1CommandLink65.Command = this.c1TechLogs;
            this.c1CommandLink65.SortOrder = 2;
            // 
            // c1TechLogs
            // 
            this.c1TechLogs.Name = "c1TechLogs";
            this.c1TechLogs.Text = "Technician Logs";
            this.c1TechLogs.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TechLogs_Click);
            // 
            // c1CommandLink133
            // 
            this.c1CommandLink133.Command = this.c1TechLogDelete;
            this.c1CommandLink133.SortOrder = 3;
            // 
            // c1TechLogDelete
            // 
            this.c1TechLogDelete.Name = "c1TechLogDelete";
            this.c1TechLogDelete.Text = "Technician Logs (Delete)";
            this.c1TechLogDelete.Visible = false;
            this.c1TechLogDelete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TechLogDelete_Click);
            // 
            // c1CommandLink89
            // 
            this.c1CommandLink89.Command = this.c1ActiveTClocks;
            this.c1CommandLink89.Delimiter = true;
            this.c1CommandLink89.SortOrder = 4;
            this.c1CommandLink89.Text = "Active Time Cloc&ks";
            // 
            // c1ActiveTClocks
            // 
            this.c1ActiveTClocks.Name = "c1ActiveTClocks";
            this.c1ActiveTClocks.Text = "Active TimeCloc&ks";
            this.c1ActiveTClocks.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ActiveTClocks_Click);
            // 
            // c1CommandLink91
            // 
            this.c1CommandLink91.Command = this.c1TClockReports;
            this.c1CommandLink91.SortOrder = 5;
            this.c1CommandLink91.Text = "Time Clock Logs";
            // 
            // c1TClockReports
            // 
            this.c1TClockReports.Icon = ((System.Drawing.Icon)(resources.GetObject("c1TClockReports.Icon")));
            this.c1TClockReports.Name = "c1TClockReports";
            this.c1TClockReports.Text = "Time Clock Logs";
            this.c1TClockReports.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TClockReports_Click);
            // 
            // c1CommandLink112
            // 
            this.c1CommandLink112.Command = this.c1TClockAdjust;
            this.c1CommandLink112.SortOrder = 6;
            // 
            // c1TClockAdjust
            // 
            this.c1TClockAdjust.Name = "c1TClockAdjust";
            this.c1TClockAdjust.Text = "Time Clock Adjustments";
            this.c1TClockAdjust.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TClockAdjust_Click);
            // 
            // c1CommandLink115
            // 
            this.c1CommandLink115.Command = this.c1ViewTruckInfo;
            this.c1CommandLink115.Delimiter = true;
            this.c1CommandLink115.SortOrder = 7;
            this.c1CommandLink115.Text = "Fuel Truck Information";
            // 
            // c1ViewTruckInfo
            // 
            this.c1ViewTruckInfo.Enabled = false;
            this.c1ViewTruckInfo.Name = "c1ViewTruckInfo";
            this.c1ViewTruckInfo.Text = "View Truck Info";
            this.c1ViewTruckInfo.Visible = false;
            this.c1ViewTruckInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ViewTruckInfo_Click);
            // 
            // c1CommandLink46
            // 
            this.c1CommandLink46.Command = this.c1ActionItems;
            this.c1CommandLink46.Delimiter = true;
            this.c1CommandLink46.SortOrder = 8;
            this.c1CommandLink46.Text = "&Action Items";
            // 
            // c1ActionItems
            // 
            this.c1ActionItems.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink47,
            this.c1CommandLink48,
            this.c1CommandLink49,
            this.c1CommandLink78,
            this.c1CommandLink124,
            this.c1CommandLink131});
            this.c1ActionItems.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ActionItems.HideNonRecentLinks = false;
            this.c1ActionItems.Name = "c1ActionItems";
            this.c1ActionItems.Text = "Action Items";
            this.c1ActionItems.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink47
            // 
            this.c1CommandLink47.Command = this.c1CActions;
            // 
            // c1CActions
            // 
            this.c1CActions.Name = "c1CActions";
            this.c1CActions.Text = "Corrective Actions";
            this.c1CActions.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CActions_Click);
            // 
            // c1CommandLink48
            // 
            this.c1CommandLink48.Command = this.c1Discrep;
            // 
            // c1Discrep
            // 
            this.c1Discrep.Name = "c1Discrep";
            this.c1Discrep.Text = "Discrepancies";
            this.c1Discrep.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Discrep_Click);
            // 
            // c1CommandLink49
            // 
            this.c1CommandLink49.Command = this.c1Action_OSR;
            // 
            // c1Action_OSR
            // 
            this.c1Action_OSR.Name = "c1Action_OSR";
            this.c1Action_OSR.Text = "Outside Repair";
            this.c1Action_OSR.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Action_OSR_Click);
            // 
            // c1CommandLink78
            // 
            this.c1CommandLink78.Command = this.c1RORemarks;
            // 
            // c1RORemarks
            // 
            this.c1RORemarks.Name = "c1RORemarks";
            this.c1RORemarks.Text = "R/O Remarks";
            this.c1RORemarks.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RORemarks_Click);
            // 
            // c1CommandLink124
            // 
            this.c1CommandLink124.Command = this.c1ActionItems_Notes;
            this.c1CommandLink124.SortOrder = 4;
            // 
            // c1ActionItems_Notes
            // 
            this.c1ActionItems_Notes.Name = "c1ActionItems_Notes";
            this.c1ActionItems_Notes.Text = "W/O Item Notes";
            this.c1ActionItems_Notes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ActionItems_Notes_Click);
            // 
            // c1CommandLink131
            // 
            this.c1CommandLink131.Command = this.c1WOMiscCharges;
            this.c1CommandLink131.SortOrder = 5;
            // 
            // c1WOMiscCharges
            // 
            this.c1WOMiscCharges.Name = "c1WOMiscCharges";
            this.c1WOMiscCharges.Text = "W/O Misc. Charges Notes";
            this.c1WOMiscCharges.Click += new C1.Win.C1Command.ClickEventHandler(this.c1WOMiscCharges_Click);
            // 
            // c1CommandLink51
            // 
            this.c1CommandLink51.Command = this.c1ATACodes;
            this.c1CommandLink51.SortOrder = 9;
            this.c1CommandLink51.Text = "A&TA Codes";
            // 
            // c1ATACodes
            // 
            this.c1ATACodes.Name = "c1ATACodes";
            this.c1ATACodes.Text = "ATA Codes";
            this.c1ATACodes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ATACodes_Click);
            // 
            // c1CommandLink53
            // 
            this.c1CommandLink53.Command = this.c1LaborKits;
            this.c1CommandLink53.SortOrder = 10;
            this.c1CommandLink53.Text = "&Labor Kits";
            // 
            // c1LaborKits
            // 
            this.c1LaborKits.Name = "c1LaborKits";
            this.c1LaborKits.Text = "Labor Kits";
            this.c1LaborKits.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LaborKits_Click);
            // 
            // c1CommandLink52
            // 
            this.c1CommandLink52.Command = this.c1PartsKits;
            this.c1CommandLink52.SortOrder = 11;
            this.c1CommandLink52.Text = "&Parts Kits";
            // 
            // c1PartsKits
            // 
            this.c1PartsKits.Name = "c1PartsKits";
            this.c1PartsKits.Text = "Parts Kits";
            this.c1PartsKits.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PartsKits_Click);
            // 
            // c1LinkLineTotals
            // 
            this.c1LinkLineTotals.Command = this.c1LineTotals;
            this.c1LinkLineTotals.Delimiter = true;
            this.c1LinkLineTotals.SortOrder = 12;
            // 
            // c1LineTotals
            // 
            this.c1LineTotals.Name = "c1LineTotals";
            this.c1LineTotals.Text = "Line Service Totals";
            this.c1LineTotals.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LineTotals_Click);
            // 
            // c1CLinkOTCTotals
            // 
            this.c1CLinkOTCTotals.Command = this.c1OTCTotals;
            this.c1CLinkOTCTotals.SortOrder = 13;
            // 
            // c1OTCTotals
            // 
            this.c1OTCTotals.Name = "c1OTCTotals";
            this.c1OTCTotals.Text = "OTC Totals";
            this.c1OTCTotals.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OTCTotals_Click);
            // 
            // c1CLinkPOTotals
            // 
            this.c1CLinkPOTotals.Command = this.c1POTotals;
            this.c1CLinkPOTotals.SortOrder = 14;
            // 
            // c1POTotals
            // 
            this.c1POTotals.Name = "c1POTotals";
            this.c1POTotals.Text = "Purchase Order Totals";
            this.c1POTotals.Click += new C1.Win.C1Command.ClickEventHandler(this.c1POTotals_Click);
            // 
            // c1CLinkWOROTotals
            // 
            this.c1CLinkWOROTotals.Command = this.c1WOROTotals;
            this.c1CLinkWOROTotals.SortOrder = 15;
            // 
            // c1WOROTotals
            // 
            this.c1WOROTotals.Name = "c1WOROTotals";
            this.c1WOROTotals.Text = "Work Order && Repair Order Totals";
            this.c1WOROTotals.Click += new C1.Win.C1Command.ClickEventHandler(this.c1WOROTotals_Click);
            // 
            // c1CommandLink68
            // 
            this.c1CommandLink68.Command = this.c1LabelDesigner;
            this.c1CommandLink68.Delimiter = true;
            this.c1CommandLink68.SortOrder = 16;
            // 
            // c1LabelDesigner
            // 
            this.c1LabelDesigner.Name = "c1LabelDesigner";
            this.c1LabelDesigner.Text = "Parts Label Designer";
            this.c1LabelDesigner.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LabelDesigner_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.c1CustomizeMenu;
            this.c1CommandLink4.Delimiter = true;
            this.c1CommandLink4.SortOrder = 17;
            this.c1CommandLink4.Text = "&Customize";
            // 
            // c1CustomizeMenu
            // 
            this.c1CustomizeMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink6,
            this.c1CommandLink8});
            this.c1CustomizeMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1CustomizeMenu.Name = "c1CustomizeMenu";
            this.c1CustomizeMenu.Text = "Customize";
            this.c1CustomizeMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.c1FieldDesigner;
            this.c1CommandLink6.Text = "Fields";
            // 
            // c1FieldDesigner
            // 
            this.c1FieldDesigner.Name = "c1FieldDesigner";
            this.c1FieldDesigner.Text = "Field Designer";
            this.c1FieldDesigner.Click += new C1.Win.C1Command.ClickEventHandler(this.c1FieldDesigner_Click);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.c1CustReportsMnu;
            this.c1CommandLink8.Text = "Reports";
            // 
            // c1CustReportsMnu
            // 
            this.c1CustReportsMnu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink10,
            this.c1CommandLink11});
            this.c1CustReportsMnu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1CustReportsMnu.Name = "c1CustReportsMnu";
            this.c1CustReportsMnu.Text = "Reports";
            this.c1CustReportsMnu.Visible = false;
            this.c1CustReportsMnu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.c1CustReport_New;
            this.c1CommandLink10.Text = "Add New Report";
            // 
            // c1CustReport_New
            // 
            this.c1CustReport_New.Name = "c1CustReport_New";
            this.c1CustReport_New.Text = "Add New Report";
            this.c1CustReport_New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CustReport_New_Click);
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.c1CustReport_Open;
            this.c1CommandLink11.Text = "Open Existing Report";
            // 
            // c1CustReport_Open
            // 
            this.c1CustReport_Open.Name = "c1CustReport_Open";
            this.c1CustReport_Open.Text = "Open Existing Report";
            this.c1CustReport_Open.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CustReport_Open_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1Options;
            this.c1CommandLink2.SortOrder = 18;
            this.c1CommandLink2.Text = "&Options";
            // 
            // c1Options
            // 
            this.c1Options.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink25,
            this.c1CommandLink7,
            this.c1CommandLink39,
            this.c1CommandLink40,
            this.c1CommandLink63,
            this.c1CommandLink85,
            this.c1CommandLink44,
            this.c1CommandLink76,
            this.c1CommandLink64,
            this.c1CommandLink50});
            this.c1Options.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Options.HideNonRecentLinks = false;
            this.c1Options.Name = "c1Options";
            this.c1Options.Text = "Options";
            this.c1Options.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink25
            // 
            this.c1CommandLink25.Command = this.c1CountyDB;
            // 
            // c1CountyDB
            // 
            this.c1CountyDB.Name = "c1CountyDB";
            this.c1CountyDB.Text = "County Database";
            this.c1CountyDB.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CountyDB_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1ExtraTaxes;
            // 
            // c1ExtraTaxes
            // 
            this.c1ExtraTaxes.Name = "c1ExtraTaxes";
            this.c1ExtraTaxes.Text = "Extra Taxes";
            this.c1ExtraTaxes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ExtraTaxes_Click);
            // 
            // c1CommandLink39
            // 
            this.c1CommandLink39.Command = this.c1Currencies;
            this.c1CommandLink39.Delimiter = true;
            // 
            // c1Currencies
            // 
            this.c1Currencies.Name = "c1Currencies";
            this.c1Currencies.Text = "Currencies";
            this.c1Currencies.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Currencies_Click);
            // 
            // c1CommandLink40
            // 
            this.c1CommandLink40.Command = this.c1CurrencyRates;
            // 
            // c1CurrencyRates
            // 
            this.c1CurrencyRates.Name = "c1CurrencyRates";
            this.c1CurrencyRates.Text = "Currency Rates";
            this.c1CurrencyRates.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CurrencyRates_Click);
            // 
            // c1CommandLink63
            // 
            this.c1CommandLink63.Command = this.c1AutoPartPricing;
            this.c1CommandLink63.Delimiter = true;
            this.c1CommandLink63.Text = "Automatic Part Pricing Matrix";
            // 
            // c1AutoPartPricing
            // 
            this.c1AutoPartPricing.Name = "c1AutoPartPricing";
            this.c1AutoPartPricing.Text = "Automatic Part Pricing Setup";
            this.c1AutoPartPricing.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AutoPartPricing_Click);
            // 
            // c1CommandLink85
            // 
            this.c1CommandLink85.Command = this.c1AutoMatrixOnline;
            // 
            // c1AutoMatrixOnline
            // 
            this.c1AutoMatrixOnline.Name = "c1AutoMatrixOnline";
            this.c1AutoMatrixOnline.Text = "Automatic Part Pricing Matrix (Online Parts)";
            this.c1AutoMatrixOnline.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AutoMatrixOnline_Click);
            // 
            // c1CommandLink44
            // 
            this.c1CommandLink44.Command = this.c1DiscountCodes;
            // 
            // c1DiscountCodes
            // 
            this.c1DiscountCodes.Name = "c1DiscountCodes";
            this.c1DiscountCodes.Text = "Discount Codes";
            this.c1DiscountCodes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DiscountCodes_Click);
            // 
            // c1CommandLink76
            // 
            this.c1CommandLink76.Command = this.c1OnlineOptions;
            // 
            // c1OnlineOptions
            // 
            this.c1OnlineOptions.Enabled = false;
            this.c1OnlineOptions.Name = "c1OnlineOptions";
            this.c1OnlineOptions.Text = "Configure Online Options";
            this.c1OnlineOptions.Visible = false;
            this.c1OnlineOptions.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OnlineOptions_Click);
            // 
            // c1CommandLink64
            // 
            this.c1CommandLink64.Command = this.c1OutsidePart;
            // 
            // c1OutsidePart
            // 
            this.c1OutsidePart.Enabled = false;
            this.c1OutsidePart.Name = "c1OutsidePart";
            this.c1OutsidePart.Text = "Outside Part Info";
            this.c1OutsidePart.Visible = false;
            this.c1OutsidePart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OutsidePart_Click);
            // 
            // c1CommandLink50
            // 
            this.c1CommandLink50.Command = this.c1Warranty;
            this.c1CommandLink50.Delimiter = true;
            // 
            // c1Warranty
            // 
            this.c1Warranty.Name = "c1Warranty";
            this.c1Warranty.Text = "Warranty Database";
            this.c1Warranty.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Warranty_Click);
            // 
            // c1CommandLink126
            // 
            this.c1CommandLink126.Command = this.c1ViewMore;
            this.c1CommandLink126.SortOrder = 19;
            this.c1CommandLink126.Text = "More...";
            // 
            // c1ViewMore
            // 
            this.c1ViewMore.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink128});
            this.c1ViewMore.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ViewMore.HideNonRecentLinks = false;
            this.c1ViewMore.Name = "c1ViewMore";
            this.c1ViewMore.Text = "More...";
            this.c1ViewMore.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink128
            // 
            this.c1CommandLink128.Command = this.c1OTJReports;
            // 
            // c1OTJReports
            // 
            this.c1OTJReports.Name = "c1OTJReports";
            this.c1OTJReports.Text = "On the Job Training Reports";
            this.c1OTJReports.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OTJReports_Click);
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.c1Background;
            this.c1CommandLink17.Delimiter = true;
            this.c1CommandLink17.SortOrder = 20;
            // 
            // c1Background
            // 
            this.c1Background.Name = "c1Background";
            this.c1Background.Text = "Background Options";
            this.c1Background.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Background_Click);
            // 
            // c1CommandLink37
            // 
            this.c1CommandLink37.Command = this.c1DBConnection;
            this.c1CommandLink37.SortOrder = 21;
            // 
            // c1DBConnection
            // 
            this.c1DBConnection.Name = "c1DBConnection";
            this.c1DBConnection.Text = "Database Connection Prefs";
            this.c1DBConnection.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DBConnection_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1Prefs;
            this.c1CommandLink3.Delimiter = true;
            this.c1CommandLink3.SortOrder = 22;
            this.c1CommandLink3.Text = "P&references";
            // 
            // c1Prefs
            // 
            this.c1Prefs.Name = "c1Prefs";
            this.c1Prefs.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF1;
            this.c1Prefs.Text = "Preferences";
            this.c1Prefs.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Prefs_Click);
            // 
            // c1Create
            // 
            this.c1Create.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink45,
            this.c1CommandLink57,
            this.c1CommandLink58,
            this.c1CommandLink59,
            this.c1CommandLink34,
            this.c1CommandLink33,
            this.c1CommandLink41,
            this.c1CommandLink42,
            this.c1CommandLink116});
            this.c1Create.Enabled = false;
            this.c1Create.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Create.HideNonRecentLinks = false;
            this.c1Create.Name = "c1Create";
            this.c1Create.Text = "Create";
            this.c1Create.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink45
            // 
            this.c1CommandLink45.Command = this.c1WO;
            // 
            // c1WO
            // 
            this.c1WO.Icon = ((System.Drawing.Icon)(resources.GetObject("c1WO.Icon")));
            this.c1WO.Name = "c1WO";
            this.c1WO.Text = "Work Order";
            this.c1WO.Click += new C1.Win.C1Command.ClickEventHandler(this.c1WO_Click);
            // 
            // c1CommandLink57
            // 
            this.c1CommandLink57.Command = this.c1CreateWOQuote;
            // 
            // c1CreateWOQuote
            // 
            this.c1CreateWOQuote.Name = "c1CreateWOQuote";
            this.c1CreateWOQuote.Text = "Work Order Quote";
            this.c1CreateWOQuote.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CreateWOQuote_Click);
            // 
            // c1CommandLink58
            // 
            this.c1CommandLink58.Command = this.c1CreateRepairOrder;
            this.c1CommandLink58.Delimiter = true;
            // 
            // c1CreateRepairOrder
            // 
            this.c1CreateRepairOrder.Icon = ((System.Drawing.Icon)(resources.GetObject("c1CreateRepairOrder.Icon")));
            this.c1CreateRepairOrder.Name = "c1CreateRepairOrder";
            this.c1CreateRepairOrder.Text = "Repair Order";
            this.c1CreateRepairOrder.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CreateRepairOrder_Click);
            // 
            // c1CommandLink59
            // 
            this.c1CommandLink59.Command = this.c1CreateROQuote;
            // 
            // c1CreateROQuote
            // 
            this.c1CreateROQuote.Name = "c1CreateROQuote";
            this.c1CreateROQuote.Text = "Repair Order Quote";
            this.c1CreateROQuote.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CreateROQuote_Click);
            // 
            // c1CommandLink34
            // 
            this.c1CommandLink34.Command = this.c1NewOTCInvoice;
            this.c1CommandLink34.Delimiter = true;
            this.c1CommandLink34.Text = "OTC Invoice";
            // 
            // c1NewOTCInvoice
            // 
            this.c1NewOTCInvoice.Icon = ((System.Drawing.Icon)(resources.GetObject("c1NewOTCInvoice.Icon")));
            this.c1NewOTCInvoice.Name = "c1NewOTCInvoice";
            this.c1NewOTCInvoice.Text = "New OTC Invoice";
            this.c1NewOTCInvoice.Click += new C1.Win.C1Command.ClickEventHandler(this.c1NewOTCInvoice_Click);
            // 
            // c1CommandLink33
            // 
            this.c1CommandLink33.Command = this.c1NewOTCQuote;
            // 
            // c1NewOTCQuote
            // 
            this.c1NewOTCQuote.Name = "c1NewOTCQuote";
            this.c1NewOTCQuote.Text = "OTC Quote";
            this.c1NewOTCQuote.Click += new C1.Win.C1Command.ClickEventHandler(this.c1NewOTCQuote_Click);
            // 
            // c1CommandLink41
            // 
            this.c1CommandLink41.Command = this.c1Create_PartsPO;
            this.c1CommandLink41.Delimiter = true;
            this.c1CommandLink41.Text = "Parts P/O";
            // 
            // c1Create_PartsPO
            // 
            this.c1Create_PartsPO.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Create_PartsPO.Icon")));
            this.c1Create_PartsPO.Name = "c1Create_PartsPO";
            this.c1Create_PartsPO.Text = "New Parts P/O";
            this.c1Create_PartsPO.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Create_PartsPO_Click);
            // 
            // c1CommandLink42
            // 
            this.c1CommandLink42.Command = this.c1Create_ServicePO;
            this.c1CommandLink42.Text = "Service P/O";
            // 
            // c1Create_ServicePO
            // 
            this.c1Create_ServicePO.Name = "c1Create_ServicePO";
            this.c1Create_ServicePO.Text = "New Service P/O";
            this.c1Create_ServicePO.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Create_ServicePO_Click);
            // 
            // c1CommandLink116
            // 
            this.c1CommandLink116.Command = this.c1LineServicesInvoice;
            this.c1CommandLink116.Delimiter = true;
            this.c1CommandLink116.Text = "Line Services Invoice";
            // 
            // c1LineServicesInvoice
            // 
            this.c1LineServicesInvoice.Enabled = false;
            this.c1LineServicesInvoice.Icon = ((System.Drawing.Icon)(resources.GetObject("c1LineServicesInvoice.Icon")));
            this.c1LineServicesInvoice.Name = "c1LineServicesInvoice";
            this.c1LineServicesInvoice.Text = "Line Services";
            this.c1LineServicesInvoice.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LineServicesInvoice_Click);
            // 
            // c1Goto
            // 
            this.c1Goto.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink54,
            this.c1CommandLink56,
            this.c1CommandLink26,
            this.c1CommandLink132,
            this.c1CL_Go_MV,
            this.c1CommandLink27,
            this.c1CommandLink84,
            this.c1CommandLink15,
            this.c1CommandLink32,
            this.c1CommandLink77,
            this.c1CommandLink86,
            this.c1CommandLink43,
            this.c1CommandLink134,
            this.c1CommandLink30,
            this.c1CommandLink71,
            this.c1CommandLink90,
            this.c1CommandLink114,
            this.c1CommandLink120,
            this.c1CommandLink62,
            this.c1CommandLink69,
            this.c1CommandLink109});
            this.c1Goto.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Goto.HideNonRecentLinks = false;
            this.c1Goto.Name = "c1Goto";
            this.c1Goto.Text = "Go to";
            this.c1Goto.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink54
            // 
            this.c1CommandLink54.Command = this.c1GotoWO;
            // 
            // c1GotoWO
            // 
            this.c1GotoWO.Enabled = false;
            this.c1GotoWO.Icon = ((System.Drawing.Icon)(resources.GetObject("c1GotoWO.Icon")));
            this.c1GotoWO.Name = "c1GotoWO";
            this.c1GotoWO.Text = "Work Orders";
            this.c1GotoWO.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoWO_Click);
            // 
            // c1CommandLink56
            // 
            this.c1CommandLink56.Command = this.c1GotoRO;
            this.c1CommandLink56.SortOrder = 1;
            // 
            // c1GotoRO
            // 
            this.c1GotoRO.Enabled = false;
            this.c1GotoRO.Icon = ((System.Drawing.Icon)(resources.GetObject("c1GotoRO.Icon")));
            this.c1GotoRO.Name = "c1GotoRO";
            this.c1GotoRO.Text = "Repair Orders";
            this.c1GotoRO.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoRO_Click);
            // 
            // c1CommandLink26
            // 
            this.c1CommandLink26.Command = this.c1Customers;
            this.c1CommandLink26.Delimiter = true;
            this.c1CommandLink26.SortOrder = 2;
            // 
            // c1Customers
            // 
            this.c1Customers.Enabled = false;
            this.c1Customers.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Customers.Icon")));
            this.c1Customers.Name = "c1Customers";
            this.c1Customers.Text = "Customers";
            this.c1Customers.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Customers_Click);
            // 
            // c1CommandLink132
            // 
            this.c1CommandLink132.Command = this.c1UpdateACTimes;
            this.c1CommandLink132.SortOrder = 3;
            // 
            // c1UpdateACTimes
            // 
            this.c1UpdateACTimes.Name = "c1UpdateACTimes";
            this.c1UpdateACTimes.Text = "&Update A/C Times";
            this.c1UpdateACTimes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateACTimes_Click);
            // 
            // c1CL_Go_MV
            // 
            this.c1CL_Go_MV.Command = this.c1Vendors;
            this.c1CL_Go_MV.SortOrder = 4;
            this.c1CL_Go_MV.Text = "Vendors";
            // 
            // c1Vendors
            // 
            this.c1Vendors.Enabled = false;
            this.c1Vendors.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Vendors.Icon")));
            this.c1Vendors.Name = "c1Vendors";
            this.c1Vendors.Text = "Master Vendors";
            this.c1Vendors.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Vendors_Click);
            // 
            // c1CommandLink27
            // 
            this.c1CommandLink27.Command = this.c1MasterParts;
            this.c1CommandLink27.Delimiter = true;
            this.c1CommandLink27.SortOrder = 5;
            // 
            // c1MasterParts
            // 
            this.c1MasterParts.Enabled = false;
            this.c1MasterParts.Icon = ((System.Drawing.Icon)(resources.GetObject("c1MasterParts.Icon")));
            this.c1MasterParts.Name = "c1MasterParts";
            this.c1MasterParts.Text = "Master Parts";
            this.c1MasterParts.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MasterParts_Click);
            // 
            // c1CommandLink84
            // 
            this.c1CommandLink84.Command = this.c1RequestForStock;
            this.c1CommandLink84.SortOrder = 6;
            // 
            // c1RequestForStock
            // 
            this.c1RequestForStock.Enabled = false;
            this.c1RequestForStock.Name = "c1RequestForStock";
            this.c1RequestForStock.Text = "Request Parts for Stock";
            this.c1RequestForStock.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RequestForStock_Click);
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.Command = this.c1Tools;
            this.c1CommandLink15.SortOrder = 7;
            // 
            // c1Tools
            // 
            this.c1Tools.Enabled = false;
            this.c1Tools.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Tools.Icon")));
            this.c1Tools.Name = "c1Tools";
            this.c1Tools.Text = "Tools";
            this.c1Tools.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Tools_Click);
            // 
            // c1CommandLink32
            // 
            this.c1CommandLink32.Command = this.c1Cores;
            this.c1CommandLink32.SortOrder = 8;
            // 
            // c1Cores
            // 
            this.c1Cores.Enabled = false;
            this.c1Cores.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cores.Icon")));
            this.c1Cores.Name = "c1Cores";
            this.c1Cores.Text = "Cores";
            this.c1Cores.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cores_Click);
            // 
            // c1CommandLink77
            // 
            this.c1CommandLink77.Command = this.c1FindOnline;
            this.c1CommandLink77.Delimiter = true;
            this.c1CommandLink77.SortOrder = 9;
            // 
            // c1FindOnline
            // 
            this.c1FindOnline.Enabled = false;
            this.c1FindOnline.Name = "c1FindOnline";
            this.c1FindOnline.Shortcut = System.Windows.Forms.Shortcut.CtrlF3;
            this.c1FindOnline.Text = "Find Parts Online";
            this.c1FindOnline.Visible = false;
            this.c1FindOnline.Click += new C1.Win.C1Command.ClickEventHandler(this.c1FindOnline_Click);
            // 
            // c1CommandLink86
            // 
            this.c1CommandLink86.Command = this.c1PreOrders;
            this.c1CommandLink86.SortOrder = 10;
            this.c1CommandLink86.Text = "List Pre-Orders";
            // 
            // c1PreOrders
            // 
            this.c1PreOrders.Enabled = false;
            this.c1PreOrders.Name = "c1PreOrders";
            this.c1PreOrders.Text = "List Pre-Orders";
            this.c1PreOrders.Visible = false;
            this.c1PreOrders.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PreOrders_Click);
            // 
            // c1CommandLink43
            // 
            this.c1CommandLink43.Command = this.c1PurchaseOrders;
            this.c1CommandLink43.Delimiter = true;
            this.c1CommandLink43.SortOrder = 11;
            this.c1CommandLink43.Text = "Purchase Orders";
            // 
            // c1PurchaseOrders
            // 
            this.c1PurchaseOrders.Enabled = false;
            this.c1PurchaseOrders.Icon = ((System.Drawing.Icon)(resources.GetObject("c1PurchaseOrders.Icon")));
            this.c1PurchaseOrders.Name = "c1PurchaseOrders";
            this.c1PurchaseOrders.Text = "P/O";
            this.c1PurchaseOrders.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PurchaseOrders_Click);
            // 
            // c1CommandLink134
            // 
            this.c1CommandLink134.Command = this.c1AllPartsPull;
            this.c1CommandLink134.SortOrder = 12;
            // 
            // c1AllPartsPull
            // 
            this.c1AllPartsPull.Name = "c1AllPartsPull";
            this.c1AllPartsPull.Text = "Assign Parts to Technician";
            this.c1AllPartsPull.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AllPartsPull_Click);
            // 
            // c1CommandLink30
            // 
            this.c1CommandLink30.Command = this.c1OTC;
            this.c1CommandLink30.Delimiter = true;
            this.c1CommandLink30.SortOrder = 13;
            // 
            // c1OTC
            // 
            this.c1OTC.Enabled = false;
            this.c1OTC.Icon = ((System.Drawing.Icon)(resources.GetObject("c1OTC.Icon")));
            this.c1OTC.Name = "c1OTC";
            this.c1OTC.Text = "Over the Counter";
            this.c1OTC.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OTC_Click);
            // 
            // c1CommandLink71
            // 
            this.c1CommandLink71.Command = this.c1Scheduler;
            this.c1CommandLink71.Delimiter = true;
            this.c1CommandLink71.SortOrder = 14;
            // 
            // c1Scheduler
            // 
            this.c1Scheduler.Enabled = false;
            this.c1Scheduler.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Scheduler.Icon")));
            this.c1Scheduler.Name = "c1Scheduler";
            this.c1Scheduler.Text = "Scheduler";
            this.c1Scheduler.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Scheduler_Click);
            // 
            // c1CommandLink90
            // 
            this.c1CommandLink90.Command = this.c1TimeClock;
            this.c1CommandLink90.SortOrder = 15;
            // 
            // c1TimeClock
            // 
            this.c1TimeClock.Enabled = false;
            this.c1TimeClock.Icon = ((System.Drawing.Icon)(resources.GetObject("c1TimeClock.Icon")));
            this.c1TimeClock.Name = "c1TimeClock";
            this.c1TimeClock.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.c1TimeClock.Text = "Time Clock";
            this.c1TimeClock.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TimeClock_Click);
            // 
            // c1CommandLink114
            // 
            this.c1CommandLink114.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink114.Command = this.c1LineServicesInvoice;
            this.c1CommandLink114.Delimiter = true;
            this.c1CommandLink114.SortOrder = 16;
            // 
            // c1CommandLink120
            // 
            this.c1CommandLink120.Command = this.c1AdditionalLine;
            this.c1CommandLink120.SortOrder = 17;
            this.c1CommandLink120.Text = "More Line Services Options";
            // 
            // c1AdditionalLine
            // 
            this.c1AdditionalLine.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink122,
            this.c1CommandLink118,
            this.c1CommandLink123,
            this.c1CommandLink121});
            this.c1AdditionalLine.Enabled = false;
            this.c1AdditionalLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1AdditionalLine.Name = "c1AdditionalLine";
            this.c1AdditionalLine.Text = "Additional Line Service Items";
            this.c1AdditionalLine.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink122
            // 
            this.c1CommandLink122.Command = this.c1FuelSumping;
            // 
            // c1FuelSumping
            // 
            this.c1FuelSumping.Enabled = false;
            this.c1FuelSumping.Name = "c1FuelSumping";
            this.c1FuelSumping.Text = "Fuel Sumping";
            this.c1FuelSumping.Click += new C1.Win.C1Command.ClickEventHandler(this.c1FuelSumping_Click);
            // 
            // c1CommandLink118
            // 
            this.c1CommandLink118.Command = this.c1MoveFuel;
            // 
            // c1MoveFuel
            // 
            this.c1MoveFuel.Enabled = false;
            this.c1MoveFuel.Name = "c1MoveFuel";
            this.c1MoveFuel.Text = "Move Fuel";
            this.c1MoveFuel.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveFuel_Click);
            // 
            // c1CommandLink123
            // 
            this.c1CommandLink123.Command = this.c1UpdateFuelRetails;
            // 
            // c1UpdateFuelRetails
            // 
            this.c1UpdateFuelRetails.Enabled = false;
            this.c1UpdateFuelRetails.Name = "c1UpdateFuelRetails";
            this.c1UpdateFuelRetails.Text = "Update Fuel Retails";
            this.c1UpdateFuelRetails.Visible = false;
            this.c1UpdateFuelRetails.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateFuelRetails_Click);
            // 
            // c1CommandLink121
            // 
            this.c1CommandLink121.Command = this.c1LineServices;
            this.c1CommandLink121.Delimiter = true;
            this.c1CommandLink121.Text = "Setup";
            // 
            // c1LineServices
            // 
            this.c1LineServices.Enabled = false;
            this.c1LineServices.Name = "c1LineServices";
            this.c1LineServices.Text = "Line Services Setup";
            this.c1LineServices.Visible = false;
            this.c1LineServices.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LineServices_Click);
            // 
            // c1CommandLink62
            // 
            this.c1CommandLink62.Command = this.c1SendMsg;
            this.c1CommandLink62.Delimiter = true;
            this.c1CommandLink62.SortOrder = 18;
            // 
            // c1SendMsg
            // 
            this.c1SendMsg.Enabled = false;
            this.c1SendMsg.Name = "c1SendMsg";
            this.c1SendMsg.Text = "Send Message";
            this.c1SendMsg.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SendMsg_Click);
            // 
            // c1CommandLink69
            // 
            this.c1CommandLink69.Command = this.c1ListMsgs;
            this.c1CommandLink69.SortOrder = 19;
            // 
            // c1ListMsgs
            // 
            this.c1ListMsgs.Enabled = false;
            this.c1ListMsgs.Icon = ((System.Drawing.Icon)(resources.GetObject("c1ListMsgs.Icon")));
            this.c1ListMsgs.Name = "c1ListMsgs";
            this.c1ListMsgs.Text = "List Messages";
            this.c1ListMsgs.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ListMsgs_Click);
            // 
            // c1CommandLink109
            // 
            this.c1CommandLink109.Command = this.c1AccountingLog;
            this.c1CommandLink109.Delimiter = true;
            this.c1CommandLink109.SortOrder = 20;
            // 
            // c1AccountingLog
            // 
            this.c1AccountingLog.Enabled = false;
            this.c1AccountingLog.Icon = ((System.Drawing.Icon)(resources.GetObject("c1AccountingLog.Icon")));
            this.c1AccountingLog.Name = "c1AccountingLog";
            this.c1AccountingLog.Text = "Accounting Integration Log";
            this.c1AccountingLog.Visible = false;
            this.c1AccountingLog.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AccountingLog_Click);
            // 
            // c1Admin
            // 
            this.c1Admin.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink28});
            this.c1Admin.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Admin.HideNonRecentLinks = false;
            this.c1Admin.Name = "c1Admin";
            this.c1Admin.Text = "Admin";
            this.c1Admin.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink28
            // 
            this.c1CommandLink28.Command = this.c1ShowAdmin;
            // 
            // c1ShowAdmin
            // 
            this.c1ShowAdmin.Enabled = false;
            this.c1ShowAdmin.Icon = ((System.Drawing.Icon)(resources.GetObject("c1ShowAdmin.Icon")));
            this.c1ShowAdmin.Name = "c1ShowAdmin";
            this.c1ShowAdmin.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF12;
            this.c1ShowAdmin.Text = "Show Admin Menu";
            this.c1ShowAdmin.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ShowAdmin_Click);
            // 
            // c1Windows
            // 
            this.c1Windows.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink24,
            this.c1CommandLink108});
            this.c1Windows.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Windows.HideNonRecentLinks = false;
            this.c1Windows.Name = "c1Windows";
            this.c1Windows.Text = "Windows";
            this.c1Windows.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink24
            // 
            this.c1CommandLink24.Command = this.c1MdiList1;
            this.c1CommandLink24.Text = "<MDI Windows List>";
            // 
            // c1MdiList1
            // 
            this.c1MdiList1.Name = "c1MdiList1";
            // 
            // c1CommandLink108
            // 
            this.c1CommandLink108.Command = this.c1CloseAll;
            this.c1CommandLink108.Delimiter = true;
            // 
            // c1CloseAll
            // 
            this.c1CloseAll.Name = "c1CloseAll";
            this.c1CloseAll.Text = "Close All Windows";
            this.c1CloseAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CloseAll_Click);
            // 
            // c1Help
            // 
            this.c1Help.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink16,
            this.c1CommandLink66,
            this.c1CommandLink74,
            this.c1CommandLink75,
            this.c1CommandLink99,
            this.c1CommandLink72,
            this.c1CommandLink18,
            this.c1CommandLink102});
            this.c1Help.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Help.HideNonRecentLinks = false;
            this.c1Help.Name = "c1Help";
            this.c1Help.Text = "Help";
            this.c1Help.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.Command = this.c1Upgrade;
            this.c1CommandLink16.Text = "Check for Upgrade";
            // 
            // c1Upgrade
            // 
            this.c1Upgrade.Enabled = false;
            this.c1Upgrade.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Upgrade.Icon")));
            this.c1Upgrade.Name = "c1Upgrade";
            this.c1Upgrade.Text = "Check for Upgrade";
            this.c1Upgrade.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Upgrade_Click);
            // 
            // c1CommandLink66
            // 
            this.c1CommandLink66.Command = this.c1ReleaseNotes;
            this.c1CommandLink66.Text = "Release Notes";
            // 
            // c1ReleaseNotes
            // 
            this.c1ReleaseNotes.Name = "c1ReleaseNotes";
            this.c1ReleaseNotes.Text = "View Release Notes";
            this.c1ReleaseNotes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ReleaseNotes_Click);
            // 
            // c1CommandLink74
            // 
            this.c1CommandLink74.Command = this.c1GotoMeeting;
            // 
            // c1GotoMeeting
            // 
            this.c1GotoMeeting.Name = "c1GotoMeeting";
            this.c1GotoMeeting.Text = "Remote Support";
            this.c1GotoMeeting.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoMeeting_Click);
            // 
            // c1CommandLink75
            // 
            this.c1CommandLink75.Command = this.c1KnownIssues;
            this.c1CommandLink75.Text = "Known Issues";
            // 
            // c1KnownIssues
            // 
            this.c1KnownIssues.Name = "c1KnownIssues";
            this.c1KnownIssues.Text = "View Known Issues";
            this.c1KnownIssues.Visible = false;
            this.c1KnownIssues.Click += new C1.Win.C1Command.ClickEventHandler(this.c1KnownIssues_Click);
            // 
            // c1CommandLink99
            // 
            this.c1CommandLink99.Command = this.c1HelpDocs;
            this.c1CommandLink99.Delimiter = true;
            // 
            // c1HelpDocs
            // 
            this.c1HelpDocs.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink100,
            this.c1CommandLink107,
            this.c1CommandLink106,
            this.c1CommandLink81,
            this.c1CommandLink103,
            this.c1CommandLink101,
            this.c1CommandLink125,
            this.c1CommandLink119,
            this.c1CommandLink105,
            this.c1CommandLink113});
            this.c1HelpDocs.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1HelpDocs.HideNonRecentLinks = false;
            this.c1HelpDocs.Name = "c1HelpDocs";
            this.c1HelpDocs.Text = "Documents";
            this.c1HelpDocs.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink100
            // 
            this.c1CommandLink100.Command = this.c1Trb_Connection;
            // 
            // c1Trb_Connection
            // 
            this.c1Trb_Connection.Name = "c1Trb_Connection";
            this.c1Trb_Connection.Text = "Connectivity Issues";
            this.c1Trb_Connection.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Trb_Connection_Click);
            // 
            // c1CommandLink107
            // 
            this.c1CommandLink107.Command = this.c1Common;
            this.c1CommandLink107.SortOrder = 1;
            this.c1CommandLink107.Text = "Common Questions";
            // 
            // c1Common
            // 
            this.c1Common.Name = "c1Common";
            this.c1Common.Text = "Common Issues";
            this.c1Common.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Common_Click);
            // 
            // c1CommandLink106
            // 
            this.c1CommandLink106.Command = this.c1StuckUsers;
            this.c1CommandLink106.SortOrder = 2;
            // 
            // c1StuckUsers
            // 
            this.c1StuckUsers.Name = "c1StuckUsers";
            this.c1StuckUsers.Text = "Removing a Stuck User";
            this.c1StuckUsers.Click += new C1.Win.C1Command.ClickEventHandler(this.c1StuckUsers_Click);
            // 
            // c1CommandLink81
            // 
            this.c1CommandLink81.Command = this.c1SQL20052008;
            this.c1CommandLink81.SortOrder = 3;
            // 
            // c1SQL20052008
            // 
            this.c1SQL20052008.Name = "c1SQL20052008";
            this.c1SQL20052008.Text = "SQL 2005/2008 Common Tasks";
            this.c1SQL20052008.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SQL20052008_Click);
            // 
            // c1CommandLink103
            // 
            this.c1CommandLink103.Command = this.c1UpgradeIssues;
            this.c1CommandLink103.SortOrder = 4;
            // 
            // c1UpgradeIssues
            // 
            this.c1UpgradeIssues.Name = "c1UpgradeIssues";
            this.c1UpgradeIssues.Text = "Troubleshoot Upgrade Issues";
            this.c1UpgradeIssues.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpgradeIssues_Click);
            // 
            // c1CommandLink101
            // 
            this.c1CommandLink101.Command = this.c1Win7;
            this.c1CommandLink101.SortOrder = 5;
            // 
            // c1Win7
            // 
            this.c1Win7.Name = "c1Win7";
            this.c1Win7.Text = "Windows 7 Notes";
            this.c1Win7.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Win7_Click);
            // 
            // c1CommandLink125
            // 
            this.c1CommandLink125.Command = this.c1AddingNewClient;
            this.c1CommandLink125.Delimiter = true;
            this.c1CommandLink125.SortOrder = 6;
            this.c1CommandLink125.Text = "Add New EBis Client Machine";
            // 
            // c1AddingNewClient
            // 
            this.c1AddingNewClient.Name = "c1AddingNewClient";
            this.c1AddingNewClient.Text = "Adding New Client";
            this.c1AddingNewClient.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddingNewClient_Click);
            // 
            // c1CommandLink119
            // 
            this.c1CommandLink119.Command = this.c1MakeBackup;
            this.c1CommandLink119.SortOrder = 7;
            // 
            // c1MakeBackup
            // 
            this.c1MakeBackup.Name = "c1MakeBackup";
            this.c1MakeBackup.Text = "Making a Backup";
            this.c1MakeBackup.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MakeBackup_Click);
            // 
            // c1CommandLink105
            // 
            this.c1CommandLink105.Command = this.c1UserManual;
            this.c1CommandLink105.SortOrder = 8;
            // 
            // c1UserManual
            // 
            this.c1UserManual.Name = "c1UserManual";
            this.c1UserManual.Text = "EBis User Manual";
            this.c1UserManual.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UserManual_Click);
            // 
            // c1CommandLink113
            // 
            this.c1CommandLink113.Command = this.c1DownloadFAADB;
            this.c1CommandLink113.Delimiter = true;
            this.c1CommandLink113.SortOrder = 9;
            // 
            // c1DownloadFAADB
            // 
            this.c1DownloadFAADB.Name = "c1DownloadFAADB";
            this.c1DownloadFAADB.Text = "Download FAA Aircraft Database";
            this.c1DownloadFAADB.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DownloadFAADB_Click);
            // 
            // c1CommandLink72
            // 
            this.c1CommandLink72.Command = this.c1SendGARRITIXMessage;
            this.c1CommandLink72.Delimiter = true;
            // 
            // c1SendGARRITIXMessage
            // 
            this.c1SendGARRITIXMessage.Name = "c1SendGARRITIXMessage";
            this.c1SendGARRITIXMessage.Text = "Send Message to SellaRen";
            this.c1SendGARRITIXMessage.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SendGARRITIXMessage_Click);
            // 
            // c1CommandLink18
            // 
            this.c1CommandLink18.Command = this.c1About;
            this.c1CommandLink18.Delimiter = true;
            this.c1CommandLink18.Text = "About EBis";
            // 
            // c1About
            // 
            this.c1About.Name = "c1About";
            this.c1About.Text = "About EBis";
            this.c1About.Click += new C1.Win.C1Command.ClickEventHandler(this.c1About_Click);
            // 
            // c1CommandLink102
            // 
            this.c1CommandLink102.Command = this.c1ThrowError;
            // 
            // c1ThrowError
            // 
            this.c1ThrowError.Name = "c1ThrowError";
            this.c1ThrowError.Text = "Throw Error";
            this.c1ThrowError.Visible = false;
            this.c1ThrowError.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ThrowError_Click);
            // 
            // c1CustLists
            // 
            this.c1CustLists.Image = ((System.Drawing.Image)(resources.GetObject("c1CustLists.Image")));
            this.c1CustLists.Name = "c1CustLists";
            this.c1CustLists.Text = "Lists";
            this.c1CustLists.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CustLists_Click);
            // 
            // c1Records
            // 
            this.c1Records.Enabled = false;
            this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Records.Name = "c1Records";
            this.c1Records.Text = "Records";
            this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandControl1
            // 
            this.c1CommandControl1.Name = "c1CommandControl1";
            // 
            // c1LoadWO_Tmp
            // 
            this.c1LoadWO_Tmp.Name = "c1LoadWO_Tmp";
            this.c1LoadWO_Tmp.Text = "Load W/O";
            // 
            // c1SendMailTest
            // 
            this.c1SendMailTest.Name = "c1SendMailTest";
            this.c1SendMailTest.Text = "SendMailTest";
            // 
            // c1DownloadTest
            // 
            this.c1DownloadTest.Name = "c1DownloadTest";
            this.c1DownloadTest.Text = "Download Test";
            // 
            // c1ChildForms
            // 
            this.c1ChildForms.Name = "c1ChildForms";
            this.c1ChildForms.Text = "Finding Child Forms";
            // 
            // c1Upgradetest
            // 
            this.c1Upgradetest.Name = "c1Upgradetest";
            this.c1Upgradetest.Text = "Debug: Upgrade Test";
            // 
            // c1DateCompany
            // 
            this.c1DateCompany.Name = "c1DateCompany";
            this.c1DateCompany.ShowTextAsToolTip = false;
            this.c1DateCompany.Text = "DateCompany";
            this.c1DateCompany.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DateCompany_Click);
            // 
            // c1LogDownloaded_Test
            // 
            this.c1LogDownloaded_Test.Name = "c1LogDownloaded_Test";
            // 
            // c1Command1
            // 
            this.c1Command1.Name = "c1Command1";
            // 
            // c1MLOC
            // 
            this.c1MLOC.Name = "c1MLOC";
            // 
            // c1Debug
            // 
            this.c1Debug.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink129,
            this.c1CommandLink87,
            this.c1CommandLink79,
            this.c1CommandLink82,
            this.c1CommandLink93,
            this.c1CommandLink96,
            this.c1CommandLink88,
            this.c1CommandLink127,
            this.c1CommandLink104,
            this.c1CommandLink130});
            this.c1Debug.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Debug.HideNonRecentLinks = false;
            this.c1Debug.Name = "c1Debug";
            this.c1Debug.Text = "Debug";
            this.c1Debug.Visible = false;
            this.c1Debug.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.c1Debug.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Debug_Click);
            // 
            // c1CommandLink87
            // 
            this.c1CommandLink87.Command = this.c1TimeClock;
            this.c1CommandLink87.SortOrder = 1;
            // 
            // c1CommandLink79
            // 
            this.c1CommandLink79.SortOrder = 2;
            // 
            // c1CommandLink82
            // 
            this.c1CommandLink82.Command = this.c1GCollect;
            this.c1CommandLink82.SortOrder = 3;
            // 
            // c1GCollect
            // 
            this.c1GCollect.Name = "c1GCollect";
            this.c1GCollect.Text = "Garbage Collection";
            this.c1GCollect.Visible = false;
            this.c1GCollect.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GCollect_Click);
            // 
            // c1CommandLink93
            // 
            this.c1CommandLink93.Command = this.c1AvTrakTest;
            this.c1CommandLink93.SortOrder = 4;
            this.c1CommandLink93.Text = "CAMP";
            // 
            // c1AvTrakTest
            // 
            this.c1AvTrakTest.Name = "c1AvTrakTest";
            this.c1AvTrakTest.Text = "CAMP";
            this.c1AvTrakTest.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AvTrakTest_Click);
            // 
            // c1CommandLink96
            // 
            this.c1CommandLink96.Command = this.c1ConnString;
            this.c1CommandLink96.SortOrder = 5;
            this.c1CommandLink96.Text = "avconnect test";
            // 
            // c1ConnString
            // 
            this.c1ConnString.Name = "c1ConnString";
            this.c1ConnString.Text = "What is ConnectionString?";
            this.c1ConnString.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ConnString_Click);
            // 
            // c1CommandLink88
            // 
            this.c1CommandLink88.Command = this.c1ExportLKit;
            this.c1CommandLink88.SortOrder = 6;
            // 
            // c1ExportLKit
            // 
            this.c1ExportLKit.Name = "c1ExportLKit";
            this.c1ExportLKit.Text = "Export Labor Kits";
            this.c1ExportLKit.Visible = false;
            this.c1ExportLKit.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ExportLKit_Click);
            // 
            // c1CommandLink127
            // 
            this.c1CommandLink127.Command = this.c1LBTest;
            this.c1CommandLink127.SortOrder = 7;
            // 
            // c1LBTest
            // 
            this.c1LBTest.Name = "c1LBTest";
            this.c1LBTest.Text = "Log Book Test";
            this.c1LBTest.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LBTest_Click);
            // 
            // c1CommandLink104
            // 
            this.c1CommandLink104.Command = this.c1AvialTest;
            this.c1CommandLink104.SortOrder = 8;
            // 
            // c1AvialTest
            // 
            this.c1AvialTest.Name = "c1AvialTest";
            this.c1AvialTest.Text = "Obbero - Test";
            this.c1AvialTest.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AvialTest_Click);
            // 
            // c1CommandLink130
            // 
            this.c1CommandLink130.Command = this.c1DebugTest;
            this.c1CommandLink130.SortOrder = 9;
            // 
            // c1DebugTest
            // 
            this.c1DebugTest.Name = "c1DebugTest";
            this.c1DebugTest.Text = "Debug Test";
            this.c1DebugTest.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DebugTest_Click);
            // 
            // c1Command2
            // 
            this.c1Command2.Name = "c1Command2";
            // 
            // c1PartsStore
            // 
            this.c1PartsStore.Name = "c1PartsStore";
            // 
            // c1PrtStore
            // 
            this.c1PrtStore.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1PrtStore.Name = "c1PrtStore";
            this.c1PrtStore.Text = "PartStore";
            this.c1PrtStore.ToolTipText = "Find part information online";
            this.c1PrtStore.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1GetPartsInfo
            // 
            this.c1GetPartsInfo.Name = "c1GetPartsInfo";
            // 
            // c1ListPreorders
            // 
            this.c1ListPreorders.Name = "c1ListPreorders";
            // 
            // c1DLNewOrders
            // 
            this.c1DLNewOrders.Name = "c1DLNewOrders";
            // 
            // c1DLShipNotice
            // 
            this.c1DLShipNotice.Name = "c1DLShipNotice";
            this.c1DLShipNotice.Text = "Download Ship Notifications";
            // 
            // c1ClearMemory
            // 
            this.c1ClearMemory.Name = "c1ClearMemory";
            // 
            // c1NewMsg
            // 
            this.c1NewMsg.Icon = ((System.Drawing.Icon)(resources.GetObject("c1NewMsg.Icon")));
            this.c1NewMsg.Name = "c1NewMsg";
            this.c1NewMsg.Text = "x Msgs";
            this.c1NewMsg.Click += new C1.Win.C1Command.ClickEventHandler(this.c1NewMsg_Click);
            // 
            // c1Mooney
            // 
            this.c1Mooney.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink98});
            this.c1Mooney.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Mooney.Name = "c1Mooney";
            this.c1Mooney.Text = "Mooney";
            this.c1Mooney.Visible = false;
            this.c1Mooney.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink98
            // 
            this.c1CommandLink98.Command = this.c1OrderParts;
            this.c1CommandLink98.MergeOrder = 41;
            // 
            // c1OrderParts
            // 
            this.c1OrderParts.Icon = ((System.Drawing.Icon)(resources.GetObject("c1OrderParts.Icon")));
            this.c1OrderParts.Name = "c1OrderParts";
            this.c1OrderParts.Text = "Order Parts";
            this.c1OrderParts.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OrderParts_Click);
            // 
            // c1DLLinktivClient
            // 
            this.c1DLLinktivClient.Name = "c1DLLinktivClient";
            this.c1DLLinktivClient.Text = "Download Remote Access Client";
            this.c1DLLinktivClient.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DLLinktivClient_Click);
            // 
            // c1DLJava
            // 
            this.c1DLJava.Name = "c1DLJava";
            this.c1DLJava.Text = "Download Java";
            this.c1DLJava.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DLJava_Click);
            // 
            // c1ObberoIntegrationDocs
            // 
            this.c1ObberoIntegrationDocs.Name = "c1ObberoIntegrationDocs";
            this.c1ObberoIntegrationDocs.Text = "Obbero Integration";
            this.c1ObberoIntegrationDocs.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ObberoIntegrationDocs_Click);
            // 
            // c1DownloadWebEx
            // 
            this.c1DownloadWebEx.Name = "c1DownloadWebEx";
            this.c1DownloadWebEx.Text = "Download WebEx Client";
            this.c1DownloadWebEx.Visible = false;
            this.c1DownloadWebEx.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DownloadWebEx_Click);
            // 
            // c1TimeClockAdjustment
            // 
            this.c1TimeClockAdjustment.Name = "c1TimeClockAdjustment";
            this.c1TimeClockAdjustment.Text = "Time Clock Adjustment";
            this.c1TimeClockAdjustment.Click += new C1.Win.C1Command.ClickEventHandler(this.c1TimeClockAdjustment_Click);
            // 
            // c1BackupDB
            // 
            this.c1BackupDB.Name = "c1BackupDB";
            this.c1BackupDB.Text = "Backup Database";
            this.c1BackupDB.Visible = false;
            // 
            // c1CL_File
            // 
            this.c1CL_File.Command = this.c1File;
            this.c1CL_File.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_File.Text = "&File";
            // 
            // c1CL_Edit
            // 
            this.c1CL_Edit.Command = this.c1Edit;
            this.c1CL_Edit.MergeOrder = 10;
            this.c1CL_Edit.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_Edit.SortOrder = 1;
            this.c1CL_Edit.Text = "Edit";
            // 
            // c1CL_View
            // 
            this.c1CL_View.Command = this.c1View;
            this.c1CL_View.MergeOrder = 20;
            this.c1CL_View.SortOrder = 2;
            this.c1CL_View.Text = "&View";
            // 
            // c1CL_Create
            // 
            this.c1CL_Create.Command = this.c1Create;
            this.c1CL_Create.MergeOrder = 30;
            this.c1CL_Create.SortOrder = 3;
            this.c1CL_Create.Text = "Cr&eate";
            // 
            // c1CL_Goto
            // 
            this.c1CL_Goto.Command = this.c1Goto;
            this.c1CL_Goto.MergeOrder = 40;
            this.c1CL_Goto.SortOrder = 4;
            this.c1CL_Goto.Text = "Go &to";
            // 
            // c1CommandLink97
            // 
            this.c1CommandLink97.Command = this.c1Mooney;
            this.c1CommandLink97.MergeOrder = 41;
            this.c1CommandLink97.SortOrder = 5;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1Records;
            this.c1CommandLink1.MergeOrder = 50;
            this.c1CommandLink1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink1.SortOrder = 6;
            this.c1CommandLink1.Text = "Records";
            // 
            // c1CL_Admin
            // 
            this.c1CL_Admin.Command = this.c1Admin;
            this.c1CL_Admin.MergeOrder = 60;
            this.c1CL_Admin.SortOrder = 7;
            this.c1CL_Admin.Text = "Admin";
            // 
            // c1CL_Windows
            // 
            this.c1CL_Windows.Command = this.c1Windows;
            this.c1CL_Windows.MergeOrder = 70;
            this.c1CL_Windows.SortOrder = 8;
            this.c1CL_Windows.Text = "&Windows";
            // 
            // c1CL_Help
            // 
            this.c1CL_Help.Command = this.c1Help;
            this.c1CL_Help.MergeOrder = 80;
            this.c1CL_Help.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_Help.SortOrder = 9;
            this.c1CL_Help.Text = "&Help";
            // 
            // c1CommandLink80
            // 
            this.c1CommandLink80.Command = this.c1Debug;
            this.c1CommandLink80.MergeOrder = 98;
            this.c1CommandLink80.SortOrder = 10;
            // 
            // c1CommandLink20
            // 
            this.c1CommandLink20.Text = "New Command";
            // 
            // c1CommandLink21
            // 
            this.c1CommandLink21.Text = "New Command";
            // 
            // c1CommandLink22
            // 
            this.c1CommandLink22.Text = "New Command";
            // 
            // c1CommandLink23
            // 
            this.c1CommandLink23.Text = "New Command";
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Text = "Command Link";
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Text = "Command Link";
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.AutoSize = false;
            this.c1ToolBar1.BackColor = System.Drawing.SystemColors.Control;
            this.c1ToolBar1.CommandHolder = this.c1CommandHolder1;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink60,
            this.c1CommandLink61,
            this.c1CommandLink5,
            this.c1CommandLink19,
            this.c1CommandLink9,
            this.c1CommandLink38,
            this.c1CommandLink14,
            this.c1CommandLink29,
            this.c1CommandLink31,
            this.c1CommandLink117,
            this.c1CommandLink70,
            this.c1CommandLink92,
            this.c1CommandLink67,
            this.c1CommandLink73,
            this.c1CommandLink95});
            this.c1ToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1ToolBar1.Location = new System.Drawing.Point(0, 21);
            this.c1ToolBar1.MinButtonSize = 32;
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(720, 32);
            this.c1ToolBar1.Text = "Main Menu Toolbar";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1CommandLink60
            // 
            this.c1CommandLink60.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink60.Command = this.c1GotoWO;
            this.c1CommandLink60.Text = "W/O";
            // 
            // c1CommandLink61
            // 
            this.c1CommandLink61.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink61.Command = this.c1GotoRO;
            this.c1CommandLink61.Text = " R/O";
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink5.Command = this.c1Customers;
            this.c1CommandLink5.Text = " Customers";
            // 
            // c1CommandLink19
            // 
            this.c1CommandLink19.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink19.Command = this.c1MasterParts;
            this.c1CommandLink19.Text = "Parts";
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink9.Command = this.c1Tools;
            this.c1CommandLink9.Text = "Tools";
            // 
            // c1CommandLink38
            // 
            this.c1CommandLink38.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink38.Command = this.c1PurchaseOrders;
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink14.Command = this.c1Vendors;
            this.c1CommandLink14.Text = "Vendors";
            // 
            // c1CommandLink29
            // 
            this.c1CommandLink29.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink29.Command = this.c1OTC;
            this.c1CommandLink29.Text = "OTC";
            // 
            // c1CommandLink31
            // 
            this.c1CommandLink31.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink31.Command = this.c1Cores;
            // 
            // c1CommandLink117
            // 
            this.c1CommandLink117.Command = this.c1LineServicesInvoice;
            this.c1CommandLink117.Text = "Line Services";
            // 
            // c1CommandLink70
            // 
            this.c1CommandLink70.Command = this.c1Scheduler;
            // 
            // c1CommandLink92
            // 
            this.c1CommandLink92.Command = this.c1TimeClock;
            // 
            // c1CommandLink67
            // 
            this.c1CommandLink67.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Image));
            this.c1CommandLink67.Command = this.c1ShowAdmin;
            this.c1CommandLink67.Text = "Admin Menu";
            // 
            // c1CommandLink73
            // 
            this.c1CommandLink73.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink73.Command = this.c1DateCompany;
            // 
            // c1CommandLink95
            // 
            this.c1CommandLink95.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.c1CommandLink95.Command = this.c1NewMsg;
            // 
            // c1CommandLink129
            // 
            this.c1CommandLink129.Command = this.c1AvalaraTest;
            // 
            // c1AvalaraTest
            // 
            this.c1AvalaraTest.Name = "c1AvalaraTest";
            this.c1AvalaraTest.Text = "Avalara Test";
            this.c1AvalaraTest.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AvalaraTest_Click);
            // 
            // mdiMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(720, 638);
            this.Controls.Add(this.c1ToolBar1);
            this.Controls.Add(this.c1MainMenu1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "mdiMain";
            this.Text = APP_HEADER;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mdiMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.mdiMain_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
