/*
 * Holds the state of the application's main window and sets it up at startup. The constructor
 * builds the designer controls, sets the window title, writes today's date into the c1DateCompany
 * command, hides the c1NewMsg command and shrinks the toolbar on narrow screens. The date can also
 * be refreshed from a worker thread: SetCurrentDateAtTop_Threadsafe hands
 * SetCurrentDateAtTop_Actual to the UI thread through Invoke, because Windows Forms controls must
 * only be changed on the thread that created them. The many fields hold the ComponentOne menu and
 * toolbar commands, references to child forms, worker threads, System.Timers timers, licence and
 * support texts, and flags. Dispose releases the components container first and then the base
 * form, and it discards any error the base class throws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;

using System.Timers;
using System.Threading;



namespace RensaTra
{
  public partial class mdiMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// The window title the constructor always sets at startup. The two headers below are
        /// alternative titles, and the constructor does not choose between them.
        /// </summary>
        private const string APP_HEADER = "SellaRen EBis 3.2";
        private const string APP_HEADER_DEMO = "SellaRen EBis 3.2 DEMO · Call (555) 555-0100 for purchasing information";
        private const string APP_HEADER_OBBERO = "SellaRen EBis 3.2 LE";
        private const string DBSTRING_DEMOLOGGING = "Network Library=DBMSSOCN;Data Source=demolog.example,5656;Initial Catalog=EBisInfo;User Id=VerDemo;Password=<password>";


        /// <summary>
        /// A compile-time constant fixed at false. Any assembly that reads a public const copies
        /// its value in when it is compiled, so changing it means rebuilding every assembly that
        /// uses it, not just this one. A branch such as if (DM) is decided at compile time.
        /// </summary>
        public const bool DM = false;
        public const bool LM = false;

        #region Constants

        /// <summary>
        /// Three intervals named in seconds. 120 is exactly 6 times 20, and 300 is exactly 15 times
        /// 20. The trailing comment on RUN_NOTIFICATIONS gives 300 as 5 minutes, since 300 / 60 =
        /// 5.
        /// </summary>
        private const int CHECK_MESSAGE_SECONDS = 20;
        private const int CHECK_USER_SECONDS = 120;
        private const int RUN_NOTIFICATIONS = 300; //5 mins

        /// <summary>
        /// Text shown to the user when support has ended. It contains no line breaks, so it stays a
        /// single paragraph wherever it is displayed.
        /// </summary>
        private const string SUPPORT_ENDED = "Your license agreement for EBis has expired.  Please contact SellaRen, LLC. at (555) 555-0100 to renew your license.";
        /// <summary>
        /// Each \r\n\r\n pair is a Windows line-break sequence twice over, so this text shows as
        /// six paragraphs with a blank line between each.
        /// </summary>
        private const string SUPPORT_TO_EXPIRE = "Your license contract is about to expire.  You can retrieve the invoice from the View menu > Preferences > Company Info tab > \"Download Yearly License & Support Invoice\".  You can also email sales@software-vendor.example for a copy if you cannot retrieve it through EBis.\r\n\r\nTo view the license expiration date, go to View > Preferences and click on the Serial Numbers button.\r\n\r\nThe EBis license agreement ends on that date specified, and EBis will lock up and no longer function.\r\n\r\nA temporary license is $50.00 per incident, so please send your mandatory license fee prior to your expiration date to assure uninterrupted service.\r\n\r\nPlease make sure the proper person in accounting has received an invoice from SellaRen and that invoice has been paid.";

        /// <summary>
        /// Web locations of help documents. This first one ends with a slash, so it names a folder
        /// and a file name can be appended to it without adding a separator. The other three each
        /// point at one PDF file.
        /// </summary>
        private const string UPGRADE_NOTES_LOCATION = "http://www.software-vendor.example/pdf/release/";
        private const string KNOWN_ISSUES = "http://www.software-vendor.example/sharpie/known_issues.pdf";
        private const string OBBERO_DOCS = "http://www.software-vendor.example/pdf/misc/obbero.pdf";
        private const string UPGRADE_ISSUES = "http://www.software-vendor.example/pdf/support/upgradeissues.pdf";

        /// <summary>
        /// A fixed message saying no newer release is available. It is a plain constant and carries
        /// no version number of its own.
        /// </summary>
        private const string LATEST = "You are currently using the latest release of EBis.";
        #endregion


        /// <summary>
        /// The Thread fields in this class stay null until a thread is created. A
        /// System.Threading.Thread object can be started only once, so each run of background work
        /// needs a new Thread instance rather than a restart of the old one.
        /// </summary>
        private Thread thrDemoLog;
        
        /// <summary>
        /// Both flags start false. They are instance fields, so they last as long as this window
        /// does and are not shared between instances of the form.
        /// </summary>
        private bool bSupportExpiredWhileInEBis = false;
        private bool bShowedConnectPoolWarning = false;
        #region Class Global Variables

        /// <summary>
        /// A public, writable field, not a property. Any code holding a reference to this form can
        /// read it or replace the whole Settings object, and nothing here detects the change.
        /// </summary>
        public Settings mySettings;

        private CalvaTia.Com.Listen myListen;

        /// <summary>
        /// All four flags start false. Each is a plain bool that stays set once it is turned on,
        /// unless some code resets it.
        /// </summary>
        private bool DoNotAskOnExit = false;
        private bool DisplayedBackupMessage = false;
        private bool DisplayedLogFileSizeMessage = false;
        private bool DisplayedAppLauncherMessage = false;
        #endregion


        #region eBis Controls

        #region Menus
        /// <summary>
        /// The main menu bar of the form in the ComponentOne C1Command model. A C1Command is an
        /// action, a C1CommandMenu is a drop-down that groups commands, and a C1CommandLink places
        /// a command inside a menu or toolbar.
        /// </summary>
        private C1.Win.C1Command.C1MainMenu c1MainMenu1;
        /// <summary>
        /// The C1CommandHolder owns the C1Command objects. Because menus and toolbars reach
        /// commands only through C1CommandLink entries, one command can appear in several places
        /// and share its Text, Visible and Enabled state across all of them.
        /// </summary>
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1CommandMenu c1File;
        private C1.Win.C1Command.C1CommandMenu c1Edit;
        private C1.Win.C1Command.C1CommandMenu c1View;
        private C1.Win.C1Command.C1CommandMenu c1Create;
        private C1.Win.C1Command.C1CommandMenu c1Goto;
        private C1.Win.C1Command.C1CommandMenu c1Admin;
        private C1.Win.C1Command.C1CommandMenu c1Windows;
        private C1.Win.C1Command.C1CommandMenu c1Help;
        private C1.Win.C1Command.C1CommandLink c1CommandLink18;
        private C1.Win.C1Command.C1Command c1DBConnection;
        private C1.Win.C1Command.C1Command c1Prefs;
        private C1.Win.C1Command.C1CommandLink c1CommandLink20;
        private C1.Win.C1Command.C1CommandLink c1CommandLink21;
        private C1.Win.C1Command.C1CommandLink c1CommandLink22;
        private C1.Win.C1Command.C1CommandLink c1CommandLink23;
        private C1.Win.C1Command.C1CommandLink c1CommandLink24;
        /// <summary>
        /// A C1CommandMdiList is a menu item that the library fills automatically with the open MDI
        /// child windows. It needs no code of its own to keep the list current.
        /// </summary>
        private C1.Win.C1Command.C1CommandMdiList c1MdiList1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink16;
        private C1.Win.C1Command.C1Command c1Upgrade;
        private C1.Win.C1Command.C1Command c1About;
        private C1.Win.C1Command.C1Command c1Vendors;
        private C1.Win.C1Command.C1Command c1Exit;
        private C1.Win.C1Command.C1CommandLink c1CL_File;
        private C1.Win.C1Command.C1CommandLink c1CL_Edit;
        private C1.Win.C1Command.C1CommandLink c1CL_View;
        private C1.Win.C1Command.C1CommandLink c1CL_Create;
        private C1.Win.C1Command.C1CommandLink c1CL_Goto;
        private C1.Win.C1Command.C1CommandLink c1CL_Admin;
        private C1.Win.C1Command.C1CommandLink c1CL_Windows;
        private C1.Win.C1Command.C1CommandLink c1CL_Help;
        private C1.Win.C1Command.C1CommandLink c1CL_Go_MV;
        private C1.Win.C1Command.C1Command c1Logout;
        private C1.Win.C1Command.C1CommandLink c1CL_Logout;
        private C1.Win.C1Command.C1CommandLink c1CL_Exit;
        private C1.Win.C1Command.C1CommandLink c1CL_UseDiffComp;
        private C1.Win.C1Command.C1Command c1UseDifferentComp;
        private C1.Win.C1Command.C1CommandLink c1CL_ChangeMLocation;
        private C1.Win.C1Command.C1Command c1ChangeLocation;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1CommandMenu c1CustomizeMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command c1FieldDesigner;
        private C1.Win.C1Command.C1Command c1CustLists;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1CommandMenu c1Records;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1CommandMenu c1CustReportsMnu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink10;
        private C1.Win.C1Command.C1Command c1CustReport_New;
        private C1.Win.C1Command.C1CommandLink c1CommandLink11;
        private C1.Win.C1Command.C1Command c1CustReport_Open;
        private C1.Win.C1Command.C1CommandLink c1CommandLink12;
        private C1.Win.C1Command.C1CommandLink c1CommandLink13;
        /// <summary>
        /// A C1CommandControl hosts an ordinary Windows Forms control inside a C1 menu or toolbar,
        /// unlike the plain command entries around it.
        /// </summary>
        private C1.Win.C1Command.C1CommandControl c1CommandControl1;
        private C1.Win.C1Command.C1Command c1Tools;
        private C1.Win.C1Command.C1CommandLink c1CommandLink15;
        private C1.Win.C1Command.C1Command c1Customers;
        private C1.Win.C1Command.C1CommandMenu c1Options;
        private C1.Win.C1Command.C1CommandLink c1CommandLink25;
        private C1.Win.C1Command.C1Command c1CountyDB;
        private C1.Win.C1Command.C1Command c1MasterParts;
        private C1.Win.C1Command.C1CommandLink c1CommandLink26;
        private C1.Win.C1Command.C1CommandLink c1CommandLink27;
        private C1.Win.C1Command.C1CommandLink c1CommandLink28;
        private C1.Win.C1Command.C1Command c1ShowAdmin;
        private C1.Win.C1Command.C1Command c1OTC;
        private C1.Win.C1Command.C1CommandLink c1CommandLink30;
        private C1.Win.C1Command.C1Command c1Cores;
        private C1.Win.C1Command.C1CommandLink c1CommandLink33;
        private C1.Win.C1Command.C1Command c1NewOTCQuote;
        private C1.Win.C1Command.C1CommandLink c1CommandLink34;
        private C1.Win.C1Command.C1Command c1NewOTCInvoice;
        private C1.Win.C1Command.C1CommandLink c1CommandLink32;
        private C1.Win.C1Command.C1CommandLink c1CommandLink35;
        private C1.Win.C1Command.C1Command c1Preview;
        private C1.Win.C1Command.C1CommandLink c1CommandLink36;
        private C1.Win.C1Command.C1Command c1Print;
        private C1.Win.C1Command.C1CommandLink c1CommandLink37;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink17;
        private C1.Win.C1Command.C1Command c1Background;
        private C1.Win.C1Command.C1Command c1PurchaseOrders;
        private C1.Win.C1Command.C1CommandLink c1CommandLink39;
        private C1.Win.C1Command.C1Command c1Currencies;
        private C1.Win.C1Command.C1CommandLink c1CommandLink40;
        private C1.Win.C1Command.C1Command c1CurrencyRates;
        private C1.Win.C1Command.C1CommandLink c1CommandLink41;
        private C1.Win.C1Command.C1Command c1Create_PartsPO;
        private C1.Win.C1Command.C1CommandLink c1CommandLink42;
        private C1.Win.C1Command.C1Command c1Create_ServicePO;
        private C1.Win.C1Command.C1CommandLink c1CommandLink43;
        private C1.Win.C1Command.C1CommandLink c1CommandLink44;
        private C1.Win.C1Command.C1Command c1DiscountCodes;
        private C1.Win.C1Command.C1CommandLink c1CommandLink45;
        private C1.Win.C1Command.C1Command c1WO;
        private C1.Win.C1Command.C1CommandLink c1CommandLink46;
        private C1.Win.C1Command.C1CommandMenu c1ActionItems;
        private C1.Win.C1Command.C1CommandLink c1CommandLink47;
        private C1.Win.C1Command.C1CommandLink c1CommandLink48;
        private C1.Win.C1Command.C1Command c1Discrep;
        private C1.Win.C1Command.C1Command c1CActions;
        private C1.Win.C1Command.C1CommandLink c1CommandLink49;
        private C1.Win.C1Command.C1Command c1Action_OSR;
        private C1.Win.C1Command.C1CommandLink c1CommandLink50;
        private C1.Win.C1Command.C1Command c1Warranty;
        private C1.Win.C1Command.C1CommandLink c1CommandLink51;
        private C1.Win.C1Command.C1Command c1ATACodes;
        private C1.Win.C1Command.C1CommandLink c1CommandLink52;
        private C1.Win.C1Command.C1Command c1PartsKits;
        private C1.Win.C1Command.C1CommandLink c1CommandLink53;
        private C1.Win.C1Command.C1Command c1LaborKits;
        private C1.Win.C1Command.C1Command c1LoadWO_Tmp;
        private C1.Win.C1Command.C1CommandLink c1CommandLink55;
        private C1.Win.C1Command.C1Command c1ActiveTimers;
        private C1.Win.C1Command.C1CommandLink c1CommandLink54;
        private C1.Win.C1Command.C1Command c1GotoWO;
        private C1.Win.C1Command.C1CommandLink c1CommandLink56;
        private C1.Win.C1Command.C1Command c1GotoRO;
        private C1.Win.C1Command.C1CommandLink c1CommandLink57;
        private C1.Win.C1Command.C1Command c1CreateWOQuote;
        private C1.Win.C1Command.C1CommandLink c1CommandLink58;
        private C1.Win.C1Command.C1Command c1CreateRepairOrder;
        private C1.Win.C1Command.C1CommandLink c1CommandLink59;
        private C1.Win.C1Command.C1Command c1CreateROQuote;
        private C1.Win.C1Command.C1CommandLink c1CommandLink62;
        private C1.Win.C1Command.C1Command c1SendMsg;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1Command c1ExtraTaxes;
        private C1.Win.C1Command.C1Command c1SendMailTest;
        private C1.Win.C1Command.C1Command c1DownloadTest;
        private C1.Win.C1Command.C1Command c1ChildForms;
        private C1.Win.C1Command.C1CommandLink c1CommandLink63;
        private C1.Win.C1Command.C1Command c1AutoPartPricing;
        private C1.Win.C1Command.C1CommandLink c1CommandLink64;
        private C1.Win.C1Command.C1Command c1OutsidePart;
        private C1.Win.C1Command.C1CommandLink c1CommandLink65;
        private C1.Win.C1Command.C1Command c1TechLogs;
        private C1.Win.C1Command.C1Command c1Upgradetest;
        private C1.Win.C1Command.C1CommandLink c1CommandLink66;
        private C1.Win.C1Command.C1Command c1ReleaseNotes;
        private C1.Win.C1Command.C1CommandLink c1CommandLink68;
        private C1.Win.C1Command.C1Command c1LabelDesigner;
        private C1.Win.C1Command.C1CommandLink c1CommandLink69;
        private C1.Win.C1Command.C1Command c1ListMsgs;
        private C1.Win.C1Command.C1Command c1Scheduler;
        private C1.Win.C1Command.C1CommandLink c1CommandLink71;
        private C1.Win.C1Command.C1CommandLink c1CommandLink72;
        private C1.Win.C1Command.C1Command c1SendGARRITIXMessage;
        /// <summary>
        /// The constructor and SetCurrentDateAtTop_Actual use this command's Text as a date display
        /// rather than as a menu label. It shows the date as it was when that text was last
        /// written.
        /// </summary>
        private C1.Win.C1Command.C1Command c1DateCompany;
        private C1.Win.C1Command.C1Command c1ResetUsers;
        private C1.Win.C1Command.C1CommandLink c1CommandLink75;
        private C1.Win.C1Command.C1Command c1KnownIssues;
        private C1.Win.C1Command.C1CommandLink c1CommandLink76;
        private C1.Win.C1Command.C1Command c1OnlineOptions;
        private C1.Win.C1Command.C1CommandLink c1CommandLink78;
        private C1.Win.C1Command.C1Command c1RORemarks;
        private C1.Win.C1Command.C1Command c1LogDownloaded_Test;
        private C1.Win.C1Command.C1Command c1Command1;
        private C1.Win.C1Command.C1Command c1MLOC;
        private C1.Win.C1Command.C1CommandLink c1CommandLink80;
        private C1.Win.C1Command.C1CommandMenu c1Debug;
        private C1.Win.C1Command.C1Command c1Command2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink79;
        private C1.Win.C1Command.C1CommandLink c1CommandLink82;
        private C1.Win.C1Command.C1Command c1GCollect;
        private C1.Win.C1Command.C1Command c1PartsStore;
        private C1.Win.C1Command.C1CommandMenu c1PrtStore;
        private C1.Win.C1Command.C1Command c1GetPartsInfo;
        private C1.Win.C1Command.C1Command c1ListPreorders;
        private C1.Win.C1Command.C1Command c1DLNewOrders;
        private C1.Win.C1Command.C1Command c1DLShipNotice;
        private C1.Win.C1Command.C1CommandLink c1CommandLink77;
        private C1.Win.C1Command.C1Command c1FindOnline;
        private C1.Win.C1Command.C1CommandLink c1CommandLink86;
        private C1.Win.C1Command.C1Command c1PreOrders;
        private C1.Win.C1Command.C1Command c1ClearMemory;
        private C1.Win.C1Command.C1CommandLink c1CommandLink83;
        private C1.Win.C1Command.C1Command c1UseDivision;
        private C1.Win.C1Command.C1CommandLink c1CommandLink84;
        private C1.Win.C1Command.C1Command c1RequestForStock;
        private C1.Win.C1Command.C1CommandLink c1CommandLink85;
        private C1.Win.C1Command.C1Command c1AutoMatrixOnline;
        private C1.Win.C1Command.C1CommandLink c1CommandLink87;
        private C1.Win.C1Command.C1Command c1TimeClock;
        private C1.Win.C1Command.C1CommandLink c1CommandLink88;
        private C1.Win.C1Command.C1Command c1ExportLKit;
        private C1.Win.C1Command.C1CommandLink c1CommandLink89;
        private C1.Win.C1Command.C1Command c1ActiveTClocks;
        private C1.Win.C1Command.C1CommandLink c1CommandLink90;
        private C1.Win.C1Command.C1CommandLink c1CommandLink91;
        private C1.Win.C1Command.C1Command c1TClockReports;
        private C1.Win.C1Command.C1CommandLink c1CommandLink93;
        private C1.Win.C1Command.C1Command c1AvTrakTest;
        private C1.Win.C1Command.C1CommandLink c1CommandLink94;
        private C1.Win.C1Command.C1Command c1DefaultManufPart;
        /// <summary>
        /// The constructor hides this command and clears its text, so at startup it takes no space
        /// and shows nothing until some code sets Visible and Text again.
        /// </summary>
        private C1.Win.C1Command.C1Command c1NewMsg;
        private C1.Win.C1Command.C1CommandLink c1CommandLink96;
        private C1.Win.C1Command.C1Command c1ConnString;


        #endregion

        #region Toolbars
        /// <summary>
        /// The form's only toolbar field. On screens 800 pixels wide or less, the constructor fixes
        /// its height and minimum button size at 24.
        /// </summary>
        private C1.Win.C1Command.C1ToolBar c1ToolBar1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink60;
        private C1.Win.C1Command.C1CommandLink c1CommandLink61;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private C1.Win.C1Command.C1CommandLink c1CommandLink19;
        private C1.Win.C1Command.C1CommandLink c1CommandLink9;
        private C1.Win.C1Command.C1CommandLink c1CommandLink38;
        private C1.Win.C1Command.C1CommandLink c1CommandLink14;
        private C1.Win.C1Command.C1CommandLink c1CommandLink29;
        private C1.Win.C1Command.C1CommandLink c1CommandLink31;
        private C1.Win.C1Command.C1CommandLink c1CommandLink70;
        private C1.Win.C1Command.C1CommandLink c1CommandLink92;
        private C1.Win.C1Command.C1CommandLink c1CommandLink67;
        private C1.Win.C1Command.C1CommandLink c1CommandLink73;
        private C1.Win.C1Command.C1CommandLink c1CommandLink95;
        private C1.Win.C1Command.C1CommandLink c1CommandLink97;
        private C1.Win.C1Command.C1CommandLink c1CommandLink98;
        private C1.Win.C1Command.C1Command c1OrderParts;
        #endregion

        private C1.Win.C1Command.C1CommandMenu c1Ixvavan;
        private C1.Win.C1Command.C1CommandLink c1CommandLink99;
        private C1.Win.C1Command.C1CommandMenu c1HelpDocs;
        private C1.Win.C1Command.C1CommandLink c1CommandLink100;
        private C1.Win.C1Command.C1Command c1Trb_Connection;
        private C1.Win.C1Command.C1CommandLink c1CommandLink102;
        private C1.Win.C1Command.C1Command c1ThrowError;
        private C1.Win.C1Command.C1CommandLink c1CommandLink104;
        private C1.Win.C1Command.C1Command c1AvialTest;
        private C1.Win.C1Command.C1CommandLink c1CommandLink105;
        private C1.Win.C1Command.C1Command c1UserManual;
        private C1.Win.C1Command.C1CommandLink c1CommandLink106;
        private C1.Win.C1Command.C1Command c1StuckUsers;
        private C1.Win.C1Command.C1CommandLink c1CommandLink107;
        private C1.Win.C1Command.C1Command c1Common;
        private C1.Win.C1Command.C1CommandLink c1CommandLink108;
        private C1.Win.C1Command.C1Command c1CloseAll;
        private C1.Win.C1Command.C1CommandLink c1CommandLink109;
        private C1.Win.C1Command.C1Command c1AccountingLog;
        private C1.Win.C1Command.C1CommandLink c1CommandLink110;
        private C1.Win.C1Command.C1Command c1CurrencyConversion;
        private C1.Win.C1Command.C1CommandLink c1CLinkPOTotals;
        private C1.Win.C1Command.C1Command c1POTotals;
        private C1.Win.C1Command.C1CommandLink c1CLinkOTCTotals;
        private C1.Win.C1Command.C1Command c1OTCTotals;
        private C1.Win.C1Command.C1CommandLink c1CLinkWOROTotals;
        private C1.Win.C1Command.C1Command c1WOROTotals;
        private C1.Win.C1Command.C1Command c1DLLinktivClient;
        private C1.Win.C1Command.C1Command c1DLJava;
        private C1.Win.C1Command.C1CommandLink c1CommandLink113;
        private C1.Win.C1Command.C1Command c1DownloadFAADB;
        private C1.Win.C1Command.C1Command c1LineServices;
        private C1.Win.C1Command.C1CommandLink c1CommandLink114;
        private C1.Win.C1Command.C1Command c1LineServicesInvoice;
        private C1.Win.C1Command.C1Command c1UpdateFuelRetails;
        private C1.Win.C1Command.C1CommandLink c1CommandLink117;
        private C1.Win.C1Command.C1Command c1ViewTruckInfo;
        private C1.Win.C1Command.C1CommandLink c1CommandLink115;
        private C1.Win.C1Command.C1Command c1LineTotals;
        private C1.Win.C1Command.C1CommandLink c1LinkLineTotals;
        private C1.Win.C1Command.C1Command c1FuelSumping;
        private C1.Win.C1Command.C1CommandLink c1CommandLink120;
        private C1.Win.C1Command.C1CommandMenu c1AdditionalLine;
        private C1.Win.C1Command.C1CommandLink c1CommandLink121;
        private C1.Win.C1Command.C1CommandLink c1CommandLink122;
        private C1.Win.C1Command.C1CommandLink c1CommandLink123;
        private C1.Win.C1Command.C1CommandLink c1CommandLink116;
        private C1.Win.C1Command.C1CommandLink c1CommandLink118;
        private C1.Win.C1Command.C1Command c1MoveFuel;
        private C1.Win.C1Command.C1CommandLink c1CommandLink119;
        private C1.Win.C1Command.C1Command c1MakeBackup;
        private C1.Win.C1Command.C1Command c1ObberoIntegrationDocs;
        private C1.Win.C1Command.C1CommandLink c1CommandLink74;
        private C1.Win.C1Command.C1Command c1GotoMeeting;
        private C1.Win.C1Command.C1Command c1DownloadWebEx;
        private C1.Win.C1Command.C1CommandLink c1CommandLink125;
        private C1.Win.C1Command.C1Command c1AddingNewClient;
        private C1.Win.C1Command.C1CommandLink c1CommandLink103;
        private C1.Win.C1Command.C1Command c1UpgradeIssues;
        private C1.Win.C1Command.C1CommandLink c1CommandLink126;
        private C1.Win.C1Command.C1CommandMenu c1ViewMore;
        private C1.Win.C1Command.C1CommandLink c1CommandLink128;
        private C1.Win.C1Command.C1Command c1OTJReports;
        private C1.Win.C1Command.C1Command c1TimeClockAdjustment;
        private C1.Win.C1Command.C1Command c1BackupDB;
        private C1.Win.C1Command.C1CommandLink c1CommandLink127;
        private C1.Win.C1Command.C1Command c1LBTest;
        private C1.Win.C1Command.C1CommandLink c1CommandLink81;
        private C1.Win.C1Command.C1Command c1SQL20052008;
        private C1.Win.C1Command.C1CommandLink c1CommandLink101;

        private C1.Win.C1Command.C1Command c1Win7;
        private C1.Win.C1Command.C1CommandLink c1CommandLink111;
        private C1.Win.C1Command.C1Command c1ActiveTimersFull;
        private C1.Win.C1Command.C1CommandLink c1CommandLink112;
        private C1.Win.C1Command.C1Command c1TClockAdjust;
        private C1.Win.C1Command.C1CommandLink c1CommandLink124;
        private C1.Win.C1Command.C1Command c1ActionItems_Notes;
        private C1.Win.C1Command.C1CommandLink c1CommandLink130;
        private C1.Win.C1Command.C1Command c1DebugTest;
        private C1.Win.C1Command.C1CommandLink c1CommandLink131;
        private C1.Win.C1Command.C1Command c1WOMiscCharges;
        private C1.Win.C1Command.C1CommandLink c1CommandLink132;
        private C1.Win.C1Command.C1Command c1UpdateACTimes;
        private C1.Win.C1Command.C1CommandLink c1CommandLink133;
        private C1.Win.C1Command.C1Command c1TechLogDelete;
        private C1.Win.C1Command.C1CommandLink c1CommandLink134;
        private C1.Win.C1Command.C1Command c1AllPartsPull;
        private C1.Win.C1Command.C1CommandLink c1CommandLink129;
        private C1.Win.C1Command.C1Command c1AvalaraTest;
        #endregion


        /// <summary>
        /// The container for designer components. Dispose releases it only when disposing is true
        /// and the field is not null, so a form whose container was never assigned still disposes
        /// without error.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Starts false. It is paired by name with thrLoadDict below, which, like the other Thread
        /// fields, stays null until a thread is created.
        /// </summary>
        private bool bLoadedDictionary = false;

        


        private Thread thrLoadDict;

        private bool UpdateACTimesOnly = false;
        public bool StartedLogin = false;

        private string STARTUP_CHECK = "";


        /// <summary>
        /// Child form references. Each stays null until code assigns one, so any use has to handle
        /// a null value or a form that the user has already closed and disposed.
        /// </summary>
        private  RensaTra.Config.Preferences_New myFrm_PrefsNew;
        private RensaTra.Admin.AdminMain myFrm_Admin;
        private RensaTra.Currency.Currencies myFrm_Currencies;
        private RensaTra.OTC.OTCLoad myOTCL;
        /// <summary>
        /// Two fields share the OTCMainScreen type and two share the OTCList type, split into quote
        /// and invoice. The type alone cannot tell which role a form plays; only the field it is
        /// held in does.
        /// </summary>
        private RensaTra.OTC.OTCMainScreen frmOTC_Quote;
        private RensaTra.OTC.OTCMainScreen frmOTC_Invoice;
        private RensaTra.OTC.OTCList frmOTCList_Quote;
        private RensaTra.OTC.OTCList frmOTCList_Invoice;
        private RensaTra.Customers.CustomerInfo myFrm_CustInfo;
        private RensaTra.MasterParts.MasterParts myFrm_MParts;
        private RensaTra.Vendors.Vendors_Main myFrm_Vendors;
        private RensaTra.Tools.Tools_Main myFrm_Tools;
        private RensaTra.Cores.Cores_Load myFrmR_CoresLoad;
        private RensaTra.Cores.Cores_Main myFrm_Cores;
        private RensaTra.Cores.Cores_List myFrm_CoresList;
        private RensaTra.Admin.OTC_Totals myFrm_OTCTotals;
        private RensaTra.Admin.PO_Totals myFrm_POTotals;
        private RensaTra.PO.POLoad myFrm_POLoad;
        /// <summary>
        /// Again, two fields share one type, POMainScreen. This keeps the parts screen and the
        /// service screen as separate references.
        /// </summary>
        private RensaTra.PO.POMainScreen myFrm_PO_Parts;
        private RensaTra.PO.POMainScreen myFrm_PO_Serv;
        private RensaTra.PO.POList myFrm_POList;
        private RensaTra.Admin.OTC_Trends myFrm_OTCTrend; 
        private RensaTra.WO.Setup.ATA_Codes myATACodes;
        private RensaTra.Kits.Parts.EditKit myPKitEdit;
        private RensaTra.Kits.Labor.EditKit myLKitEdit;
        private RensaTra.Kits.Parts.PartAnalyzer myPKitAnalyzer;
        private RensaTra.WO.ActiveTimers.ActiveTimers myActiveTimers;
        private RensaTra.WO.Load.LoadWORO myLoadWORO;
        private RensaTra.WO.Load.ListWORO myListWORO;
        private RensaTra.WO.TechLogs.TechLogs myTechLogs;
        private RensaTra.MasterParts.LabelDesigner myLabelDesign; 
        private RensaTra.Messages.Send myMsgSend;
        private RensaTra.Messages.List myMsgList;
        private RensaTra.Messages.List myMsgList_WORO; 
        private RensaTra.WO.MainWO myWO_Main;
        private RensaTra.Cores.Cores_Load myFrm_CoresLoad; 
        private RensaTra.Scheduler.Scheduler mySched;
        private RensaTra.Help.Send_GARRITIX_Message mySendGARRITIXMessage;
        /// <summary>
        /// A plain flag that starts false. It stays set once turned on until some code clears it.
        /// </summary>
        private bool bRefreshAccessAfterClosePrefs = false;
        private RensaTra.TimeClock.TimeClock_ListActive myActiveTClock;
        private RensaTra.TimeClock.TimeClock_Report myTClockReports;
        private RensaTra.TimeClock.TimeClock_Main myTimeClock_Main;
        private RensaTra.Accounting.SBA_Log mySMALog;
        private RensaTra.WO.Load.Advanced myWOAdvancedFind;
        private RensaTra.WO.Reports.BigExport myWOBigExport;
        private ObreRa.MultiUse.List myWOAdvancedFind_List;
        private ObreRa.MultiUse.List myWOAdvancedFindParts_List;
        /// <summary>
        /// DataTable fields that start null and sit alongside the two MultiUse.List fields above.
        /// Reading Rows from them before anything assigns them would throw a
        /// NullReferenceException.
        /// </summary>
        private System.Data.DataTable myWOAdvList;
        private System.Data.DataTable myWOAdvListParts;
        private RensaTra.Fuel.Fuel_Items myFuel_Items;
        private RensaTra.Fuel.Fuel_Open myFuel_Open;
        private RensaTra.Fuel.Fuel_List myFuel_List;
        private RensaTra.Fuel.Fuel_Main myFuel_Main;
        private RensaTra.Fuel.TruckQtys myFuel_Qtys;
        private RensaTra.Fuel.Totals myFuel_Totals;
        private RensaTra.WO.Parts.OutstandingParts myWO_PartsOutstand;
        private RensaTra.WO.Load.ExceedingHours myWO_Exceed;
        private RensaTra.WO.Load.MissingSignoffs myWO_MissingSignoffs;
        private RensaTra.Admin.WO_Totals myWO_Totals;

        private bool bStartedListen = false;
        private bool bLoggedIn = false;

        private bool bCheckedSupport = false;

        private Thread thrUpdateEBis;


        /// <summary>
        /// Starts null, like the other Thread fields, until a thread is created for it.
        /// </summary>
        private Thread thrCheckForMsgs;
        
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless its
        /// SynchronizingObject is set. A handler that touches controls must then marshal to the UI
        /// thread, as SetCurrentDateAtTop_Threadsafe does with Invoke.
        /// </summary>
        private System.Timers.Timer timerCheckMsgs;
        
        /// <summary>
        /// Both counters start at 0. An int holds at most about 2.1 billion before it wraps to a
        /// negative value.
        /// </summary>
        private int chkMsgCount = 0;
        
        private int chkNotificationsCount = 0;

        /// <summary>
        /// Both IDs start at 0 and are 64-bit, so they hold values far beyond the int range used by
        /// the counters above.
        /// </summary>
        private long lastNewEmailID = 0;
        private long usercountID = 0;

        /// <summary>
        /// Unlike DM and LM, this is a public writable field and not a const. It starts true, it
        /// can be changed at run time, and callers read its current value instead of a copy fixed
        /// when they were compiled.
        /// </summary>
        public bool USE_NEW_USERCOUNT = true;

        private bool bSetUserID = false;

        /// <summary>
        /// Public writable fields that start false and 0. Any code holding the form can change
        /// them, and nothing here resets them.
        /// </summary>
        public bool bTamperedWithUser = false;
        public int tamperCheckCount = 0;

        /// <summary>
        /// A private counter that starts at 0. Unlike tamperCheckCount above, only code inside this
        /// class can change it.
        /// </summary>
        private int numberofUserVerifyFails = 0;

        private Thread thrCheckForUpgrade;
        
        private Thread mpSnapshot_Thread;
        private bool mpSnapshot_ran = false;

        private string INCORRECT_VERSION_MSG = "";


        /// <summary>
        /// The only flag in this group that starts true rather than false.
        /// </summary>
        private bool IsFirstLogIn = true;

        /// <summary>
        /// Starts true. It is public and writable, so other code can change it.
        /// </summary>
        public bool bIsHardwareValid = true;

        private bool bDoneLoadingInfo = false;


        #region Startup
        
        private RensaTra.Startup.SplashScreen mySplash;

        /// <summary>
        /// Another System.Timers.Timer, so its Elapsed handler also runs on a pool thread unless
        /// SynchronizingObject is set. It is grouped with splashCount, which starts at 0, and
        /// Splash_OverrideAndClose, which starts false.
        /// </summary>
        private System.Timers.Timer myTimerSplash;
        private bool Splash_OverrideAndClose = false;
        private int splashCount;
        #endregion


        /// <summary>
        /// An auto-initialized bool, so it starts false even though no initializer is written.
        /// </summary>
        private bool _CheckedForMsg;

        #region AvTrak Stuff
        /// <summary>
        /// A third System.Timers.Timer. The same threading rule applies: it must not touch controls
        /// directly from its Elapsed handler.
        /// </summary>
        private System.Timers.Timer myACTimerUpdate;
        #endregion


        private string strEBisUpdateURL = "";

        private Startup.Login myFrmLogin;
        private string strHWID;

        #region DCG Stuff

        /// <summary>
        /// Stays null until assigned. It is grouped with thrDCGParts, a thread field that starts
        /// null, and DCGParts_Loaded, a flag that starts false.
        /// </summary>
        private EBisLib.Records.DCG myDCG_Parts;
        private Thread thrDCGParts;
        private bool DCGParts_Loaded = false;

        /// <summary>
        /// Starts at 0. It is a plain int with no locking, so if several threads changed it at the
        /// same time, some updates could be lost.
        /// </summary>
        private int NumOfNetworkMessages = 0;
        #endregion


        #region Download Stuffs

        /// <summary>
        /// DownloadProgress fields, here and in the Forms region below. Each starts null and is a
        /// separate reference, so separate downloads can each keep their own progress window.
        /// </summary>
        private ObreRa.DownloadProgress myDLProg;
        #endregion



        #region Forms

        private RensaTra.MasterParts.PartStore.GetPartPricing myFrm_PartPricing;
        private RensaTra.MasterParts.PartStore.ListPreOrders myFrm_PreOrderList;
        private RensaTra.MasterParts.PartStore.SpecificPreOrder myFrm_SpecificPreOrder;
        private RensaTra.MasterParts.PartStore.Direct.GetPartPricing myOrderParts_Ixvavan;
        private ObreRa.DownloadProgress myDLProg_Manual;
        private ObreRa.DownloadProgress myDLProg_WebEx;

        private RensaTra.Reports.LongStatus myAvC_Progress;


        #endregion


        private RensaTra.WO.ActiveTimers.ActiveTimers_Full myActiveTimers_Full;


        /// <summary>
        /// Builds the window. Nothing here starts a timer or a thread; the fields for those all
        /// keep their default values after construction.
        /// </summary>
        public mdiMain()
        {
            // This must run first. It creates the controls and commands, and the lines below
            // dereference c1NewMsg, c1ToolBar1 and c1DateCompany, which would otherwise throw a
            // NullReferenceException.
            InitializeComponent();

            // Any title set in the designer is overwritten here, so the running window always
            // opens with APP_HEADER.
            this.Text = APP_HEADER;
            // This is called directly rather than through the threadsafe wrapper, because the
            // constructor already runs on the thread that creates the controls.
            SetCurrentDateAtTop_Actual();

            // Hiding the command also hides every link to it in menus and toolbars, because the
            // links share the command's state.
            c1NewMsg.Visible = false;
            c1NewMsg.Text = "";

            // This compares only the width of the primary screen. For example, an 800 x 600
            // display takes the compact 24-pixel toolbar, while a 1024-wide display keeps the
            // designer's sizes; a secondary monitor's size is not checked.
            if (Screen.PrimaryScreen.Bounds.Width <= 800)
            {
                c1ToolBar1.MinButtonSize = 24;
                c1ToolBar1.Height = 24;
            }
        }

        /// <summary>
        /// Lets a non-UI thread refresh the date. Control.Invoke blocks the caller until the UI
        /// thread has run SetCurrentDateAtTop_Actual, so the date has been written by the time this
        /// method returns.
        /// </summary>
        private void SetCurrentDateAtTop_Threadsafe()
        {
            // Invoke throws when the window handle does not exist yet or the form has been
            // disposed, for example during shutdown. The empty catch discards every such error, so
            // the refresh is simply skipped and the calling thread carries on.
            try
            {
                // GeneralDelegate is built from SetCurrentDateAtTop_Actual, so its signature must
                // accept a method that takes no arguments and returns nothing.
                GeneralDelegate setDate = new GeneralDelegate(SetCurrentDateAtTop_Actual);
                this.Invoke(setDate);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the date once; it is not a running clock. The text changes only when this method
        /// runs again, directly or through the threadsafe wrapper, so after midnight it shows the
        /// previous day until then.
        /// </summary>
        private void SetCurrentDateAtTop_Actual()
        {
            // ToShortDateString uses the current culture's short date pattern. Under en-US it
            // shows month/day/year, and under many European cultures it shows day.month.year or
            // day/month/year.
            c1DateCompany.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, that is, when called
            // through Dispose() rather than from the finalizer. During finalization those objects
            // may already have been finalized themselves.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's Dispose is wrapped in a try block, so any exception it raises is
            // caught and dropped. Callers of Dispose therefore never see an error from this step,
            // even when the base cleanup fails partway.
            try
            {
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }

	}
}
