/*
 * The preferences' other tabs, whose controls no file holds: the user's details, time clock and
 * defaults (loaded with each user picked), the company, parts and counter sales, accounting,
 * printout and other options (of the location, of every location, of the company), laid out in
 * their plainest form, one captioned box a row. Preferences_New.Handlers.cs handles their changes; their
 * values are loaded here and saved when the screen closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanraRel.Config;

namespace RensaTra.Config
{
	public partial class Preferences_New
	{
		/// <summary>
		/// Instruction texts for the printouts (P/O parts and service, request for pricing, W/O
		/// warranty, line services invoice). LoadOtherTabs creates them for the logged-in user
		/// name, the current location and the company, and Preferences_New_SaveOtherTabs writes
		/// them only when IsDirty is set.
		/// </summary>
		private Instructions myInstruct;
		/// <summary>
		/// The company record behind the Company tab. LoadCompanyInfo reads it, and
		/// Preferences_New_SaveOtherTabs calls SaveInfo on it at every close, changed or not.
		/// </summary>
		private CompanyInfo myComp;
		/// <summary>
		/// W/O number prefix and minimum digits. This object is built over myOptions, so it can
		/// only be created after the constructor has made and loaded myOptions; that is why
		/// LoadOtherTabs runs after that step.
		/// </summary>
		private Numbers myNumbers;
		/// <summary>
		/// Tax settings (OTC parts, fuel tax rate, defueling), also built over the same myOptions
		/// object.
		/// </summary>
		private Taxes myTax;
		private RensaTra.Files.Media myMedia;
		/// <summary>
		/// Markup is profit over cost: (125.00 - 100.00) / 100.00 = 25%. Margin is profit over the
		/// sale price: 25.00 / 125.00 = 20%. The same part gives two different percentages, and
		/// this text shows both side by side.
		/// </summary>
		private string strPartsPercentageExample = "Parts percentage: a part that costs 100.00 sold at 125.00 has a markup of 25% and a margin of 20%.";
		/// <summary>
		/// Context menu with two commands, Update From Clipboard and Retrieve From the Web;
		/// LoadOtherTabs creates each command and wires it to its click handler.
		/// </summary>
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu3;
		private C1.Win.C1Command.C1Command c1UpdateFromClipboard;
		private C1.Win.C1Command.C1Command c1RetrieveFromWeb;
		/// <summary>
		/// Context menu holding the Duplicate Existing User command. The Add User button reaches
		/// the same handler directly.
		/// </summary>
		private C1.Win.C1Command.C1ContextMenu c1ContextMenuUsers;
		private C1.Win.C1Command.C1Command c1DuplicateExisting;
		/// <summary>
		/// Docked along the bottom of the form, outside the tabs; its click forwards to
		/// c1DuplicateExisting_Click.
		/// </summary>
		private Button cmdDuplicateUser;
		/// <summary>
		/// The only caption label kept in a field. Every other row passes an anonymous new Label()
		/// to AddRow, so only this caption can be reached again after its tab is built.
		/// </summary>
		private Label lblDefaultLabelFooter;
		/// <summary>
		/// Controls of the User Details tab, which belong to the user picked in list_Users and are
		/// refilled by LoadUserTabs on each pick. Like every control declared below, they are
		/// created in LoadOtherTabs rather than InitializeComponent, so they stay null until the
		/// constructor reaches that call.
		/// </summary>
		private TabPage tbUsers_More;
		private TableLayoutPanel pnl_tbUsers_More;
		private TextBox txtUser_First;
		private TextBox txtUser_Last;
		private TextBox txtEmployeeID;
		private CheckBox chkGeneralAcct;
		private C1.Win.C1Input.C1DateEdit c1LicenseExpires;
		private TextBox txtLicense2;
		private C1.Win.C1Input.C1DateEdit c1LicenseExpires2;
		/// <summary>
		/// Default category and department combos. LoadUserTabs sets only their Text, and both
		/// TextChanged and SelectedValueChanged are wired for each.
		/// </summary>
		private C1.Win.C1List.C1Combo c1Users_Category;
		private C1.Win.C1List.C1Combo c1Users_CategoryRO;
		private C1.Win.C1List.C1Combo c1Users_Depart;
		private C1.Win.C1List.C1Combo c1Users_DepartRO;
		private CheckBox chkTClock_Adjustments;
		private CheckBox chkViewActiveTClock;
		private CheckBox chkWOLogInTClock;
		private C1.Win.C1Input.C1NumericEdit c1Users_TClockOffset;
		private C1.Win.C1Input.C1TextBox c1Users_TClockStart;
		private C1.Win.C1Input.C1NumericEdit c1Users_Cost;
		private Button cmdUsers_AddTClockCode;
		private Button cmdUsers_InspectCode;
		private Button cmdUsers_Grouping;
		private Button cmdLimitedSignoffs;
		private Button cmdUser_Media;
		/// <summary>
		/// Scheduler tab. It is also per user and is enabled or disabled together with User
		/// Details.
		/// </summary>
		private TabPage tbScheduler;
		private TableLayoutPanel pnl_tbScheduler;
		private TextBox txtSchedGroups;
		/// <summary>
		/// Company tab: company record fields, plus the W/O numbering and status options.
		/// </summary>
		private TabPage tbCompany;
		private TableLayoutPanel pnl_tbCompany;
		private TextBox txtComp_Name;
		private TextBox txtComp_City;
		private Button cmdUpdateSerial;
		private TextBox txtCompAirport;
		private TextBox txtPhone_OTC;
		private TextBox txtFax_OTC;
		private TextBox txtTaxIDDisclaimer;
		/// <summary>
		/// Holds the folder box and its Browse button so that both share a single cell of the
		/// table.
		/// </summary>
		private Panel pnlPicsLocation;
		private TextBox txtPicsLocation;
		private Button cmdPicsLocation;
		private TextBox txtPrefix;
		private C1.Win.C1Input.C1NumericEdit c1MinDigits;
		private ComboBox cmbRO_Default;
		private TextBox txtWOROConvertedStatus;
		private TextBox txtStatOpenButLocked;
		private TextBox txtOnlyAddNewItems;
		/// <summary>
		/// Parts and counter sales tab, fed from myOptions, myOptions_All and myTax.
		/// </summary>
		private TabPage tbParts;
		private TableLayoutPanel pnl_tbParts;
		private TextBox txtDefaultTypeOfPart;
		private TextBox txtDefaultMPartCond;
		private TextBox txtOTCQuoteWarn;
		private TextBox txtOTCInvoiceWarn;
		private C1.Win.C1Input.C1NumericEdit c1OTCRestock;
		private CheckBox chkTax_OTCParts;
		private Button cmdOTCUsageTax;
		private C1.Win.C1Input.C1NumericEdit c1Cores_DaysAhead;
		private Button cmdObbero;
		private LinkLabel lblMarkupExample;
		private CheckBox chkMP_DoAllPricingMarkup;
		private TextBox txtRenameTax;
		private TextBox txtEPARename;
		private C1.Win.C1Input.C1NumericEdit c1FuelTax;
		private CheckBox chkDefuel;
		private TabPage tbAccounting;
		private TableLayoutPanel pnl_tbAccounting;
		private CheckBox chkMSFTSMA;
		private TextBox txtSBAPass;
		private CheckBox chkSBA_ProperlySet;
		private Button cmdSBASetup;
		private Button cmd_QBMore;
		private Button cmdAcctPrintList;
		private TextBox txtAccounting_WODefault;
		private LinkLabel lblAcct_SetWO;
		/// <summary>
		/// Printouts tab, fed mostly from myInstruct, plus the label footer and printer mode.
		/// </summary>
		private TabPage tbPrintouts;
		private TableLayoutPanel pnl_tbPrintouts;
		private TextBox txtInstruct_POP;
		private TextBox txtInstruct_POS;
		private TextBox txtInstruct_RequestForPricing;
		private TextBox txtInstruct_RequestForPricingBold;
		private TextBox txtWO_Warranty;
		private TextBox txtLineServices;
		private ComboBox cmbLB_DefaultLabelFooter;
		private C1.Win.C1Input.C1NumericEdit c1PrinterMode;
		/// <summary>
		/// Other tab, fed from myOptions_All.
		/// </summary>
		private TabPage tbOther;
		private TableLayoutPanel pnl_tbOther;
		private TextBox txtThousandSep;
		private TextBox txtProxy;
		private C1.Win.C1Input.C1NumericEdit c1BackupDays;
		private TextBox txtOnline_User;
		private TextBox txtOnlineCode;
		private Button cmdCreateAccount;
		private Button cmdCamp;
		private Button cmdAvConnect;


		/// <summary>Builds the other tabs and loads their values; called once the records are loaded.</summary>
		private void LoadOtherTabs()
		{
			// The Instructions record is keyed by the logged-in user's name from the settings, not
			// by the user picked in the list, together with the current location and the company.
			myInstruct = new Instructions(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.UsingCompany);
			myInstruct.Load();
			myComp = new CompanyInfo(mySettings.dbString);
			myComp.Load();
			// Both wrap myOptions, which the constructor has already created, loaded and called
			// GetActualDataTable on before this method runs.
			myNumbers = new Numbers(myOptions);
			myTax = new Taxes(myOptions);

			// Layout is held off while the tabs are built, so the many AddRow calls don't each
			// cause a layout pass. ResumeLayout(false) at the end turns layout back on without
			// forcing a pass at once.
			this.SuspendLayout();
			this.tbUsers_More = new TabPage("User Details");
			// Each tab gets one two-column panel from NewTabPanel. Every AddRow call then appends
			// one row, so the order of the calls here is the order on screen.
			this.pnl_tbUsers_More = NewTabPanel(this.tbUsers_More);
			this.txtUser_First = new TextBox();
			this.txtUser_First.Name = "txtUser_First";
			AddRow(this.pnl_tbUsers_More, new Label(), "First Name", this.txtUser_First);
			this.txtUser_Last = new TextBox();
			this.txtUser_Last.Name = "txtUser_Last";
			AddRow(this.pnl_tbUsers_More, new Label(), "Last Name", this.txtUser_Last);
			this.txtEmployeeID = new TextBox();
			this.txtEmployeeID.Name = "txtEmployeeID";
			AddRow(this.pnl_tbUsers_More, new Label(), "Employee ID", this.txtEmployeeID);
			this.chkGeneralAcct = new CheckBox();
			this.chkGeneralAcct.Name = "chkGeneralAcct";
			this.chkGeneralAcct.Text = "General (shared) login";
			// Check boxes, buttons and link labels pass a null label and an empty caption. Their
			// own Text serves as the caption, and AddRow places them alone in the second column.
			AddRow(this.pnl_tbUsers_More, null, "", this.chkGeneralAcct);
			this.c1LicenseExpires = new C1.Win.C1Input.C1DateEdit();
			this.c1LicenseExpires.Name = "c1LicenseExpires";
			AddRow(this.pnl_tbUsers_More, new Label(), "License Expires", this.c1LicenseExpires);
			this.txtLicense2 = new TextBox();
			this.txtLicense2.Name = "txtLicense2";
			AddRow(this.pnl_tbUsers_More, new Label(), "Second License", this.txtLicense2);
			this.c1LicenseExpires2 = new C1.Win.C1Input.C1DateEdit();
			this.c1LicenseExpires2.Name = "c1LicenseExpires2";
			AddRow(this.pnl_tbUsers_More, new Label(), "Second License Expires", this.c1LicenseExpires2);
			this.c1Users_Category = new C1.Win.C1List.C1Combo();
			this.c1Users_Category.Name = "c1Users_Category";
			AddRow(this.pnl_tbUsers_More, new Label(), "Default W/O Category", this.c1Users_Category);
			this.c1Users_CategoryRO = new C1.Win.C1List.C1Combo();
			this.c1Users_CategoryRO.Name = "c1Users_CategoryRO";
			AddRow(this.pnl_tbUsers_More, new Label(), "Default R/O Category", this.c1Users_CategoryRO);
			this.c1Users_Depart = new C1.Win.C1List.C1Combo();
			this.c1Users_Depart.Name = "c1Users_Depart";
			AddRow(this.pnl_tbUsers_More, new Label(), "Default W/O Department", this.c1Users_Depart);
			this.c1Users_DepartRO = new C1.Win.C1List.C1Combo();
			this.c1Users_DepartRO.Name = "c1Users_DepartRO";
			AddRow(this.pnl_tbUsers_More, new Label(), "Default R/O Department", this.c1Users_DepartRO);
			this.chkTClock_Adjustments = new CheckBox();
			this.chkTClock_Adjustments.Name = "chkTClock_Adjustments";
			this.chkTClock_Adjustments.Text = "Can make time clock adjustments";
			AddRow(this.pnl_tbUsers_More, null, "", this.chkTClock_Adjustments);
			this.chkViewActiveTClock = new CheckBox();
			this.chkViewActiveTClock.Name = "chkViewActiveTClock";
			this.chkViewActiveTClock.Text = "Can view active time clocks";
			AddRow(this.pnl_tbUsers_More, null, "", this.chkViewActiveTClock);
			this.chkWOLogInTClock = new CheckBox();
			this.chkWOLogInTClock.Name = "chkWOLogInTClock";
			this.chkWOLogInTClock.Text = "Can log into W/Os when not on the time clock";
			AddRow(this.pnl_tbUsers_More, null, "", this.chkWOLogInTClock);
			this.c1Users_TClockOffset = new C1.Win.C1Input.C1NumericEdit();
			this.c1Users_TClockOffset.Name = "c1Users_TClockOffset";
			AddRow(this.pnl_tbUsers_More, new Label(), "Time Clock Hour Offset", this.c1Users_TClockOffset);
			this.c1Users_TClockStart = new C1.Win.C1Input.C1TextBox();
			this.c1Users_TClockStart.Name = "c1Users_TClockStart";
			AddRow(this.pnl_tbUsers_More, new Label(), "Start of 24 Hour Period", this.c1Users_TClockStart);
			this.c1Users_Cost = new C1.Win.C1Input.C1NumericEdit();
			this.c1Users_Cost.Name = "c1Users_Cost";
			// Currency format changes only how the number is shown; the Cost handler still reads
			// the numeric Value.
			this.c1Users_Cost.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			AddRow(this.pnl_tbUsers_More, new Label(), "Technician Cost / Hr.", this.c1Users_Cost);
			this.cmdUsers_AddTClockCode = new Button();
			this.cmdUsers_AddTClockCode.Name = "cmdUsers_AddTClockCode";
			this.cmdUsers_AddTClockCode.Text = "Time Clock Code...";
			AddRow(this.pnl_tbUsers_More, null, "", this.cmdUsers_AddTClockCode);
			this.cmdUsers_InspectCode = new Button();
			this.cmdUsers_InspectCode.Name = "cmdUsers_InspectCode";
			this.cmdUsers_InspectCode.Text = "Inspector Code...";
			AddRow(this.pnl_tbUsers_More, null, "", this.cmdUsers_InspectCode);
			this.cmdUsers_Grouping = new Button();
			this.cmdUsers_Grouping.Name = "cmdUsers_Grouping";
			this.cmdUsers_Grouping.Text = "Technician Grouping...";
			AddRow(this.pnl_tbUsers_More, null, "", this.cmdUsers_Grouping);
			this.cmdLimitedSignoffs = new Button();
			this.cmdLimitedSignoffs.Name = "cmdLimitedSignoffs";
			this.cmdLimitedSignoffs.Text = "Limited Sign-offs...";
			AddRow(this.pnl_tbUsers_More, null, "", this.cmdLimitedSignoffs);
			this.cmdUser_Media = new Button();
			this.cmdUser_Media.Name = "cmdUser_Media";
			this.cmdUser_Media.Text = "Media";
			AddRow(this.pnl_tbUsers_More, null, "", this.cmdUser_Media);
			// The new tabs are appended after User Options, User Access and W/O Options, which
			// InitializeComponent added, so they follow those three in the tab strip.
			this.tabControl1.TabPages.Add(this.tbUsers_More);
			this.tbScheduler = new TabPage("Scheduler");
			this.pnl_tbScheduler = NewTabPanel(this.tbScheduler);
			this.txtSchedGroups = new TextBox();
			this.txtSchedGroups.Name = "txtSchedGroups";
			AddRow(this.pnl_tbScheduler, new Label(), "Scheduler Groups", this.txtSchedGroups);
			this.tabControl1.TabPages.Add(this.tbScheduler);
			this.tbCompany = new TabPage("Company");
			this.pnl_tbCompany = NewTabPanel(this.tbCompany);
			this.txtComp_Name = new TextBox();
			this.txtComp_Name.Name = "txtComp_Name";
			AddRow(this.pnl_tbCompany, new Label(), "Company", this.txtComp_Name);
			this.txtComp_City = new TextBox();
			this.txtComp_City.Name = "txtComp_City";
			AddRow(this.pnl_tbCompany, new Label(), "City", this.txtComp_City);
			this.cmdUpdateSerial = new Button();
			this.cmdUpdateSerial.Name = "cmdUpdateSerial";
			this.cmdUpdateSerial.Text = "Update Serial Info...";
			AddRow(this.pnl_tbCompany, null, "", this.cmdUpdateSerial);
			this.txtCompAirport = new TextBox();
			this.txtCompAirport.Name = "txtCompAirport";
			AddRow(this.pnl_tbCompany, new Label(), "Airport Identifier", this.txtCompAirport);
			this.txtPhone_OTC = new TextBox();
			this.txtPhone_OTC.Name = "txtPhone_OTC";
			AddRow(this.pnl_tbCompany, new Label(), "OTC Phone", this.txtPhone_OTC);
			this.txtFax_OTC = new TextBox();
			this.txtFax_OTC.Name = "txtFax_OTC";
			AddRow(this.pnl_tbCompany, new Label(), "OTC Fax", this.txtFax_OTC);
			this.txtTaxIDDisclaimer = new TextBox();
			this.txtTaxIDDisclaimer.Name = "txtTaxIDDisclaimer";
			AddRow(this.pnl_tbCompany, new Label(), "Tax ID Disclaimer", this.txtTaxIDDisclaimer);
			this.pnlPicsLocation = new Panel();
			// A fixed height of 24 gives the row room for the text box and the button.
			this.pnlPicsLocation.Height = 24;
			this.txtPicsLocation = new TextBox();
			this.txtPicsLocation.Name = "txtPicsLocation";
			this.txtPicsLocation.Width = 300;
			this.cmdPicsLocation = new Button();
			this.cmdPicsLocation.Name = "cmdPicsLocation";
			this.cmdPicsLocation.Text = "Browse...";
			// The button starts at x = 304, just past the 300-pixel text box, leaving a 4-pixel
			// gap.
			this.cmdPicsLocation.Left = 304;
			this.pnlPicsLocation.Controls.Add(this.txtPicsLocation);
			this.pnlPicsLocation.Controls.Add(this.cmdPicsLocation);
			AddRow(this.pnl_tbCompany, new Label(), "Files and Pictures Folder", this.pnlPicsLocation);
			// Set after AddRow on purpose. AddRow gives every control that is not a check box or
			// link label a width of 240, which would cut off the button at x = 304; 384 makes room
			// for both.
			this.pnlPicsLocation.Width = 384;
			this.txtPrefix = new TextBox();
			this.txtPrefix.Name = "txtPrefix";
			AddRow(this.pnl_tbCompany, new Label(), "W/O Number Prefix", this.txtPrefix);
			this.c1MinDigits = new C1.Win.C1Input.C1NumericEdit();
			this.c1MinDigits.Name = "c1MinDigits";
			AddRow(this.pnl_tbCompany, new Label(), "W/O Number Minimum Digits", this.c1MinDigits);
			this.cmbRO_Default = new ComboBox();
			this.cmbRO_Default.Name = "cmbRO_Default";
			AddRow(this.pnl_tbCompany, new Label(), "Default R/O Type", this.cmbRO_Default);
			this.txtWOROConvertedStatus = new TextBox();
			this.txtWOROConvertedStatus.Name = "txtWOROConvertedStatus";
			AddRow(this.pnl_tbCompany, new Label(), "Status of Converted Quotes", this.txtWOROConvertedStatus);
			this.txtStatOpenButLocked = new TextBox();
			this.txtStatOpenButLocked.Name = "txtStatOpenButLocked";
			AddRow(this.pnl_tbCompany, new Label(), "Status: Open But Locked", this.txtStatOpenButLocked);
			this.txtOnlyAddNewItems = new TextBox();
			this.txtOnlyAddNewItems.Name = "txtOnlyAddNewItems";
			AddRow(this.pnl_tbCompany, new Label(), "Statuses Allowing New Items", this.txtOnlyAddNewItems);
			this.tabControl1.TabPages.Add(this.tbCompany);
			this.tbParts = new TabPage("Parts && OTC");
			this.pnl_tbParts = NewTabPanel(this.tbParts);
			this.txtDefaultTypeOfPart = new TextBox();
			this.txtDefaultTypeOfPart.Name = "txtDefaultTypeOfPart";
			AddRow(this.pnl_tbParts, new Label(), "Default Type of Part", this.txtDefaultTypeOfPart);
			this.txtDefaultMPartCond = new TextBox();
			this.txtDefaultMPartCond.Name = "txtDefaultMPartCond";
			AddRow(this.pnl_tbParts, new Label(), "Default Part Condition", this.txtDefaultMPartCond);
			this.txtOTCQuoteWarn = new TextBox();
			this.txtOTCQuoteWarn.Name = "txtOTCQuoteWarn";
			AddRow(this.pnl_tbParts, new Label(), "Ask Before Quote", this.txtOTCQuoteWarn);
			this.txtOTCInvoiceWarn = new TextBox();
			this.txtOTCInvoiceWarn.Name = "txtOTCInvoiceWarn";
			AddRow(this.pnl_tbParts, new Label(), "Ask Before Invoice", this.txtOTCInvoiceWarn);
			this.c1OTCRestock = new C1.Win.C1Input.C1NumericEdit();
			this.c1OTCRestock.Name = "c1OTCRestock";
			AddRow(this.pnl_tbParts, new Label(), "OTC Restock Fee %", this.c1OTCRestock);
			this.chkTax_OTCParts = new CheckBox();
			this.chkTax_OTCParts.Name = "chkTax_OTCParts";
			this.chkTax_OTCParts.Text = "Tax OTC parts";
			AddRow(this.pnl_tbParts, null, "", this.chkTax_OTCParts);
			this.cmdOTCUsageTax = new Button();
			this.cmdOTCUsageTax.Name = "cmdOTCUsageTax";
			this.cmdOTCUsageTax.Text = "Usage Tax...";
			AddRow(this.pnl_tbParts, null, "", this.cmdOTCUsageTax);
			this.c1Cores_DaysAhead = new C1.Win.C1Input.C1NumericEdit();
			this.c1Cores_DaysAhead.Name = "c1Cores_DaysAhead";
			AddRow(this.pnl_tbParts, new Label(), "Cores: Days Ahead Due", this.c1Cores_DaysAhead);
			this.cmdObbero = new Button();
			this.cmdObbero.Name = "cmdObbero";
			this.cmdObbero.Text = "Obbero...";
			AddRow(this.pnl_tbParts, null, "", this.cmdObbero);
			this.lblMarkupExample = new LinkLabel();
			this.lblMarkupExample.Name = "lblMarkupExample";
			this.lblMarkupExample.Text = "Parts percentage example";
			AddRow(this.pnl_tbParts, null, "", this.lblMarkupExample);
			this.chkMP_DoAllPricingMarkup = new CheckBox();
			this.chkMP_DoAllPricingMarkup.Name = "chkMP_DoAllPricingMarkup";
			this.chkMP_DoAllPricingMarkup.Text = "Master parts: allow \"Do All\" of the manual markup";
			AddRow(this.pnl_tbParts, null, "", this.chkMP_DoAllPricingMarkup);
			this.txtRenameTax = new TextBox();
			this.txtRenameTax.Name = "txtRenameTax";
			AddRow(this.pnl_tbParts, new Label(), "Rename Tax To", this.txtRenameTax);
			this.txtEPARename = new TextBox();
			this.txtEPARename.Name = "txtEPARename";
			AddRow(this.pnl_tbParts, new Label(), "Rename EPA Charge To", this.txtEPARename);
			this.c1FuelTax = new C1.Win.C1Input.C1NumericEdit();
			this.c1FuelTax.Name = "c1FuelTax";
			AddRow(this.pnl_tbParts, new Label(), "Fuel Tax Rate", this.c1FuelTax);
			this.chkDefuel = new CheckBox();
			this.chkDefuel.Name = "chkDefuel";
			this.chkDefuel.Text = "Tax defueling";
			AddRow(this.pnl_tbParts, null, "", this.chkDefuel);
			this.tabControl1.TabPages.Add(this.tbParts);
			this.tbAccounting = new TabPage("Accounting");
			this.pnl_tbAccounting = NewTabPanel(this.tbAccounting);
			this.chkMSFTSMA = new CheckBox();
			this.chkMSFTSMA.Name = "chkMSFTSMA";
			this.chkMSFTSMA.Text = "Use Small Business Accounting";
			AddRow(this.pnl_tbAccounting, null, "", this.chkMSFTSMA);
			this.txtSBAPass = new TextBox();
			this.txtSBAPass.Name = "txtSBAPass";
			AddRow(this.pnl_tbAccounting, new Label(), "Password to Complete", this.txtSBAPass);
			this.chkSBA_ProperlySet = new CheckBox();
			this.chkSBA_ProperlySet.Name = "chkSBA_ProperlySet";
			this.chkSBA_ProperlySet.Text = "Accounts are set up";
			AddRow(this.pnl_tbAccounting, null, "", this.chkSBA_ProperlySet);
			this.cmdSBASetup = new Button();
			this.cmdSBASetup.Name = "cmdSBASetup";
			this.cmdSBASetup.Text = "QB Options";
			AddRow(this.pnl_tbAccounting, null, "", this.cmdSBASetup);
			this.cmd_QBMore = new Button();
			this.cmd_QBMore.Name = "cmd_QBMore";
			this.cmd_QBMore.Text = "More...";
			AddRow(this.pnl_tbAccounting, null, "", this.cmd_QBMore);
			this.cmdAcctPrintList = new Button();
			this.cmdAcctPrintList.Name = "cmdAcctPrintList";
			this.cmdAcctPrintList.Text = "Print Account List";
			AddRow(this.pnl_tbAccounting, null, "", this.cmdAcctPrintList);
			this.txtAccounting_WODefault = new TextBox();
			this.txtAccounting_WODefault.Name = "txtAccounting_WODefault";
			AddRow(this.pnl_tbAccounting, new Label(), "Default W/O Accounting Type", this.txtAccounting_WODefault);
			this.lblAcct_SetWO = new LinkLabel();
			this.lblAcct_SetWO.Name = "lblAcct_SetWO";
			// A LinkLabel treats & as an access-key marker, so "&&" shows as one ampersand: "Set
			// on all W/Os & R/Os".
			this.lblAcct_SetWO.Text = "Set on all W/Os && R/Os";
			AddRow(this.pnl_tbAccounting, null, "", this.lblAcct_SetWO);
			this.tabControl1.TabPages.Add(this.tbAccounting);
			this.tbPrintouts = new TabPage("Printouts");
			this.pnl_tbPrintouts = NewTabPanel(this.tbPrintouts);
			this.txtInstruct_POP = new TextBox();
			this.txtInstruct_POP.Name = "txtInstruct_POP";
			AddRow(this.pnl_tbPrintouts, new Label(), "P/O Parts Instructions", this.txtInstruct_POP);
			this.txtInstruct_POS = new TextBox();
			this.txtInstruct_POS.Name = "txtInstruct_POS";
			AddRow(this.pnl_tbPrintouts, new Label(), "P/O Service Instructions", this.txtInstruct_POS);
			this.txtInstruct_RequestForPricing = new TextBox();
			this.txtInstruct_RequestForPricing.Name = "txtInstruct_RequestForPricing";
			AddRow(this.pnl_tbPrintouts, new Label(), "Request for Pricing", this.txtInstruct_RequestForPricing);
			this.txtInstruct_RequestForPricingBold = new TextBox();
			this.txtInstruct_RequestForPricingBold.Name = "txtInstruct_RequestForPricingBold";
			AddRow(this.pnl_tbPrintouts, new Label(), "Request for Pricing (Bold)", this.txtInstruct_RequestForPricingBold);
			this.txtWO_Warranty = new TextBox();
			this.txtWO_Warranty.Name = "txtWO_Warranty";
			AddRow(this.pnl_tbPrintouts, new Label(), "W/O Warranty Statement", this.txtWO_Warranty);
			this.txtLineServices = new TextBox();
			this.txtLineServices.Name = "txtLineServices";
			AddRow(this.pnl_tbPrintouts, new Label(), "Line Services Invoice", this.txtLineServices);
			this.cmbLB_DefaultLabelFooter = new ComboBox();
			this.cmbLB_DefaultLabelFooter.Name = "cmbLB_DefaultLabelFooter";
			this.lblDefaultLabelFooter = new Label();
			// This row passes the label kept in lblDefaultLabelFooter instead of a throwaway
			// Label.
			AddRow(this.pnl_tbPrintouts, this.lblDefaultLabelFooter, "Default Label Footer", this.cmbLB_DefaultLabelFooter);
			this.c1PrinterMode = new C1.Win.C1Input.C1NumericEdit();
			this.c1PrinterMode.Name = "c1PrinterMode";
			AddRow(this.pnl_tbPrintouts, new Label(), "Printer Error Handling Mode", this.c1PrinterMode);
			this.tabControl1.TabPages.Add(this.tbPrintouts);
			this.tbOther = new TabPage("Other");
			this.pnl_tbOther = NewTabPanel(this.tbOther);
			this.txtThousandSep = new TextBox();
			this.txtThousandSep.Name = "txtThousandSep";
			AddRow(this.pnl_tbOther, new Label(), "Thousand Separator", this.txtThousandSep);
			this.txtProxy = new TextBox();
			this.txtProxy.Name = "txtProxy";
			AddRow(this.pnl_tbOther, new Label(), "Proxy Server", this.txtProxy);
			this.c1BackupDays = new C1.Win.C1Input.C1NumericEdit();
			this.c1BackupDays.Name = "c1BackupDays";
			AddRow(this.pnl_tbOther, new Label(), "Backup Warning Days", this.c1BackupDays);
			this.txtOnline_User = new TextBox();
			this.txtOnline_User.Name = "txtOnline_User";
			AddRow(this.pnl_tbOther, new Label(), "Online User", this.txtOnline_User);
			this.txtOnlineCode = new TextBox();
			this.txtOnlineCode.Name = "txtOnlineCode";
			AddRow(this.pnl_tbOther, new Label(), "Online Code", this.txtOnlineCode);
			this.cmdCreateAccount = new Button();
			this.cmdCreateAccount.Name = "cmdCreateAccount";
			this.cmdCreateAccount.Text = "Create Account...";
			AddRow(this.pnl_tbOther, null, "", this.cmdCreateAccount);
			this.cmdCamp = new Button();
			this.cmdCamp.Name = "cmdCamp";
			this.cmdCamp.Text = "CAMP...";
			AddRow(this.pnl_tbOther, null, "", this.cmdCamp);
			this.cmdAvConnect = new Button();
			this.cmdAvConnect.Name = "cmdAvConnect";
			this.cmdAvConnect.Text = "AvConnect...";
			AddRow(this.pnl_tbOther, null, "", this.cmdAvConnect);
			this.tabControl1.TabPages.Add(this.tbOther);

			// The commands' click handlers are wired here, while the tabs' change handlers wait
			// until all values are loaded.
			this.c1UpdateFromClipboard = new C1.Win.C1Command.C1Command();
			this.c1UpdateFromClipboard.Text = "Update From Clipboard";
			this.c1UpdateFromClipboard.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateFromClipboard_Click);
			this.c1RetrieveFromWeb = new C1.Win.C1Command.C1Command();
			this.c1RetrieveFromWeb.Text = "Retrieve From the Web";
			this.c1RetrieveFromWeb.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RetrieveFromWeb_Click);
			this.c1ContextMenu3 = new C1.Win.C1Command.C1ContextMenu();
			this.c1ContextMenu3.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(this.c1UpdateFromClipboard));
			this.c1ContextMenu3.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(this.c1RetrieveFromWeb));
			this.c1DuplicateExisting = new C1.Win.C1Command.C1Command();
			this.c1DuplicateExisting.Text = "Duplicate Existing User...";
			this.c1DuplicateExisting.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DuplicateExisting_Click);
			this.c1ContextMenuUsers = new C1.Win.C1Command.C1ContextMenu();
			this.c1ContextMenuUsers.CommandLinks.Add(new C1.Win.C1Command.C1CommandLink(this.c1DuplicateExisting));
			this.cmdDuplicateUser = new Button();
			this.cmdDuplicateUser.Name = "cmdDuplicateUser";
			// The & makes Alt+A the button's access key.
			this.cmdDuplicateUser.Text = "&Add User...";
			this.cmdDuplicateUser.Dock = DockStyle.Bottom;
			this.cmdDuplicateUser.Click += new EventHandler(this.cmdDuplicateUser_Click);
			this.Controls.Add(this.cmdDuplicateUser);
			// Docking is applied from the back of the z-order to the front. After these three
			// calls the button is placed first, along the whole bottom edge. The user list then
			// takes the left side above it, and the Fill tab control, now frontmost, takes only
			// the space that is left.
			this.cmdDuplicateUser.BringToFront();
			this.list_Users.BringToFront();
			this.tabControl1.BringToFront();
			// Starts at 0 until LoadOptionTabs assigns the stored error-handling mode. No
			// ValueChanged handler is attached yet, so this raises no edit.
			this.c1PrinterMode.Value = 0;
			// Two fixed choices. LoadOptionTabs sets the combo's Text from
			// myOptions.RO_DefaultType, and with the default editable style that text shows even
			// if it matches neither item.
			this.cmbRO_Default.Items.AddRange(new object[] { "Repair Order", "Work Order" });

			// The loading flag is set around the three loads so that any handler checking
			// mflgLoading ignores the values being filled in. LoadCompanyInfo saves and restores
			// the flag itself, so it leaves the flag true here.
			mflgLoading = true;
			LoadCompanyInfo();
			LoadOptionTabs();
			LoadUserTabs();
			mflgLoading = false;
			// Runs after the flag is cleared, once every value is in place.
			ShowHideAccountingInfo();
			SetCompanySN_Buttons();
			this.ResumeLayout(false);

			// Every change handler is attached only after the values are loaded, a second guard
			// besides mflgLoading: filling the boxes cannot raise these handlers and copy the
			// loaded values back into the records as edits.
			this.txtUser_First.TextChanged += new EventHandler(this.txtUser_First_TextChanged);
			this.txtUser_Last.TextChanged += new EventHandler(this.txtUser_Last_TextChanged);
			this.txtEmployeeID.TextChanged += new EventHandler(this.txtEmployeeID_TextChanged);
			this.chkGeneralAcct.CheckedChanged += new EventHandler(this.chkGeneralAcct_CheckedChanged);
			this.c1LicenseExpires.ValueChanged += new EventHandler(this.c1LicenseExpires_ValueChanged);
			this.txtLicense2.TextChanged += new EventHandler(this.txtLicense2_TextChanged);
			this.c1LicenseExpires2.ValueChanged += new EventHandler(this.c1LicenseExpires2_ValueChanged);
			this.c1Users_Category.TextChanged += new EventHandler(this.c1Users_Category_TextChanged);
			this.c1Users_Category.SelectedValueChanged += new EventHandler(this.c1Users_Category_SelectedValueChanged);
			this.c1Users_CategoryRO.TextChanged += new EventHandler(this.c1Users_CategoryRO_TextChanged);
			this.c1Users_CategoryRO.SelectedValueChanged += new EventHandler(this.c1Users_CategoryRO_SelectedValueChanged);
			this.c1Users_Depart.TextChanged += new EventHandler(this.c1Users_Depart_TextChanged);
			this.c1Users_Depart.SelectedValueChanged += new EventHandler(this.c1Users_Depart_SelectedValueChanged);
			this.c1Users_DepartRO.TextChanged += new EventHandler(this.c1Users_DepartRO_TextChanged);
			this.c1Users_DepartRO.SelectedValueChanged += new EventHandler(this.c1Users_DepartRO_SelectedValueChanged);
			this.chkTClock_Adjustments.CheckedChanged += new EventHandler(this.chkTClock_Adjustments_CheckedChanged);
			this.chkViewActiveTClock.CheckedChanged += new EventHandler(this.chkViewActiveTClock_CheckedChanged);
			this.chkWOLogInTClock.CheckedChanged += new EventHandler(this.chkWOLogInTClock_CheckedChanged);
			this.c1Users_TClockOffset.ValueChanged += new EventHandler(this.c1Users_TClockOffset_ValueChanged);
			this.c1Users_TClockStart.ValueChanged += new EventHandler(this.c1Users_TClockStart_ValueChanged);
			// The only handler written inline. Outside loading, it converts the box's value to
			// double and stores it as the picked user's cost per hour.
			this.c1Users_Cost.ValueChanged += delegate { if (mflgLoading != true) myUsers.Cost_PerHour = Convert.ToDouble(c1Users_Cost.Value); };
			this.cmdUsers_AddTClockCode.Click += new EventHandler(this.cmdUsers_AddTClockCode_Click);
			this.cmdUsers_InspectCode.Click += new EventHandler(this.cmdUsers_InspectCode_Click);
			this.cmdUsers_Grouping.Click += new EventHandler(this.cmdUsers_Grouping_Click);
			this.cmdLimitedSignoffs.Click += new EventHandler(this.cmdLimitedSignoffs_Click);
			this.cmdUser_Media.Click += new EventHandler(this.cmdUser_Media_Click);
			this.txtSchedGroups.TextChanged += new EventHandler(this.txtSchedGroups_TextChanged);
			this.cmdUpdateSerial.Click += new EventHandler(this.cmdUpdateSerial_Click);
			// Opens the dialog that marks completed items to be integrated.
			this.cmd_QBMore.Click += new EventHandler(this.cmd_QBMore_Click);
			this.txtCompAirport.TextChanged += new EventHandler(this.txtCompAirport_TextChanged);
			this.txtPhone_OTC.TextChanged += new EventHandler(this.txtPhone_OTC_TextChanged);
			this.txtFax_OTC.TextChanged += new EventHandler(this.txtFax_OTC_TextChanged);
			this.txtTaxIDDisclaimer.TextChanged += new EventHandler(this.txtTaxIDDisclaimer_TextChanged);
			this.txtPicsLocation.TextChanged += new EventHandler(this.txtPicsLocation_TextChanged);
			this.cmdPicsLocation.Click += new EventHandler(this.cmdPicsLocation_Click);
			this.txtPrefix.TextChanged += new EventHandler(this.txtPrefix_TextChanged);
			this.c1MinDigits.ValueChanged += new EventHandler(this.c1MinDigits_ValueChanged);
			this.cmbRO_Default.TextChanged += new EventHandler(this.cmbRO_Default_TextChanged);
			this.cmbRO_Default.SelectedValueChanged += new EventHandler(this.cmbRO_Default_SelectedValueChanged);
			this.txtWOROConvertedStatus.TextChanged += new EventHandler(this.txtWOROConvertedStatus_TextChanged);
			this.txtStatOpenButLocked.TextChanged += new EventHandler(this.txtStatOpenButLocked_TextChanged);
			this.txtOnlyAddNewItems.TextChanged += new EventHandler(this.txtOnlyAddNewItems_TextChanged);
			this.txtDefaultTypeOfPart.TextChanged += new EventHandler(this.txtDefaultTypeOfPart_TextChanged);
			this.txtDefaultMPartCond.TextChanged += new EventHandler(this.txtDefaultMPartCond_TextChanged);
			this.txtOTCQuoteWarn.TextChanged += new EventHandler(this.txtOTCQuoteWarn_TextChanged);
			this.txtOTCInvoiceWarn.TextChanged += new EventHandler(this.txtOTCInvoiceWarn_TextChanged);
			this.c1OTCRestock.ValueChanged += new EventHandler(this.c1OTCRestock_ValueChanged);
			this.chkTax_OTCParts.CheckedChanged += new EventHandler(this.chkTax_OTCParts_CheckedChanged);
			this.cmdOTCUsageTax.Click += new EventHandler(this.cmdOTCUsageTax_Click);
			this.c1Cores_DaysAhead.ValueChanged += new EventHandler(this.c1Cores_DaysAhead_ValueChanged);
			this.cmdObbero.Click += new EventHandler(this.cmdObbero_Click);
			this.lblMarkupExample.Click += new EventHandler(this.lblMarkupExample_Click);
			this.chkMP_DoAllPricingMarkup.CheckedChanged += new EventHandler(this.chkMP_DoAllPricingMarkup_CheckedChanged);
			this.txtRenameTax.TextChanged += new EventHandler(this.txtRenameTax_TextChanged);
			this.txtEPARename.TextChanged += new EventHandler(this.txtEPARename_TextChanged);
			this.c1FuelTax.ValueChanged += new EventHandler(this.c1FuelTax_ValueChanged);
			this.chkDefuel.CheckedChanged += new EventHandler(this.chkDefuel_CheckedChanged);
			this.chkMSFTSMA.CheckedChanged += new EventHandler(this.chkMSFTSMA_CheckedChanged);
			this.txtSBAPass.TextChanged += new EventHandler(this.txtSBAPass_TextChanged);
			this.chkSBA_ProperlySet.CheckedChanged += new EventHandler(this.chkSBA_ProperlySet_CheckedChanged);
			this.cmdSBASetup.Click += new EventHandler(this.cmdSBASetup_Click);
			this.cmdAcctPrintList.Click += new EventHandler(this.cmdAcctPrintList_Click);
			this.lblAcct_SetWO.Click += new EventHandler(this.lblAcct_SetWO_Click);
			this.txtInstruct_POP.TextChanged += new EventHandler(this.txtInstruct_POP_TextChanged);
			this.txtInstruct_POS.TextChanged += new EventHandler(this.txtInstruct_POS_TextChanged);
			this.txtInstruct_RequestForPricing.TextChanged += new EventHandler(this.txtInstruct_RequestForPricing_TextChanged);
			this.txtInstruct_RequestForPricingBold.TextChanged += new EventHandler(this.txtInstruct_RequestForPricingBold_TextChanged);
			this.txtWO_Warranty.TextChanged += new EventHandler(this.txtWO_Warranty_TextChanged);
			this.txtLineServices.TextChanged += new EventHandler(this.txtLineServices_TextChanged);
			this.cmbLB_DefaultLabelFooter.TextChanged += new EventHandler(this.cmbLB_DefaultLabelFooter_TextChanged);
			this.cmbLB_DefaultLabelFooter.SelectedValueChanged += new EventHandler(this.cmbLB_DefaultLabelFooter_SelectedValueChanged);
			this.c1PrinterMode.ValueChanged += new EventHandler(this.c1PrinterMode_ValueChanged);
			this.txtThousandSep.TextChanged += new EventHandler(this.txtThousandSep_TextChanged);
			this.txtProxy.TextChanged += new EventHandler(this.txtProxy_TextChanged);
			this.c1BackupDays.ValueChanged += new EventHandler(this.c1BackupDays_ValueChanged);
			this.cmdCreateAccount.Click += new EventHandler(this.cmdCreateAccount_Click);
			this.cmdCamp.Click += new EventHandler(this.cmdCamp_Click);
			this.cmdAvConnect.Click += new EventHandler(this.cmdAvConnect_Click);
			// A second handler on the list. Handlers run in the order they were attached, so
			// list_Users_SelectedIndexChanged, from InitializeComponent, has already saved the
			// previous user and loaded the new one into myUsers before this one refills the tabs.
			this.list_Users.SelectedIndexChanged += new EventHandler(this.list_Users_LoadUserTabs);
			// This also runs after Preferences_New_FormClosing, so the user and option changes are
			// written before the instructions and the company record.
			this.FormClosing += new FormClosingEventHandler(this.Preferences_New_SaveOtherTabs);
			// Attached last, so it runs once the form has closed and both closing handlers have
			// saved.
			this.FormClosed += new FormClosedEventHandler(this.Preferences_New_FormClosed);
		}

		private static TableLayoutPanel NewTabPanel(TabPage Page)
		{
			// The first column is a fixed 200 pixels for the captions, and the second takes all
			// the remaining width for the boxes. AutoScroll lets a tab with more rows than fit,
			// such as User Details with 22, scroll instead of clipping.
			TableLayoutPanel p = new TableLayoutPanel();
			p.Dock = DockStyle.Fill;
			p.AutoScroll = true;
			p.ColumnCount = 2;
			p.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			p.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			// The panel is placed on the page and returned so that AddRow can fill it.
			Page.Controls.Add(p);
			return p;
		}

		/// <summary>Adds a row: Caption in Label (none when Label is null) and the box Box.</summary>
		private static void AddRow(TableLayoutPanel Panel, Label Label, string Caption, Control Box)
		{
			// Post-increment: the old RowCount becomes this row's index and the count grows by
			// one. For example, an empty panel puts its first row at 0 and then has a RowCount of
			// 1.
			int row = Panel.RowCount++;
			// With a null Label, column 0 of this row stays empty.
			if (Label != null)
			{
				Label.Text = Caption;
				Label.AutoSize = true;
				// The left anchor keeps the caption against the left edge of its 200-pixel cell.
				Label.Anchor = AnchorStyles.Left;
				Panel.Controls.Add(Label, 0, row);
			}
			// Check boxes and link labels carry their caption as their own text, so they get 360
			// pixels; every other box gets 240. A caller that needs a different width sets it
			// after this call, as the pictures folder panel does.
			Box.Width = Box is CheckBox || Box is LinkLabel ? 360 : 240;
			Panel.Controls.Add(Box, 1, row);
		}

		/// <summary>The values of the location's, every location's and the company's options.</summary>
		private void LoadOptionTabs()
		{
			// Values come from several records: myOptions_All (shared by every location),
			// myOptions (this location), myNumbers and myTax (both built over myOptions) and
			// myInstruct.
			txtTaxIDDisclaimer.Text = myOptions_All.TaxID_Disclaimer;
			txtPicsLocation.Text = myOptions_All.Pics_Location;
			txtPrefix.Text = myNumbers.Prefix;
			c1MinDigits.Value = myNumbers.Min_Digits;
			cmbRO_Default.Text = myOptions.RO_DefaultType;
			txtWOROConvertedStatus.Text = myOptions.WORO_ConvertedQuote_Status;
			txtStatOpenButLocked.Text = myOptions_All.WO_OpenButLocked_Status;
			txtOnlyAddNewItems.Text = myOptions_All.WO_OnlyTrueOpenStatusForNewItems;
			txtDefaultTypeOfPart.Text = myOptions.MParts_DefaultPartType;
			txtDefaultMPartCond.Text = myOptions.MParts_DefaultCondition;
			txtOTCQuoteWarn.Text = myOptions.OTC_AskBeforeQuote;
			txtOTCInvoiceWarn.Text = myOptions.OTC_AskBeforeInvoice;
			c1OTCRestock.Value = myOptions.OTC_RestockPercent;
			chkTax_OTCParts.Checked = myTax.OTC_Parts;
			chkMP_DoAllPricingMarkup.Checked = myOptions.MP_DoAllPricingMarkup;
			c1Cores_DaysAhead.Value = myOptions_All.Cores_DaysAheadDue;
			txtRenameTax.Text = myOptions.Rename_Tax;
			txtEPARename.Text = myOptions_All.EPACharge_Rename;
			c1FuelTax.Value = myTax.TaxRate_Fuel;
			chkDefuel.Checked = myTax.Fuel_Defuel;
			chkMSFTSMA.Checked = myOptions.Accounting_UsingSBA;
			txtSBAPass.Text = myOptions.Accounting_PasswordToComplete;
			chkSBA_ProperlySet.Checked = myOptions.Accounting_SBA_AccountsAreSet;
			txtInstruct_POP.Text = myInstruct.PurchaseOrder_Parts;
			txtInstruct_POS.Text = myInstruct.PurchaseOrder_Service;
			txtInstruct_RequestForPricing.Text = myInstruct.PurchaseOrder_RequestPricing;
			txtInstruct_RequestForPricingBold.Text = myInstruct.PurchaseOrder_RequestPricing_Bold;
			txtWO_Warranty.Text = myInstruct.WorkOrder_Warranty;
			txtLineServices.Text = myInstruct.LineService_Invoice;
			// Runs while mflgLoading is true and before the footer combo's handlers are attached,
			// so whatever it sets is not taken as an edit.
			Logbook_DefaultLabelFooter_Load();
			// Replaces the 0 set in LoadOtherTabs with the stored mode.
			c1PrinterMode.Value = myOptions_All.Printer_ErrorHandlingMode;
			txtThousandSep.Text = myOptions_All.ThousandSeparator;
			txtProxy.Text = myOptions_All.ProxyServer;
			c1BackupDays.Value = myOptions_All.Backup_Warning_Days;
		}

		/// <summary>The values of the user picked in the list.</summary>
		private void LoadUserTabs()
		{
			// DidLoadRecord decides whether the User Details and Scheduler tabs are usable. During
			// construction this runs before any user is picked, against a Users object whose Load
			// has not yet been called.
			bool loaded = myUsers.DidLoadRecord;
			foreach (TabPage p in new TabPage[] { tbUsers_More, tbScheduler })
				p.Enabled = loaded;
			// The boxes are filled even when no record loaded, from whatever the Users object
			// holds at that point.
			txtUser_First.Text = myUsers.Name_First;
			txtUser_Last.Text = myUsers.Name_Last;
			txtEmployeeID.Text = myUsers.EmployeeID;
			chkGeneralAcct.Checked = myUsers.Is_General_Login;
			// An empty date string becomes DBNull so that the date box shows no date. The (object)
			// cast gives both branches of ?: a common type, since string and DBNull have no
			// conversion between them.
			c1LicenseExpires.Value = myUsers.Technician_LicenseExpires == "" ? (object)DBNull.Value : myUsers.Technician_LicenseExpires;
			txtLicense2.Text = myUsers.Technician_License2_Name;
			c1LicenseExpires2.Value = myUsers.Technician_LicenseExpires2 == "" ? (object)DBNull.Value : myUsers.Technician_LicenseExpires2;
			c1Users_Category.Text = myUsers.WOCategory_Override;
			c1Users_CategoryRO.Text = myUsers.ROCategory_Override;
			c1Users_Depart.Text = myUsers.WODepartment_Override;
			c1Users_DepartRO.Text = myUsers.RODepartment_Override;
			chkTClock_Adjustments.Checked = myUsers.TimeClock_MakeAdjustments;
			chkViewActiveTClock.Checked = myUsers.ViewActiveTimeClocks;
			chkWOLogInTClock.Checked = myUsers.WO_AllowLogin_WhenNotInTimeClock;
			c1Users_TClockOffset.Value = myUsers.TimeClock_HourOffset;
			c1Users_TClockStart.Text = myUsers.TimeClock_StartOf24HourPeriod;
			c1Users_Cost.Value = myUsers.Cost_PerHour;
			txtSchedGroups.Text = myUsers.SchedulerGroups;
			// The media check runs only for a loaded user; Media_LoadIfOpen runs either way.
			if (loaded)
				CheckIfHasMedia();
			Media_LoadIfOpen();
		}

		private void list_Users_LoadUserTabs(object sender, EventArgs e)
		{
			// By the time this runs, the change handlers are attached, so the flag makes them
			// ignore the new user's values instead of copying them back as edits. Afterwards the
			// flag is cleared, not restored.
			mflgLoading = true;
			LoadUserTabs();
			mflgLoading = false;
		}

		private void LoadCompanyInfo()
		{
			// The previous flag is kept and restored rather than cleared. That way this method can
			// run inside another loading block, as in LoadOtherTabs, without ending it early, or
			// run on its own.
			bool wasLoading = mflgLoading;
			mflgLoading = true;
			txtComp_Name.Text = myComp.CompanyName;
			// Name and city are read-only here; the airport identifier, OTC phone and OTC fax stay
			// editable.
			txtComp_Name.ReadOnly = true;
			txtComp_City.Text = myComp.City;
			txtComp_City.ReadOnly = true;
			txtCompAirport.Text = myComp.AirportIdentifier;
			txtPhone_OTC.Text = myComp.Phone_OTC;
			txtFax_OTC.Text = myComp.Fax_OTC;
			mflgLoading = wasLoading;
		}

		/// <summary>The serial button says whether serial information is there to update.</summary>
		private void SetCompanySN_Buttons()
		{
			// An empty Serial asks for entry, and any other value offers an update. A null Serial
			// is not equal to "", so it also gives "Update Serial Info...".
			cmdUpdateSerial.Text = myComp.Serial == "" ? "Enter Serial Info..." : "Update Serial Info...";
		}

		private void RefreshScreen()
		{
			// Forces an immediate repaint of the form and its child controls.
			this.Refresh();
		}

		private void SetCursorWait(bool SetWait)
		{
			// true shows the wait cursor over the form, and false restores the default cursor.
			this.Cursor = SetWait ? Cursors.WaitCursor : Cursors.Default;
		}

		/// <summary>Adds a user: a copy of an existing user's profile (its rights) under a new name.</summary>
		private void cmdDuplicateUser_Click(object sender, EventArgs e)
		{
			// Passes null for the event arguments, so c1DuplicateExisting_Click must not read them
			// when it is reached from this button.
			c1DuplicateExisting_Click(sender, null);
		}

		/// <summary>The folder where the files and pictures of P/Os, counter sales, master parts, customers and W/Os are kept.</summary>
		private void txtPicsLocation_TextChanged(object sender, EventArgs e)
		{
			// Ignored during loading so that the loaded folder is not written back as an edit.
			if (mflgLoading) return;
			// Leading and trailing spaces are stripped before storing; for example, " D:\Pics " is
			// stored as "D:\Pics". The box keeps what was typed.
			myOptions_All.Pics_Location = txtPicsLocation.Text.Trim();
		}

		private void cmdPicsLocation_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = "Folder of the files and pictures";
			// The dialog opens at the folder already in the box.
			dlg.SelectedPath = txtPicsLocation.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK)
				txtPicsLocation.Text = dlg.SelectedPath;
			// The dialog is released after it closes, whichever button was used.
			dlg.Dispose();
		}

		private void Preferences_New_SaveOtherTabs(object sender, FormClosingEventArgs e)
		{
			// Instructions are written only when changed, while the company record is saved at
			// every close. Neither closing handler cancels the close.
			if (myInstruct.IsDirty) myInstruct.SaveInfo();
			myComp.SaveInfo();
		}
	}
}
