/*
 * The members of the master parts screen that its designer code (MasterParts.Designer.cs) and its other pieces
 * use and that no file held: the designer's controls, the screen's state and the handlers its designer wires.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RensaTra.Errors;

namespace RensaTra.MasterParts
{
	public partial class MasterParts : System.Windows.Forms.Form
	{
		#region Designer fields
		/// <summary>
		/// Holds the components the designer adds to the screen.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPartNumber;
		private C1.Win.C1Command.C1ToolBar c1ToolBar1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private C1.Win.C1Command.C1Command c1MoveFirst;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1MovePrevious;
		private C1.Win.C1Command.C1CommandLink c1CommandLink7;
		private C1.Win.C1Command.C1Command c1MoveNext;
		private C1.Win.C1Command.C1CommandLink c1CommandLink8;
		private C1.Win.C1Command.C1Command c1MoveLast;
		private C1.Win.C1Command.C1CommandLink c1CommandLink9;
		private C1.Win.C1Command.C1Command c1New;
		private C1.Win.C1Command.C1CommandLink c1CommandLink10;
		private C1.Win.C1Command.C1Command c1List;
		private C1.Win.C1Command.C1CommandLink c1CommandLink14;
		private C1.Win.C1Command.C1Command c1Delete;
		private C1.Win.C1Command.C1CommandLink c1CommandLink15;
		private C1.Win.C1Command.C1Command Preview;
		private C1.Win.C1Command.C1CommandLink c1CommandLink16;
		private C1.Win.C1Command.C1Command c1Print;
		private C1.Win.C1Command.C1Command c1Supplier;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblGoto;
		private System.Windows.Forms.ComboBox cmbGoto;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbPartClass;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tbStock;
		private System.Windows.Forms.CheckBox chkShelfLife;
		private System.Windows.Forms.Label label51;
		private C1.Win.C1Input.C1NumericEdit c1QtyPerLabel;
		private System.Windows.Forms.Label label50;
		private C1.Win.C1List.C1Combo cmbWeightUnit;
		private System.Windows.Forms.Label label45;
		private C1.Win.C1Input.C1NumericEdit c1Weight;
		private System.Windows.Forms.TextBox txtModelNo;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblObberoQty;
		private System.Windows.Forms.CheckBox chkConsumable;
		private System.Windows.Forms.TextBox txtLineCode;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.CheckBox chkLineService;
		private System.Windows.Forms.GroupBox groupBox6;
		private C1.Win.C1List.C1Combo c1Cmb_Supplier;
		private System.Windows.Forms.Button cmdViewPartsList;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtDiscountCode;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button cmdQtyOK;
		private System.Windows.Forms.Label lblLostSale;
		private C1.Win.C1Input.C1NumericEdit c1MaxOrder;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox txtStock_Others;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtStock;
		private System.Windows.Forms.Button cmdViewStock;
		private System.Windows.Forms.Label lblUsage1;
		private System.Windows.Forms.TextBox txtLostSales;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtUsage;
		private System.Windows.Forms.Label label11;
		private C1.Win.C1Input.C1NumericEdit c1MinOrder;
		private C1.Win.C1Input.C1NumericEdit c1MinLevel;
		private System.Windows.Forms.Label label12;
		private C1.Win.C1Input.C1NumericEdit c1MaxLevel;
		private System.Windows.Forms.Label label13;
		private C1.Win.C1List.C1Combo c1cmb_Type;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button cmdGotoSS;
		private System.Windows.Forms.TextBox txtSuperseded;
		private System.Windows.Forms.Button cmdListFamily;
		private System.Windows.Forms.Button cmdShowAllLocations;
		private System.Windows.Forms.TextBox txtFamilyCode;
		private System.Windows.Forms.TextBox txtGeneralLocation;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox chkHazardous;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Button cmdOtherInfo;
		private System.Windows.Forms.TabPage tbInspection;
		private System.Windows.Forms.Panel panelInspect;
		private System.Windows.Forms.Label label35;
		private C1.Win.C1List.C1Combo c1Cmb_Condition;
		private BriroVia.Parts.InspectionInfo inspectionInfo1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex_Inspectors;
		private System.Windows.Forms.TabPage tbPricing;
		private System.Windows.Forms.Button cmdPricingInfo;
		private System.Windows.Forms.CheckBox chkOnlineAlwaysUse;
		private C1.Win.C1Input.C1NumericEdit c1OnlinePrice_Retail;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.CheckBox chkNoPartOnline;
		private C1.Win.C1Input.C1NumericEdit c1OnlinePrice;
		private System.Windows.Forms.Label label7;
		private C1.Win.C1Input.C1NumericEdit c1AutoPrice;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.CheckBox chkAlwaysRetail;
		private System.Windows.Forms.TextBox txtCurrency;
		private C1.Win.C1List.C1Combo c1ReorderVendor;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.CheckBox chkAllowReorder;
		private C1.Win.C1List.C1Combo c1Cmb_UnitMeasure;
		private System.Windows.Forms.GroupBox groupBox2;
		private C1.Win.C1FlexGrid.C1FlexGrid c1PricingHistory;
		private C1.Win.C1Input.C1NumericEdit c1ManualRetail;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdManMark_DoAll;
		private System.Windows.Forms.Button cmdManMarkup_Calc;
		private System.Windows.Forms.Label label29;
		private C1.Win.C1Input.C1NumericEdit c1ManualMarkup;
		private System.Windows.Forms.Label label27;
		private C1.Win.C1Input.C1NumericEdit c1HazardousFee;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label lblDealerPrice;
		private System.Windows.Forms.Label label25;
		private C1.Win.C1Input.C1NumericEdit c1Markup;
		private System.Windows.Forms.Label label24;
		private C1.Win.C1Input.C1NumericEdit c1DealerPrice;
		private System.Windows.Forms.Label label23;
		private C1.Win.C1Input.C1NumericEdit c1DealerPercent;
		private System.Windows.Forms.Label label22;
		private C1.Win.C1Input.C1NumericEdit c1ListPrice;
		private System.Windows.Forms.Label label21;
		private C1.Win.C1Input.C1NumericEdit c1GeneralCost;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TabPage tbAlternate;
		private System.Windows.Forms.GroupBox grpAlterParts;
		private System.Windows.Forms.TextBox txtAlt_Remove;
		private System.Windows.Forms.Button cmdAlt_Remove;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtAlt_Add;
		private System.Windows.Forms.Button cmdAlt_Add;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button cmbQuickAlt_ViewPart;
		private System.Windows.Forms.TextBox txtQuickAlt_QtyOthers;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtQuickAlt_QtyStk;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtQuickAlt_Part;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex_Alt;
		private System.Windows.Forms.TabPage tbCustom;
		private BriroVia.CustomFields.CustomFields customFields2;
		private System.Windows.Forms.TabPage tbCores;
		private C1.Win.C1Input.C1NumericEdit c1CoreQty;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtCoreNotes;
		private C1.Win.C1Input.C1NumericEdit c1CoreCharge;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox chkHasCore;
		private System.Windows.Forms.TabPage tbSuperseded;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button cmdQuickSS_ViewPart;
		private System.Windows.Forms.TextBox txtQuickSS_QtyOthers;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtQuickSS_QtyStock;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtQuickSS_SS;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtQuickSS_PartNum;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label16;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex_Superseded;
		private System.Windows.Forms.TabPage tbInUse;
		private System.Windows.Forms.Label lblUsage2;
		private System.Windows.Forms.TextBox txtUsage2;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex_Usage;
		private System.Windows.Forms.TabPage tbHistory;
		private System.Windows.Forms.Label lblQtyHistory;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex_History;
		private System.Windows.Forms.TabPage tbPhotos;
		private C1.Win.C1Command.C1ToolBar c1ToolBar2;
		private C1.Win.C1Command.C1CommandLink c1CommandLink40;
		private C1.Win.C1Command.C1Command c1AddPhoto;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List_Photos;
		private System.Windows.Forms.TabPage tbFiles;
		private C1.Win.C1Command.C1ToolBar c1ToolBar3;
		private C1.Win.C1Command.C1CommandLink c1CommandLink42;
		private C1.Win.C1Command.C1Command c1AddFile;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List_Files;
		private System.Windows.Forms.TabPage tbNotes;
		private BriroVia.MultiUse.EBisTextBox txtAlertNotes;
		private System.Windows.Forms.Label label49;
		private BriroVia.MultiUse.EBisTextBox txtHazardousNotes;
		private System.Windows.Forms.Label label38;
		private BriroVia.MultiUse.EBisTextBox txtNotes;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.StatusBar statusBar1;
		/// <summary>
		/// SetStatusDirtyBar writes "Changed" or an empty text here, and leaves it untouched while
		/// no part record exists.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel status_isDirty;
		private System.Windows.Forms.StatusBarPanel status_Progress;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1Undo;
		private C1.Win.C1Command.C1CommandMenu c1Records;
		private C1.Win.C1Command.C1CommandLink c1CommandLink17;
		private C1.Win.C1Command.C1CommandLink c1CommandLink18;
		private C1.Win.C1Command.C1CommandLink c1CommandLink19;
		private C1.Win.C1Command.C1CommandLink c1CommandLink20;
		private C1.Win.C1Command.C1CommandLink c1CommandLink12;
		private C1.Win.C1Command.C1CommandLink c1CommandLink13;
		private C1.Win.C1Command.C1CommandLink c1CommandLink21;
		private C1.Win.C1Command.C1Command c1Command1;
		private C1.Win.C1Command.C1CommandMenu c1CommandMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink24;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1Command c1Cut;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1Copy;
		private C1.Win.C1Command.C1CommandLink c1CommandLink5;
		private C1.Win.C1Command.C1Command c1Paste;
		private C1.Win.C1Command.C1CommandLink c1CommandLink11;
		private C1.Win.C1Command.C1Command c1SelectAll;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink25;
		private C1.Win.C1Command.C1CommandLink c1CommandLink26;
		private C1.Win.C1Command.C1CommandLink c1CommandLink22;
		private C1.Win.C1Command.C1CommandMenu c1MParts;
		private C1.Win.C1Command.C1CommandLink c1CommandLink28;
		private C1.Win.C1Command.C1Command c1AddStock;
		private C1.Win.C1Command.C1CommandLink c1CommandLink23;
		private C1.Win.C1Command.C1Command c1StockAdjust;
		private C1.Win.C1Command.C1CommandLink c1CommandLink43;
		private C1.Win.C1Command.C1Command c1ListInspect;
		private C1.Win.C1Command.C1CommandLink c1CommandLink35;
		private C1.Win.C1Command.C1Command c1BatchUpdate;
		private C1.Win.C1Command.C1CommandLink c1CommandLink38;
		private C1.Win.C1Command.C1Command c1UpdateIndivPricing;
		private C1.Win.C1Command.C1CommandLink c1CommandLink39;
		private C1.Win.C1Command.C1Command c1UpdatePricesObbero;
		private C1.Win.C1Command.C1CommandLink c1CommandLink29;
		private C1.Win.C1Command.C1CommandLink c1CommandLink30;
		private C1.Win.C1Command.C1Command c1Rotables;
		private C1.Win.C1Command.C1CommandLink c1CommandLink32;
		private C1.Win.C1Command.C1Command c1AllPartsNeeded;
		private C1.Win.C1Command.C1CommandLink c1CommandLink36;
		private C1.Win.C1Command.C1Command c1RequestedStock;
		private C1.Win.C1Command.C1CommandLink c1CommandLink37;
		private C1.Win.C1Command.C1Command c1Transfer;
		private C1.Win.C1Command.C1CommandMenu c1File;
		private C1.Win.C1Command.C1CommandLink c1CommandLink33;
		private C1.Win.C1Command.C1CommandLink c1CommandLink34;
		private C1.Win.C1Command.C1Command c1Command2;
		private C1.Win.C1Command.C1MainMenu c1MainMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink31;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1CommandLink c1CL_Records;
		private C1.Win.C1Command.C1CommandLink c1CommandLink27;
		private System.Windows.Forms.TextBox txtManufPartNum;
		private System.Windows.Forms.Label lblManufPartNum;
		private C1.Win.C1Command.C1CommandLink c1CommandLink41;
		/// <summary>
		/// Carries the stock of the part at all locations as the tooltip of txtStock;
		/// RefreshStockInfo_AllLocations sets it when Show All Locations is clicked.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink44;
		private C1.Win.C1Command.C1Command c1Export;
		#endregion Designer fields

		#region State
		/// <summary>
		/// Session settings read throughout: the connection string (dbString), the location in use
		/// (glb_LocNow), the user name, and the inspection and printout options. Every database
		/// call here goes through it.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// The record set that the four move commands step through. LoadInfo is called after each
		/// move.
		/// </summary>
		private EBisLib.Records.DCG myGeneral_Coll;
		/// <summary>
		/// The part record shown. The field handlers below write their edits into its fields. Its
		/// PartNumber, PartClass, PrimaryKey and rights flags (CanCreate, CanEdit, CanDelete) steer
		/// most commands, and an empty PartNumber makes many of them return at once.
		/// </summary>
		private EBisLib.Records.MasterParts.General myGeneral;
		/// <summary>
		/// Values of the part kept per location, as the handlers below show: general location,
		/// minimum and maximum levels, order bounds, core quantity, reorder vendor and automatic
		/// reorder.
		/// </summary>
		private EBisLib.Records.MasterParts.General_PerLocation myGen_PerLoc;
		/// <summary>
		/// The stock record of a part held without serial numbers. Its received date, vendor,
		/// purchase order, lot, shelf life and condition feed the inspection tab when inspection is
		/// not kept per piece.
		/// </summary>
		private EBisLib.Records.MasterParts.Stock_NonSN myStkNonIndiv;
		private RensaTra.Currency.LastCurrencySettings myLastCurrency;
		private System.Collections.Hashtable hash_CF = new System.Collections.Hashtable();
		/// <summary>
		/// myPix and myFiles list and open the part's pictures and other files by the part's key,
		/// cast to int.
		/// </summary>
		private EBisLib.Records.Files.BaseRecord_Files myPix;
		private EBisLib.Records.Files.BaseRecord_Files myFiles;
		/// <summary>
		/// The drive root handed to Files_Add when photos or files are added.
		/// </summary>
		private string MAPPED_DRIVE = "";
		private Thread thrOtherLists;
		private Thread thrConditions;
		/// <summary>
		/// While set, every field handler below writes nothing back to the records, so filling the
		/// controls does not count as an edit. cmbPartClass_SelectedValueChanged still recolors the
		/// part number box.
		/// </summary>
		private bool mflgLoading = false;
		private bool mflgLoadingTabs = false;
		private bool bEdit_Photos = false;
		private bool bEdit_Files = false;
		/// <summary>
		/// Rights to add and delete vendor prices. They are read only when the vendor price window
		/// is built, to enable its two buttons.
		/// </summary>
		private bool bVendorPricing_Add = false;
		private bool bVendorPricing_Delete = false;
		private bool bSnapshot_View = false;
		private bool bSnapshot_Create = false;
		private bool bAskForRemoveReason = false;
		private bool bNoListThread = false;
		private bool bCancelClose = false;
		/// <summary>
		/// When set, the Go to box takes a manufacturer's part number and turns it into the part
		/// number. lblGoto_Click toggles this flag and the label's caption.
		/// </summary>
		private bool bGotoManufacturer = false;
		/// <summary>
		/// Mirrors LockTextBoxes: true while the twelve text boxes there are disabled.
		/// </summary>
		private bool IsLocked = false;
		private bool ErrorOnStartup = false;
		/// <summary>
		/// Counts of saves made and of saves the parts list has caught up with.
		/// RefreshPartsListIfChanged refreshes only when the two differ.
		/// </summary>
		private int NumberTimesSaved = 0;
		private int NumberTimesSaved_Shown = 0;
		private string decSep = ".";
		private string loadedPartForStockQty = "";
		/// <summary>
		/// The last printout picked, offered first the next time the printout choice opens.
		/// </summary>
		private string strPreviousReport = "";
		/// <summary>
		/// The text of the parts list's Find, empty when no find is in force. It filters the list
		/// window and, while that window is open, the reports made by MakePrintout.
		/// </summary>
		private string strFind = "";
		private string strFindType = "";
		/// <summary>
		/// The rows last loaded into the parts list window. PartsListView_Selected looks ids up in
		/// it.
		/// </summary>
		private System.Data.DataTable dtList;
		private structFindLots mySearchLots;
		/// <summary>The part number shown (the main window asks it while a stock adjustment is open).</summary>
		public string OnPartNumber = "";
		/// <summary>Opens the purchase order (by id) that the inspection's P/O link names.</summary>
		public event GeneralDelegate_Long Goto_PO;
		/// <summary>The stock of the part shown changed.</summary>
		public event LoadPartNumber Added_StockQuantity;

		// screens this one opens; those of folders not yet in the build stay unset
		private RensaTra.MultiUse.List2 myListFrm;
		/// <summary>
		/// These windows are created on first use. The Closed handlers of the list, inspection
		/// list, family, serial, full stock, supplier list, vendor price and stock adjustment
		/// windows set their field back to null, so the next request builds a new window.
		/// </summary>
		private RensaTra.MultiUse.List2 myListFrm_Inspect;
		private StockAdjustment myFrm_StockAdjust;
		private Form myFrm_StockAdjust_Alts;
		private ListSerials myFrm_ListSerials;
		private Form myFrm_ViewOwners;
		private FullStockInfo myFrm_FullStkInfo;
		private PartsList myFrm_CompPartsList;
		private RensaTra.MultiUse.List2 myFrm_Family;
		private Form myFrm_ListRotables;
		private Form myFrm_MainRotables;
		private Form myFrm_Request;
		private Form myQuickReq;
		private Form myVendPricing;
		private Form myObberoProg;
		private Form myFrm_Files;
		private Form myFrm_Pics;
		#endregion State

		#region Methods
		/// <summary>
		/// Reads a numeric edit as a double. An empty value, DBNull, or text that does not parse
		/// gives 0, so a cleared box stores 0 rather than throwing. A value of 12.5 comes back as
		/// 12.5, since ToString and TryParse both use the current culture.
		/// </summary>
		private static double NumberOf(C1.Win.C1Input.C1NumericEdit box)
		{
			double d;
			if (box.Value == null || box.Value == DBNull.Value) return 0;
			return double.TryParse(box.Value.ToString(), out d) ? d : 0;
		}

		/// <summary>Whether the stock adjustment screen is open (the main window then tells the counter sales screen).</summary>
		public bool QtyOK_IsAdjustmentScreenOpen()
		{
			// OnPartNumber is refreshed to the part shown, or to empty with no record, before the
			// answer is given, so it can be read right after this call.
			OnPartNumber = myGeneral == null ? "" : myGeneral.PartNumber;
			return myFrm_StockAdjust != null;
		}

		private void SetStatusDirtyBar(bool DidChange)
		{
			// With no part record there is nothing to mark, and the panel keeps whatever text it
			// had.
			if (myGeneral == null) return;
			status_isDirty.Text = DidChange ? "Changed" : "";
		}

		private void RefreshPartsListIfChanged()
		{
			// Several saves since the last refresh give one refresh. With NumberTimesSaved at 3
			// and NumberTimesSaved_Shown at 1, Shown becomes 3 and RefreshPartsList runs once;
			// equal counts skip it.
			if (NumberTimesSaved != NumberTimesSaved_Shown)
			{
				NumberTimesSaved_Shown = NumberTimesSaved;
				RefreshPartsList();
			}
		}

		private void LockTextBoxes(bool Unlock)
		{
			// Unlock true enables the boxes and clears IsLocked; false disables them and sets it.
			// The part number box is not in the list and keeps its state.
			IsLocked = !Unlock;
			foreach (Control c in new Control[] { txtDescription, txtManufPartNum, txtDiscountCode, txtModelNo, txtSuperseded, txtFamilyCode, txtLineCode, txtGeneralLocation, txtCoreNotes, txtNotes, txtAlertNotes, txtHazardousNotes })
				c.Enabled = Unlock;
		}

		private void SetPartClassColor()
		{
			// Only the exact class text "Serialized" tints the part number box. Any other class,
			// or an empty one, gives the system window color.
			txtPartNumber.BackColor = cmbPartClass.Text == "Serialized" ? Color.LightYellow : SystemColors.Window;
		}

		private void EnableDisable_SuperSededButton()
		{
			// An empty superseded box disables the go-to button. Any text, spaces included,
			// enables it.
			cmdGotoSS.Enabled = txtSuperseded.Text != "";
		}

		private void FireAdded_StockQuantity(string partnumber)
		{
			// Raised only when a handler is attached. The part number is passed as given, not read
			// from the record shown.
			if (Added_StockQuantity != null) Added_StockQuantity(partnumber);
		}

		private void RefreshStockAdjustmentList()
		{
			// Reloads the stock adjustment screen only while it is open.
			if (myFrm_StockAdjust != null) myFrm_StockAdjust.LoadList();
		}

		// the parts list window (List View): the location's parts, those of the find when one is in force
		private void ShowPartsListView()
		{
			// Pending edits of the part shown are saved before the list window takes focus.
			SaveInfo();
			// The window is built and wired once. Later calls only bring it forward and reselect
			// the current part.
			if (myListFrm == null)
			{
				myListFrm = new RensaTra.MultiUse.List2(mySettings);
				myListFrm.Name = "MParts_List";
				myListFrm.Text = "Master Parts List";
				myListFrm.cmdCustom2.Visible = false;
				// Selecting a row shows that part here, a refresh request reloads the rows, and
				// moves or resizes of the window are stored per user.
				myListFrm.User_SelectedItemFromList += new RensaTra.MultiUse.UserSelectedItemFromList(PartsListView_Selected);
				myListFrm.New_Item += new RensaTra.MultiUse.NewItem(AddNew);
				myListFrm.Find_ButtonClicked += new RensaTra.MultiUse.FindButtonClicked(PartsListView_Find);
				myListFrm.Want_ToRefreshList += new RensaTra.MultiUse.WantToRefreshList(UpdateMasterList_Run);
				myListFrm.Return_WindowSettings += new RensaTra.MultiUse.ReturnWindowSettings(PartsListView_WindowSettings);
				myListFrm.Closed += new EventHandler(myListFrm_Closed);
				// Shares this screen's MDI parent, so it opens as a sibling window.
				myListFrm.MdiParent = this.MdiParent;
				myListFrm.SetPositionOfForm(myListFrm.Name);
				// Rows are loaded here only when the window is built. Bringing an open window
				// forward does not reload them.
				UpdateMasterList_Run();
			}
			myListFrm.Show();
			myListFrm.Select();
			SelectCurrentRecordOnListIfOpen();
		}

		private void UpdateMasterList_Run()
		{
			// With the list window closed there is nothing to fill, so no query runs.
			if (myListFrm == null) return;
			// Each call queries again for the location in use, so parts added or changed since the
			// last load appear.
			dtList = EBisLib.Records.MasterParts.General.ListMasterParts(mySettings.dbString, mySettings.glb_LocNow);
			if (strFind != "")
				dtList.DefaultView.RowFilter = "[Part Number] LIKE '%" + LikeText(strFind) + "%' OR [Description] LIKE '%" + LikeText(strFind) + "%'";
			myListFrm.c1List.DataSource = dtList.DefaultView;
			// The first column is hidden from view.
			myListFrm.c1List.Cols[0].Visible = false;
			// The status line gives the count after the filter, e.g. "120 parts (find: pump)".
			myListFrm.status_Progress.Text = dtList.DefaultView.Count + " parts" + (strFind != "" ? " (find: " + strFind + ")" : "");
			// A negative LastSortedColumn means no column was sorted. Otherwise the sort is
			// applied again to the fresh rows.
			if (myListFrm.LastSortedColumn >= 0) myListFrm.SortAfterReload();
			// The current part is selected again in the reloaded rows.
			SelectCurrentRecordOnListIfOpen();
		}

		// the text with the wildcards and quotes of a DataView filter's LIKE taken as themselves
		private static string LikeText(string text)
		{
			// Each wildcard or bracket is wrapped in brackets and each single quote is doubled, so
			// the text can neither end the quoted literal nor act as a pattern: "O'Ring*" becomes
			// "O''Ring[*]". Other characters pass unchanged, and empty text gives an empty result.
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			foreach (char c in text)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']') b.Append("[" + c + "]");
				else if (c == '\'') b.Append("''");
				else b.Append(c);
			}
			return b.ToString();
		}

		// Find asks for a part number or description (part of either); with a find in force it shows all parts again
		private void PartsListView_Find()
		{
			// The button caption holds the state: "&Find" means no find is in force, and "&Show
			// All" means one is.
			if (myListFrm.cmdFind.Text == "&Find")
			{
				string find = ObreRa.MultiUse.EnterName.ShowScreen("Find Parts", "Part Number or Description").Trim();
				// A cancelled or blank entry leaves the find and the caption as they were and
				// skips the reload.
				if (find == "") return;
				strFind = find;
				myListFrm.cmdFind.Text = "&Show All";
			}
			else
			{
				// Show All clears the find, so the reload shows every part of the location.
				strFind = "";
				myListFrm.cmdFind.Text = "&Find";
			}
			UpdateMasterList_Run();
		}

		private void PartsListView_Selected(long ID)
		{
			// The id is numeric, so it goes into the Select expression unquoted. If no row
			// matches, nothing happens.
			System.Data.DataRow[] r = dtList.Select("id = " + ID);
			if (r.Length > 0) ManuallyGotoPart(r[0]["Part Number"].ToString());
		}

		private void PartsListView_WindowSettings(int left, int top, int width, int height)
		{
			// Stored per user and per list name, so this list and the other lists keep separate
			// positions.
			RensaTra.Controls.WindowSettings.SetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, myListFrm.Name, left, top, width, height);
		}

		private void myListFrm_Closed(object sender, EventArgs e)
		{
			// Every handler attached when the window was built is detached, so the closed window
			// no longer holds this screen through them.
			myListFrm.User_SelectedItemFromList -= new RensaTra.MultiUse.UserSelectedItemFromList(PartsListView_Selected);
			myListFrm.New_Item -= new RensaTra.MultiUse.NewItem(AddNew);
			myListFrm.Find_ButtonClicked -= new RensaTra.MultiUse.FindButtonClicked(PartsListView_Find);
			myListFrm.Want_ToRefreshList -= new RensaTra.MultiUse.WantToRefreshList(UpdateMasterList_Run);
			myListFrm.Return_WindowSettings -= new RensaTra.MultiUse.ReturnWindowSettings(PartsListView_WindowSettings);
			myListFrm.Closed -= new EventHandler(myListFrm_Closed);
			// Null makes ShowPartsListView build a new window. The find is cleared with it, so a
			// reopened list shows all parts and reports are no longer filtered.
			myListFrm = null;
			strFind = "";
		}

		private void SelectCurrentRecordOnListIfOpen()
		{
			// Acts only with the list open and a part with a number shown.
			if (myListFrm != null && myGeneral != null && myGeneral.PartNumber != "") myListFrm.GotoRecord(myGeneral.PartNumber, 1);
		}

		// the stock shown changed: the list shows it anew (a find in force stays)
		private void RefreshItemsOnList(bool All) { UpdateMasterList_Run(); }

		// the list by inspection info: the location's stock rows with their inspection; Enter or a double click shows the part
		private void ShowInspectionList()
		{
			// Pending edits are saved first, as in the other list windows.
			SaveInfo();
			if (myListFrm_Inspect == null)
			{
				myListFrm_Inspect = new RensaTra.MultiUse.List2(mySettings);
				myListFrm_Inspect.Name = "MParts_List_Inspect";
				myListFrm_Inspect.Text = "Master Parts List By Inspection Info";
				// All buttons are hidden: the list only shows and selects, and a chosen row's id
				// is looked up in GotoPartByID.
				myListFrm_Inspect.HideAllButtons();
				myListFrm_Inspect.User_SelectedItemFromList += new RensaTra.MultiUse.UserSelectedItemFromList(GotoPartByID);
				myListFrm_Inspect.Want_ToRefreshList += new RensaTra.MultiUse.WantToRefreshList(RefreshInspectionList);
				myListFrm_Inspect.Return_WindowSettings += new RensaTra.MultiUse.ReturnWindowSettings(InspectionList_WindowSettings);
				myListFrm_Inspect.Closed += new EventHandler(myListFrm_Inspect_Closed);
				myListFrm_Inspect.MdiParent = this.MdiParent;
				myListFrm_Inspect.SetPositionOfForm(myListFrm_Inspect.Name);
				RefreshInspectionList();
			}
			myListFrm_Inspect.Show();
			myListFrm_Inspect.Select();
		}

		private void RefreshInspectionList()
		{
			if (myListFrm_Inspect == null) return;
			// Rows come from the location in use and are loaded fresh on each refresh request.
			myListFrm_Inspect.c1List.DataSource = EBisLib.Records.MasterParts.General.ListByInspectionInfo(mySettings.dbString, mySettings.glb_LocNow);
			myListFrm_Inspect.c1List.Cols[0].Visible = false;
			if (myListFrm_Inspect.LastSortedColumn >= 0) myListFrm_Inspect.SortAfterReload();
		}

		private void InspectionList_WindowSettings(int left, int top, int width, int height)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, myListFrm_Inspect.Name, left, top, width, height);
		}

		private void myListFrm_Inspect_Closed(object sender, EventArgs e)
		{
			// Detaches what ShowInspectionList attached; null makes the next request build a new
			// window.
			myListFrm_Inspect.User_SelectedItemFromList -= new RensaTra.MultiUse.UserSelectedItemFromList(GotoPartByID);
			myListFrm_Inspect.Want_ToRefreshList -= new RensaTra.MultiUse.WantToRefreshList(RefreshInspectionList);
			myListFrm_Inspect.Return_WindowSettings -= new RensaTra.MultiUse.ReturnWindowSettings(InspectionList_WindowSettings);
			myListFrm_Inspect.Closed -= new EventHandler(myListFrm_Inspect_Closed);
			myListFrm_Inspect = null;
		}

		// the part of this id (MParts.id) shown on the screen
		private void GotoPartByID(long ID)
		{
			// The id goes in as a query parameter, not as text in the query.
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			System.Data.DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT part_number FROM MParts WHERE id = @id", cmd).Tables[0];
			// An id with no row, e.g. a part deleted since the list loaded, does nothing.
			if (t.Rows.Count > 0) ManuallyGotoPart(t.Rows[0][0].ToString());
		}

		// the family list: the parts of the family code shown; Enter or a double click shows the part
		private void ShowFamilyList()
		{
			// Without a family code there is no list to show, and nothing is saved.
			if (txtFamilyCode.Text.Trim() == "") return;
			SaveInfo();
			// Built once. The title, rows and selection below are redone on every call, so a
			// second click after the code changed shows the new family.
			if (myFrm_Family == null)
			{
				myFrm_Family = new RensaTra.MultiUse.List2(mySettings);
				myFrm_Family.Name = "FamilyList";
				myFrm_Family.HideAllButtons();
				myFrm_Family.User_SelectedItemFromList += new RensaTra.MultiUse.UserSelectedItemFromList(GotoPartByID);
				myFrm_Family.Return_WindowSettings += new RensaTra.MultiUse.ReturnWindowSettings(FamilyList_WindowSettings);
				myFrm_Family.Closed += new EventHandler(myFrm_Family_Closed);
				myFrm_Family.MdiParent = this.MdiParent;
				myFrm_Family.SetPositionOfForm(myFrm_Family.Name);
			}
			myFrm_Family.Text = "Family " + txtFamilyCode.Text.Trim();
			myFrm_Family.c1List.DataSource = EBisLib.Records.MasterParts.General.ListMasterParts_Family(mySettings.dbString, mySettings.glb_LocNow, txtFamilyCode.Text.Trim());
			myFrm_Family.c1List.Cols[0].Visible = false;
			myFrm_Family.Show();
			myFrm_Family.Select();
			// Selects the part shown within its family's list.
			myFrm_Family.GotoRecord(myGeneral.PartNumber, 1);
		}

		private void FamilyList_WindowSettings(int left, int top, int width, int height)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, myFrm_Family.Name, left, top, width, height);
		}

		private void myFrm_Family_Closed(object sender, EventArgs e)
		{
			myFrm_Family.User_SelectedItemFromList -= new RensaTra.MultiUse.UserSelectedItemFromList(GotoPartByID);
			myFrm_Family.Return_WindowSettings -= new RensaTra.MultiUse.ReturnWindowSettings(FamilyList_WindowSettings);
			myFrm_Family.Closed -= new EventHandler(myFrm_Family_Closed);
			myFrm_Family = null;
		}

		// the prices vendors quote for the part shown (MParts_VendorPricing): Add and Delete as the user's rights allow
		private void ShowVendorPricing()
		{
			// Needs a part number; with none, no window opens.
			if (myGeneral.PartNumber == "") return;
			SaveInfo();
			if (myVendPricing == null)
			{
				// The window is built in code: a read-only grid named c1List, which
				// LoadVendorPricingIfOpen finds again by that name, plus Add and Delete buttons.
				myVendPricing = new Form();
				myVendPricing.Name = "VendorPricing";
				myVendPricing.ClientSize = new Size(360, 240);
				C1.Win.C1FlexGrid.C1FlexGrid grid = new C1.Win.C1FlexGrid.C1FlexGrid();
				grid.Name = "c1List";
				grid.AllowEditing = false;
				grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
				grid.Location = new Point(8, 8);
				grid.Size = new Size(344, 190);
				myVendPricing.Controls.Add(grid);
				Button add = new Button(), delete = new Button();
				// The rights flags are read here, when the window is built, and not again while it
				// stays open.
				add.Text = "&Add"; add.Name = "cmdAdd"; add.Location = new Point(8, 206); add.Enabled = bVendorPricing_Add;
				delete.Text = "&Delete"; delete.Name = "cmdDelete"; delete.Location = new Point(92, 206); delete.Enabled = bVendorPricing_Delete;
				add.Click += delegate { VendorPricing_Add(); };
				// The delete handler keeps the grid it was built with, so it reads the selected
				// row of this window.
				delete.Click += delegate { VendorPricing_Delete(grid); };
				myVendPricing.Controls.Add(add);
				myVendPricing.Controls.Add(delete);
				// Closing clears the field, so the next request builds the window again.
				myVendPricing.Closed += delegate { myVendPricing = null; };
				myVendPricing.MdiParent = this.MdiParent;
			}
			// Loads the prices of the part shown, whether the window is new or already open.
			LoadVendorPricingIfOpen();
			myVendPricing.Show();
			myVendPricing.Select();
		}

		private void VendorPricing_Add()
		{
			// The vendor is picked from the vendor list. A cancelled or empty choice adds nothing.
			string vendor = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Vendor Price of " + myGeneral.PartNumber, "Vendor", "", false,
				EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0], true);
			if (vendor == "") return;
			double[] price = ObreRa.MultiUse.EnterName.ShowScreen_Number("Vendor Price of " + myGeneral.PartNumber, "Price", "0", true);
			// The number dialog returns two values. A first value of -1 means cancelled; otherwise
			// the second is the price entered, e.g. 12.5.
			if (price[0] == -1) return;
			// Written to the database at once, then the window reloads to show the new price.
			EBisLib.Records.MasterParts.VendorPricing.AddPrice(mySettings.dbString, myGeneral.PartNumber, vendor, price[1]);
			LoadVendorPricingIfOpen();
		}

		private void VendorPricing_Delete(C1.Win.C1FlexGrid.C1FlexGrid grid)
		{
			// With no data row selected (the row index is inside the fixed header rows) there is
			// nothing to delete.
			if (grid.Row < grid.Rows.Fixed) return;
			// The question defaults to No, and it names the vendor of the selected row.
			if (MessageBox.Show(this, "Delete the price of " + grid[grid.Row, "Vendor"] + "?", "Vendor Prices", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
			// The row's hidden id names the price to delete.
			EBisLib.Records.MasterParts.VendorPricing.DeletePrice(mySettings.dbString, Convert.ToInt64(grid[grid.Row, "id"]));
			LoadVendorPricingIfOpen();
		}
		private void LoadVendorPricingIfOpen()
		{
			// Does nothing while the window is closed, so callers may call it freely.
			if (myVendPricing == null) return;
			myVendPricing.Text = "Vendor Prices of " + myGeneral.PartNumber;
			C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)myVendPricing.Controls["c1List"];
			grid.DataSource = EBisLib.Records.MasterParts.VendorPricing.ListPrices(mySettings.dbString, myGeneral.PartNumber);
			// The id column stays in the data for deletion but is hidden. Prices show in the
			// currency format of the current culture.
			grid.Cols["id"].Visible = false;
			grid.Cols["Price"].Format = "c";
		}
		/// <summary>
		/// Reloads the supplier list window for the part shown and its supplier, only while that
		/// window is open.
		/// </summary>
		private void Start_LoadExternalInfo() { if (myFrm_CompPartsList != null) myFrm_CompPartsList.LoadInfo(myGeneral.PartNumber, myGeneral.Supplier); }

		private void RefreshOwnersOrSerials()
		{
			// The fields are cleared first, so with inspection kept per piece they stay empty
			// here.
			inspectionInfo1.ClearFields();
			// Without per-piece inspection, the part's non-serial stock record is loaded and
			// copied into the inspection control and the condition box.
			if (!mySettings.Parts_UseIndivInspect)
			{
				myStkNonIndiv.Load(myGeneral.PartNumber);
				inspectionInfo1.DateReceived = myStkNonIndiv.DateReceived;
				inspectionInfo1.Vendor = myStkNonIndiv.Vendor;
				inspectionInfo1.PurchaseOrder = myStkNonIndiv.PurchaseOrder;
				inspectionInfo1.Lot = myStkNonIndiv.Lot;
				inspectionInfo1.ShelfLife = myStkNonIndiv.ShelfLife;
				inspectionInfo1.LoadInfoToScreen();
				c1Cmb_Condition.Text = myStkNonIndiv.Condition;
			}
			// The serial and full stock windows, when open, follow the part shown.
			if (myFrm_ListSerials != null) myFrm_ListSerials.LoadPart(myGeneral.PartNumber);
			if (myFrm_FullStkInfo != null) myFrm_FullStkInfo.LoadPart(myGeneral.PartNumber);
		}

		// the serials window of the part shown (serialized parts)
		private void ShowSerials()
		{
			// Built once with the part shown. Later calls move the open window to the part now
			// shown.
			if (myFrm_ListSerials == null)
			{
				myFrm_ListSerials = new ListSerials(mySettings, myGeneral.PartNumber);
				// Adding a serial or changing its info reloads the stock shown here.
				myFrm_ListSerials.Added_SerialNumber += new AddedSerialNumber(LoadStockInfo);
				myFrm_ListSerials.Updated_SerialInfo += new UpdatedSerialInfo(LoadStockInfo);
				myFrm_ListSerials.Closed += new EventHandler(myFrm_ListSerials_Closed);
				myFrm_ListSerials.MdiParent = this.MdiParent;
			}
			else myFrm_ListSerials.LoadPart(myGeneral.PartNumber);
			myFrm_ListSerials.Show();
			myFrm_ListSerials.Select();
		}

		private void myFrm_ListSerials_Closed(object sender, EventArgs e)
		{
			// Detaches the three handlers attached when the window was built; null makes the next
			// request build it again.
			myFrm_ListSerials.Added_SerialNumber -= new AddedSerialNumber(LoadStockInfo);
			myFrm_ListSerials.Updated_SerialInfo -= new UpdatedSerialInfo(LoadStockInfo);
			myFrm_ListSerials.Closed -= new EventHandler(myFrm_ListSerials_Closed);
			myFrm_ListSerials = null;
		}

		// the stock rows of the part shown at every location
		private void ShowFullStockInfo()
		{
			if (myFrm_FullStkInfo == null)
			{
				// Built once with the part shown. Later calls load the part now shown into the
				// open window.
				myFrm_FullStkInfo = new FullStockInfo(mySettings, myGeneral.PartNumber);
				myFrm_FullStkInfo.Closed += new EventHandler(myFrm_FullStkInfo_Closed);
				myFrm_FullStkInfo.MdiParent = this.MdiParent;
			}
			else myFrm_FullStkInfo.LoadPart(myGeneral.PartNumber);
			myFrm_FullStkInfo.Show();
			myFrm_FullStkInfo.Select();
		}

		private void myFrm_FullStkInfo_Closed(object sender, EventArgs e)
		{
			// Null makes the next request build the window again.
			myFrm_FullStkInfo.Closed -= new EventHandler(myFrm_FullStkInfo_Closed);
			myFrm_FullStkInfo = null;
		}

		// the supplier's parts list, loaded with the part shown and its supplier
		private void ShowPartsList()
		{
			// Pending edits are saved before the supplier list can write to parts.
			SaveInfo();
			if (myFrm_CompPartsList == null)
			{
				// The dealer price basis of the part shown and the location's no-markup option are
				// passed only when the window is built.
				myFrm_CompPartsList = new PartsList(mySettings, myGeneral.DealerPriceIsOverCost, LanraRel.Config.Options.Parts_DoNotUseMarkup(mySettings.dbString, mySettings.glb_LocNow));
				myFrm_CompPartsList.Add_PartRecord_Supplier += new AddPartRecordFromSupplierList(PartsList_AddPart);
				myFrm_CompPartsList.Update_PartRecord_Supplier += new UpdatePartRecordFromSupplierList(PartsList_UpdatePart);
				// Before a batch update, the screen's edits are saved. After it,
				// PartsList_DoneWithBatchUpdate reads the part again.
				myFrm_CompPartsList.Before_BatchUpdate += new BeforeBatchUpdate(SaveInfo);
				myFrm_CompPartsList.Done_WithBatchUpdate += new DoneWithBatchUpdate(PartsList_DoneWithBatchUpdate);
				myFrm_CompPartsList.Closed += new EventHandler(myFrm_CompPartsList_Closed);
				myFrm_CompPartsList.MdiParent = this.MdiParent;
			}
			myFrm_CompPartsList.Show();
			// Loaded after Show on every call, so the window follows the part shown here.
			myFrm_CompPartsList.LoadInfo(myGeneral.PartNumber, myGeneral.Supplier);
			myFrm_CompPartsList.Select();
		}

		// a part of the supplier's list added as a new master part (a part number already there is updated)
		private void PartsList_AddPart(EBisLib.Records.MasterParts.PartsLists.PartListInfo e)
		{
			// A null or empty part number is ignored.
			if ((e.PartNumber ?? "") == "") return;
			// A number that already exists is updated instead, so adding it twice does not make a
			// second part.
			if (EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, e.PartNumber)) { PartsList_UpdatePart(e); return; }
			// Without create rights, the error message is shown and nothing changes.
			if (!myGeneral.CanCreate) { ShowErrorMessage.ShowProperMessage("sec102", "2606", ""); return; }
			// The part shown is saved before AllowAdd is called with the list's part number.
			SaveInfo();
			AllowAdd(e.PartNumber);
			// Notes are copied only when the part is new. PartsList_CopyToPart copies the rest for
			// both add and update.
			myGeneral.Notes = e.Notes;
			PartsList_CopyToPart(e);
		}

		// the master part of that number updated from the supplier's list
		private void PartsList_UpdatePart(EBisLib.Records.MasterParts.PartsLists.PartListInfo e)
		{
			if ((e.PartNumber ?? "") == "") return;
			// Edit rights are checked before the screen moves off the part shown.
			if (!myGeneral.CanEdit) { ShowErrorMessage.ShowProperMessage("sec102", "2608", ""); return; }
			// The part is loaded first, so the copy writes to it and not to the part that was
			// shown.
			ManuallyGotoPart(e.PartNumber);
			PartsList_CopyToPart(e);
		}

		private void PartsList_CopyToPart(EBisLib.Records.MasterParts.PartsLists.PartListInfo e)
		{
			// The list's values overwrite the part's description, unit, discount code, superseded
			// number, cost, list price and retail, empty values included.
			myGeneral.Description = e.Description;
			myGeneral.UnitOfMeasure = e.UnitMeasure;
			myGeneral.DiscountCode = e.DiscountCode;
			myGeneral.SuperSeded = e.Superseded;
			myGeneral.GeneralCost = e.Cost;
			myGeneral.ListPrice = e.ListPrice;
			myGeneral.ManualRetail = e.Retail;
			// The supplier alone is kept when the list gives none.
			if ((e.Supplier ?? "") != "") myGeneral.Supplier = e.Supplier;
			// Written to the database at once, not left for the screen's next SaveInfo.
			myGeneral.SaveInfo();
			LoadInfo(true);
			// The supplier list is told which part was just added or updated.
			myFrm_CompPartsList.JustAddedIndividualPart(e.PartNumber);
		}

		private void PartsList_DoneWithBatchUpdate()
		{
			// The batch update wrote to the database, so the record is read again by its part
			// number before the screen is filled.
			myGeneral.Load(myGeneral.PartNumber);
			LoadInfo(true);
		}

		private void myFrm_CompPartsList_Closed(object sender, EventArgs e)
		{
			// Detaches the five handlers attached in ShowPartsList.
			myFrm_CompPartsList.Add_PartRecord_Supplier -= new AddPartRecordFromSupplierList(PartsList_AddPart);
			myFrm_CompPartsList.Update_PartRecord_Supplier -= new UpdatePartRecordFromSupplierList(PartsList_UpdatePart);
			myFrm_CompPartsList.Before_BatchUpdate -= new BeforeBatchUpdate(SaveInfo);
			myFrm_CompPartsList.Done_WithBatchUpdate -= new DoneWithBatchUpdate(PartsList_DoneWithBatchUpdate);
			myFrm_CompPartsList.Closed -= new EventHandler(myFrm_CompPartsList_Closed);
			myFrm_CompPartsList = null;
		}

		// The printout chosen (SelectPrintout, the last one chosen first): the labels of the part shown, or a parts report
		// of the location (007 RendaFen.MasterParts), of the parts the list window's find keeps when one is in force.
		private DataDynamics.ActiveReports.ActiveReport MakePrintout(out string title)
		{
			// The title stays empty whenever null is returned, so callers test the report, not the
			// title.
			title = "";
			// Eleven choices in all: six general ones, then three label stocks, the cost breakdown
			// and Order for Stock.
			System.Collections.ArrayList list = new System.Collections.ArrayList(new string[] { "Parts Labels", "Physical Inventory", "Physical Inventory (By Location)",
				"Parts Usage (Detailed)", "Parts Usage (Summary)", "Cost and Retail" });
			list.AddRange(new string[] { "Parts Labels (Avery 8463)", "Parts Labels (Avery L7610)", "Parts Labels (Uline 10434)", "Cost and Retail (Break Down)", "Order for Stock" });
			// The previous choice is offered first. A cancelled dialog returns empty, and nothing
			// is made.
			string choice = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(list, strPreviousReport ?? "");
			if (choice == "") return null;
			// Remembered only once a choice is made.
			strPreviousReport = choice;
			// Every choice starting with "Parts Labels", the plain one included, goes to
			// MakeLabels, which needs a part number.
			if (choice.StartsWith("Parts Labels"))
			{
				if (myGeneral.PartNumber == "") return null;
				title = "Parts Labels " + myGeneral.PartNumber;
				return MakeLabels(choice);
			}
			// Reports read the database, so edits on the screen are saved first.
			SaveInfo();
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, choice);
			title = choice;
			EBisLib.Records.MasterParts.Reports.FilterOptions o = new EBisLib.Records.MasterParts.Reports.FilterOptions();
			string start = "", end = "";
			System.Data.DataTable dt;
			if (choice.StartsWith("Parts Usage"))
			{
				// Usage reports ask for a date range; leaving either end empty cancels.
				string[] range = ObreRa.MultiUse.EnterDateRange.ShowScreen();
				start = range[0]; end = range[1];
				if (start == "" || end == "") return null;
				// Detailed and summary usage use different queries over the same range.
				dt = choice == "Parts Usage (Detailed)" ? EBisLib.Records.MasterParts.Reports.Reports.PartsUsage(mySettings.dbString, mySettings.glb_LocNow, start, end)
					: EBisLib.Records.MasterParts.Reports.Reports.PartsUsage_Summary(mySettings.dbString, mySettings.glb_LocNow, start, end);
			}
			else if (choice.StartsWith("Physical Inventory")) dt = EBisLib.Records.MasterParts.Reports.Reports.PhysicalInventory(mySettings.dbString, mySettings.glb_LocNow);
			else if (choice == "Cost and Retail (Break Down)") dt = EBisLib.Records.MasterParts.Reports.Reports.CostAndRetail_Break(mySettings.dbString, mySettings.glb_LocNow);
			else if (choice == "Order for Stock") dt = EBisLib.Records.MasterParts.Reports.Reports.OrderForStock(mySettings.dbString, mySettings.glb_LocNow);
			else dt = EBisLib.Records.MasterParts.Reports.Reports.CostAndRetail(mySettings.dbString, mySettings.glb_LocNow);
			// One view carries both the find filter and, for the by-location report, the sort.
			System.Data.DataView v = dt.DefaultView;
			// The parts list's find applies only while its window is open. It is matched on
			// part_number and descrip, with the same escaping as the list.
			if (myListFrm != null && strFind != "")
				v.RowFilter = "part_number LIKE '%" + LikeText(strFind) + "%' OR descrip LIKE '%" + LikeText(strFind) + "%'";
			// An empty result, after the find filter, shows a message instead of a blank report.
			if (v.Count == 0)
			{
				MessageBox.Show(this, "There is nothing to print for " + choice + ".", "Master Parts");
				return null;
			}
			if (choice == "Physical Inventory") return new RendaFen.MasterParts.PhysicalInventory(info, v, mySettings.UseGrayOnPrintouts, o, false, false);
			if (choice == "Physical Inventory (By Location)")
			{
				// the same stock by location: a row's own location, else the part's general location
				foreach (System.Data.DataRow r in dt.Rows) if (r["location"].ToString() == "") r["location"] = r["general_location"];
				// Expression columns computed per row: a row with qty 4 and retail 2.5 gets
				// total_retail 10. They are added after blank locations are filled, and only for
				// this report.
				dt.Columns.Add("total_retail", typeof(double), "qty * retail");
				dt.Columns.Add("total_cost", typeof(double), "qty * cost");
				// Sorted by location, then part number, so each location's parts come together.
				v.Sort = "location, part_number";
				return new RendaFen.MasterParts.PhysicalInventory_Location(info, v, mySettings.UseGrayOnPrintouts, o, false, false);
			}
			// Usage reports also receive the range entered, for their headings.
			if (choice == "Parts Usage (Detailed)") return new RendaFen.MasterParts.PartsUsage_Detailed(info, v, mySettings.UseGrayOnPrintouts, o, start, end);
			if (choice == "Parts Usage (Summary)") return new RendaFen.MasterParts.PartsUsage_Summary(info, v, mySettings.UseGrayOnPrintouts, o, start, end);
			// The cost reports take the location's no-markup option, read again at print time.
			if (choice == "Cost and Retail (Break Down)") return new RendaFen.MasterParts.CostAndRetail_Break(info, v, mySettings.UseGrayOnPrintouts, o, LanraRel.Config.Options.Parts_DoNotUseMarkup(mySettings.dbString, mySettings.glb_LocNow));
			if (choice == "Order for Stock") return new RendaFen.MasterParts.OrderForStock(info, v, mySettings.UseGrayOnPrintouts, o, LanraRel.Config.Options.Parts_DoNotUseMarkup(mySettings.dbString, mySettings.glb_LocNow));
			// The only choice left here is "Cost and Retail".
			return new RendaFen.MasterParts.CostAndRetail(info, v, mySettings.UseGrayOnPrintouts, o, LanraRel.Config.Options.Parts_DoNotUseMarkup(mySettings.dbString, mySettings.glb_LocNow));
		}

		// the parts labels of the part shown, on the label stock chosen (Avery 5160 unless named): one a serialized piece or stock row at the location
		private DataDynamics.ActiveReports.ActiveReport MakeLabels(string Stock)
		{
			// Saves first, so the labels read the current record.
			SaveInfo();
			// One row per label, from the part's stock at the location in use.
			System.Data.DataTable dt = EBisLib.Records.MasterParts.Stock_SN.ListLabels_Part(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "There is no stock of this part to print labels for.", "Parts Labels");
				return null;
			}
			// Serialized parts print the serial number as the second barcode; other classes print
			// the purchase order.
			RendaFen.MasterParts.SecondBarcodeIs second = cmbPartClass.Text == "Serialized" ? RendaFen.MasterParts.SecondBarcodeIs.SerialNumber : RendaFen.MasterParts.SecondBarcodeIs.PurchaseOrder;
			// The 8463 and 10434 layouts take no second-barcode choice. Any choice not named here,
			// plain "Parts Labels" included, gets Labels_5160.
			if (Stock == "Parts Labels (Avery 8463)") return new RendaFen.MasterParts.Labels_8463(dt, false, myGeneral.HasShelfLife);
			if (Stock == "Parts Labels (Avery L7610)") return new RendaFen.MasterParts.Labels_L7610(dt, second, false, myGeneral.HasShelfLife);
			if (Stock == "Parts Labels (Uline 10434)") return new RendaFen.MasterParts.Labels_Uline10434_Basic(dt, myGeneral.HasShelfLife);
			return new RendaFen.MasterParts.Labels_5160(dt, second, false, myGeneral.HasShelfLife);
		}

		/// <summary>
		/// The inspection control reports each edited field. Changes are ignored while loading, and
		/// invoice, approval, initials and warranty changes are not kept.
		/// </summary>
		private void DateReceivedChanged(string val) { if (!mflgLoading) myStkNonIndiv.DateReceived = val; }
		private void VendorChanged(string val) { if (!mflgLoading) myStkNonIndiv.Vendor = val; }
		private void InvoiceChanged(string val) { }
		private void PurchaseOrderChanged(string val) { if (!mflgLoading) myStkNonIndiv.PurchaseOrder = val; }
		private void LotChanged(string val) { if (!mflgLoading) myStkNonIndiv.Lot = val; }
		private void ShelfLifeChanged(string val) { if (!mflgLoading) myStkNonIndiv.ShelfLife = val; }
		private void ApprovedByChanged(string val) { }
		private void InitialsChanged(string val) { }
		private void WarrantyDateChanged(string val) { }

		// the stock of the part at every location
		private void RefreshStockInfo_AllLocations()
		{
			// The total over all locations is shown as a tooltip on the stock box, not in it. The
			// "n" format gives two decimals and group separators, e.g. 1234.5 shows as 1,234.50 in
			// an English culture.
			double all = EBisLib.Records.MasterParts.StockInfo.GetFullStockInfo_AllLocationsQty(mySettings.dbString, myGeneral.PartNumber);
			toolTip1.SetToolTip(txtStock, "All locations: " + all.ToString("n"));
		}

		private void LoadFamilyInfo()
		{
			// The family list button works only with a family code.
			cmdListFamily.Enabled = txtFamilyCode.Text != "";
		}

		private System.Collections.Generic.List<string> AlternatesList()
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			// Entries may be separated by commas or line breaks. Each is trimmed, blanks are
			// dropped, and repeats are kept once in their first order: "A, B\r\nA" gives A and B.
			foreach (string s in myGeneral.Alternates.Split(new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				if (s.Trim() != "" && !list.Contains(s.Trim())) list.Add(s.Trim());
			return list;
		}

		private void LoadAlternatePartsList()
		{
			// Stock of the alternates at the location in use.
			System.Data.DataTable t = EBisLib.Records.MasterParts.StockInfo.GetStockAdjustList_ForAlternates(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
			// The second column is renamed part_number, so GotoPartOnGrid can read it on double
			// click, Enter or View Part.
			t.Columns[1].ColumnName = "part_number";
			c1Flex_Alt.DataSource = t;
		}

		private void GetSupersededList()
		{
			// Parts that name this part as superseded, read in GotoPartOnGrid by their part_number
			// column.
			c1Flex_Superseded.DataSource = EBisLib.Records.MasterParts.General.ListSupersededBy(mySettings.dbString, myGeneral.PartNumber);
		}

		private void LoadInspectorInfo()
		{
			// Stock rows of the part at the location in use, for the inspection tab.
			c1Flex_Inspectors.DataSource = EBisLib.Records.MasterParts.StockInfo.ListStockRows(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
		}

		private void LoadUsageList()
		{
			c1Flex_Usage.DataSource = EBisLib.Records.MasterParts.Usage.ListUsage(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
		}

		private void LoadHistoryList()
		{
			c1Flex_History.DataSource = EBisLib.Records.MasterParts.General.ListHistory(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
		}

		private void LoadPhotosList()
		{
			// Listed by the part's key cast to int, the same key OpenFileOnGrid loads a file
			// record by.
			c1List_Photos.DataSource = myPix.List_Info((int)myGeneral.PrimaryKey);
		}

		private void LoadFileList()
		{
			c1List_Files.DataSource = myFiles.List_Info((int)myGeneral.PrimaryKey);
		}

		// Add Photo / Add File: the files chosen are copied into the part's folder of the files location (key "MP")
		// and kept in MParts_Pics, as the media screen adds them (Files_Add)
		private void AddPartFiles(bool IsPicture)
		{
			// Needs a part number, and saves the record before files are added to it.
			if (myGeneral.PartNumber == "") return;
			SaveInfo();
			// Files are kept under "EBisFiles" on MAPPED_DRIVE with the key "MP", and recorded in
			// MParts_Pics with the columns named. IsPicture tells a picture from another file.
			RensaTra.Files.Files_Add add = new RensaTra.Files.Files_Add(mySettings.dbString, MAPPED_DRIVE, "EBisFiles", "MP", IsPicture, false,
				"MParts_Pics", "caption", "fid", "filename", "not_pic");
			add.AddFile(myGeneral.PrimaryKey);
			// The matching list reloads and its tab comes forward, so the new file is seen.
			if (IsPicture) { LoadPhotosList(); tabControl1.SelectedTab = tbPhotos; }
			else { LoadFileList(); tabControl1.SelectedTab = tbFiles; }
		}

		private void CheckIfHasMedia()
		{
			// The captions are set to plain names, whatever media the part has.
			tbPhotos.Text = "Photos";
			tbFiles.Text = "Files";
		}

		// the stock of the part's alternates, beside the stock adjustment screen
		private void StockAdjustment_ShowRefresh_AltsList(string PartNumber, System.Data.DataTable dt)
		{
			// With no alternates, the side window closes if it is open, and nothing more happens.
			if (dt.Rows.Count == 0)
			{
				if (myFrm_StockAdjust_Alts != null) { myFrm_StockAdjust_Alts.Close(); myFrm_StockAdjust_Alts = null; }
				return;
			}
			if (myFrm_StockAdjust_Alts == null)
			{
				// Built once in code, with a DataGrid filling it. Controls[0] below is that grid.
				myFrm_StockAdjust_Alts = new Form();
				myFrm_StockAdjust_Alts.Text = "Alternates";
				myFrm_StockAdjust_Alts.Controls.Add(new DataGrid());
				myFrm_StockAdjust_Alts.Controls[0].Dock = DockStyle.Fill;
				myFrm_StockAdjust_Alts.MdiParent = this.MdiParent;
			}
			// The title and rows follow each call.
			myFrm_StockAdjust_Alts.Text = "Alternates of " + PartNumber;
			((DataGrid)myFrm_StockAdjust_Alts.Controls[0]).DataSource = dt;
			myFrm_StockAdjust_Alts.Show();
		}
		#endregion Methods

		#region Handlers
		private void MasterParts_Activated(object sender, System.EventArgs e)
		{
			// When the screen comes forward, the parts list is refreshed if saves happened
			// meanwhile.
			RefreshPartsListIfChanged();
		}

		private void MasterParts_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Escape (character 27) closes the screen.
			if (e.KeyChar == (char)27) { Close(); }
		}

		/// <summary>
		/// Saving comes before the move, so edits go to the record being left; LoadInfo then shows
		/// the new one.
		/// </summary>
		private void c1MoveFirst_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { SaveInfo(); myGeneral_Coll.MoveFirst(); LoadInfo(); }
		private void c1MovePrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { SaveInfo(); myGeneral_Coll.MovePrevious(); LoadInfo(); }
		private void c1MoveNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { SaveInfo(); myGeneral_Coll.MoveNext(); LoadInfo(); }
		private void c1MoveLast_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { SaveInfo(); myGeneral_Coll.MoveLast(); LoadInfo(); }
		private void c1New_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { AddNew(); }

		private void c1Delete_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			// Rights are checked first, then a part must be shown; the question defaults to No.
			if (!myGeneral.CanDelete) { ShowErrorMessage.ShowProperMessage("sec102", "2608", ""); return; }
			if (myGeneral.PartNumber == "") return;
			if (MessageBox.Show(this, "Delete the part " + myGeneral.PartNumber + "?", "Delete Part", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
			myGeneral.Delete();
			LoadInfo();
		}

		private void c1List_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { ShowPartsListView(); }
		private void c1ListInspect_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { ShowInspectionList(); }
		private void Preview_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			string title;
			// Preview shows the report, while Print runs it and prints. Both go through
			// MakePrintout, so both remember the choice.
			DataDynamics.ActiveReports.ActiveReport rpt = MakePrintout(out title);
			if (rpt != null) RensaTra.Reports.ShowReport.Show(rpt, this, title);
		}
		private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			string title;
			DataDynamics.ActiveReports.ActiveReport rpt = MakePrintout(out title);
			if (rpt == null) return;
			// The report is run first so its document has pages to print.
			rpt.Run();
			rpt.Document.Print(true, false);
		}
		// no file says what a rotable holds nor what the requested parts for stock are (README)
		private void c1Rotables_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1RequestedStock_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1Supplier_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { ShowPartsList(); }
		// no file says which prices the Obbero service gives (README)
		private void c1UpdatePricesObbero_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1AddPhoto_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { AddPartFiles(true); }
		private void c1AddFile_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { AddPartFiles(false); }
		private void cmdPricingInfo_Click(object sender, System.EventArgs e) { ShowVendorPricing(); }
		private void cmdListFamily_Click(object sender, System.EventArgs e) { ShowFamilyList(); }
		private void cmdOtherInfo_Click(object sender, System.EventArgs e)
		{
			// Modal: the part number is passed in, and the form is disposed once closed.
			RensaTra.MasterParts.OutsidePartInfo.RetrieveInfo frm = new RensaTra.MasterParts.OutsidePartInfo.RetrieveInfo(mySettings, myGeneral.PartNumber);
			frm.ShowDialog(this);
			frm.Dispose();
		}
		private void cmdViewStock_Click(object sender, System.EventArgs e)
		{
			if (myGeneral.PartNumber == "") return;
			SaveInfo();
			// Serialized parts open their serial list, others the stock rows at all locations.
			// Both need a part and save first.
			if (myGeneral.PartClass == "Serialized") ShowSerials(); else ShowFullStockInfo();
		}
		private void cmdViewPartsList_Click(object sender, System.EventArgs e) { ShowPartsList(); }
		// a lost sale keeps only its part and location (MParts_LostSales), which the count beside shows
		private void lblLostSale_Click(object sender, System.EventArgs e)
		{
			if (myGeneral.PartNumber == "") return;
			// Each click records one more lost sale for the part at this location, and the count
			// shown is read back from the database.
			EBisLib.Records.MasterParts.LostSales.AddLostSale(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber);
			txtLostSales.Text = EBisLib.Records.MasterParts.LostSales.GetLostSalesCount(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber).ToString();
		}
		private void lblUsage1_Click(object sender, System.EventArgs e) { tabControl1.SelectedTab = tbInUse; }
		private void lblUsage2_Click(object sender, System.EventArgs e) { tabControl1.SelectedTab = tbInUse; }
		private void lblQtyHistory_Click(object sender, System.EventArgs e) { tabControl1.SelectedTab = tbHistory; }
		private void lblObberoQty_Click(object sender, System.EventArgs e)
		{
			if (myGeneral.PartNumber == "") return;
			System.Data.DataTable dt;
			// A failed lookup shows its message and ends here.
			try { dt = EBisLib.Records.MasterParts.ObberoStock.GetStock(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber); }
			catch (Exception ex) { MessageBox.Show(this, ex.Message, "Obbero Stock Information"); return; }
			Obbero.StockInfo frm = new Obbero.StockInfo(mySettings, myGeneral.PartNumber, txtDescription.Text, dt);
			frm.ShowDialog(this);
			// The dialog's answer is read before Dispose. When it asked to view a purchase order,
			// that order's id is opened.
			bool view = frm.bViewObberoPO;
			long id = frm.viewObberoPOID;
			frm.Dispose();
			if (view) GotoPartsPO(id);
		}
		private void cmdShowAllLocations_Click(object sender, System.EventArgs e) { RefreshStockInfo_AllLocations(); }
		private void c1UpdateIndivPricing_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			SaveInfo();
			// Saves first, then sets the per-piece retail of this part from its main price in the
			// database.
			EBisLib.Records.MasterParts.General.SetIndivRetail_FromMainPrice(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber);
		}

		private void c1AddStock_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myGeneral.PartNumber == "") return;
			SaveInfo();
			// Serialized stock is added as a serial in the serials window, not as a quantity.
			if (myGeneral.PartClass == "Serialized") { ShowSerials(); myFrm_ListSerials.AddSerial(); return; }
			string qty = StockAdjustment_AddStk.ShowScreen(myGeneral.PartNumber, "0");
			double dQty;
			// Empty, unreadable or zero entries add nothing; a negative entry is passed on as it
			// stands. The part's general cost goes with the row.
			if (qty == "" || !double.TryParse(qty, out dQty) || dQty == 0) return;
			EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber, dQty, myGeneral.GeneralCost);
			// Stock figures and inspection info are reloaded after the row is added.
			LoadStockInfo();
			RefreshOwnersOrSerials();
		}

		private void c1StockAdjust_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			SaveInfo();
			// Built once. Its part number requests go to ManuallyGotoPart, and its Edit Stock Info
			// goes to StockAdjust_StockChanged.
			if (myFrm_StockAdjust == null)
			{
				myFrm_StockAdjust = new StockAdjustment(mySettings);
				myFrm_StockAdjust.Load_Part_Number += new StockAdjust_LoadPartNumber(ManuallyGotoPart);
				myFrm_StockAdjust.Load_Stock_Info += new StockAdjust_LoadStockInfo(StockAdjust_StockChanged);
				myFrm_StockAdjust.Closed += new EventHandler(myFrm_StockAdjust_Closed);
				myFrm_StockAdjust.MdiParent = this.MdiParent;
			}
			myFrm_StockAdjust.Show();
			myFrm_StockAdjust.Select();
		}

		// Edit Stock Info of the stock adjustment screen: the part's serials window, or its quantity now in stock
		// (the difference is added as a stock row of the shop)
		private void StockAdjust_StockChanged(string partnumber)
		{
			// The part is loaded first, so the class check and the cost below belong to it.
			ManuallyGotoPart(partnumber);
			if (myGeneral.PartClass == "Serialized") { ShowSerials(); return; }
			// The difference from the quantity in stock is added: with 10 in stock and 7 entered,
			// a row of -3 is added, and entering 10 again adds nothing.
			double now = EBisLib.Records.MasterParts.StockInfo.GetStockInfo(mySettings.dbString, partnumber, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect).Qty_Stock;
			string qty = StockAdjustment_AddStk.ShowScreen(partnumber, now.ToString());
			double dQty;
			if (qty == "" || !double.TryParse(qty, out dQty) || dQty == now) return;
			EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(mySettings.dbString, mySettings.glb_LocNow, partnumber, dQty - now, myGeneral.GeneralCost);
			LoadStockInfo();
			RefreshOwnersOrSerials();
		}

		private void myFrm_StockAdjust_Closed(object sender, EventArgs e)
		{
			// Detaches the three handlers attached in c1StockAdjust_Click; null makes
			// QtyOK_IsAdjustmentScreenOpen report the screen closed.
			myFrm_StockAdjust.Load_Part_Number -= new StockAdjust_LoadPartNumber(ManuallyGotoPart);
			myFrm_StockAdjust.Load_Stock_Info -= new StockAdjust_LoadStockInfo(StockAdjust_StockChanged);
			myFrm_StockAdjust.Closed -= new EventHandler(myFrm_StockAdjust_Closed);
			myFrm_StockAdjust = null;
		}

		private void cmdQtyOK_Click(object sender, System.EventArgs e)
		{
			if (myGeneral.PartNumber == "") return;
			// Marks the quantity as checked for this location, then reloads the open adjustment
			// list with true.
			EBisLib.Records.MasterParts.StockInfo.MarkQtyOK(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber);
			if (myFrm_StockAdjust != null) myFrm_StockAdjust.LoadList(true);
		}

		private void c1BatchUpdate_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			// Edits are saved before the modal batch update, and the screen reloads after it, so
			// the updated prices are shown.
			SaveInfo();
			BatchPriceUpdates frm = new BatchPriceUpdates(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
			LoadInfo(false);
		}

		private void c1Export_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			// Modal, and disposed once closed.
			ExportHistory frm = new ExportHistory(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		// Transfer Inventory: sends stock of the part shown to another location, or prints the transfers (PrintOptions_TransferReport, 007's Transfer)
		private void c1Transfer_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			SaveInfo();
			System.Collections.ArrayList choices = new System.Collections.ArrayList();
			choices.Add("Transfer Stock of This Part");
			choices.Add("Transfer Inventory Report");
			// Offers the two actions, with the transfer itself first; cancelling does nothing.
			string choice = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(choices, "Transfer Stock of This Part");
			if (choice == "Transfer Inventory Report") PrintTransferReport();
			else if (choice == "Transfer Stock of This Part") TransferStock();
		}

		private void TransferStock()
		{
			if (myGeneral.PartNumber == "") return;
			// Serialized parts are not moved by quantity here.
			if (myGeneral.PartClass == "Serialized")
			{
				MessageBox.Show(this, "Serialized parts are moved by their serial numbers (View Details).", "Transfer Stock");
				return;
			}
			System.Data.DataTable locs = LanraRel.Config.Company_MLocations.ListAllCompanies(mySettings.dbString);
			// The location in use is removed from the choices. The loop runs backwards so RemoveAt
			// does not skip the row after a removed one.
			for (int i = locs.Rows.Count - 1; i >= 0; i--) if (locs.Rows[i][0].ToString() == mySettings.glb_LocNow) locs.Rows.RemoveAt(i);
			string to = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Transfer Stock of " + myGeneral.PartNumber, "Send To Location", "", false, locs, true);
			// An empty choice or the same location cancels.
			if (to == "" || to == mySettings.glb_LocNow) return;
			// The quantity at hand is shown in the prompt and bounds the entry.
			double now = EBisLib.Records.MasterParts.StockInfo.GetStockInfo(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect).Qty_Stock;
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Transfer Stock of " + myGeneral.PartNumber, "Qty to Send (" + now.ToString("n") + " in stock)", "1", true);
			// Cancel, zero or a negative quantity sends nothing. More than in stock is refused:
			// with 5 in stock, entering 6 shows the message.
			if (qty[0] == -1 || qty[1] <= 0) return;
			if (qty[1] > now)
			{
				MessageBox.Show(this, "There are only " + now.ToString("n") + " in stock here.", "Transfer Stock");
				return;
			}
			// The reason may be left empty. It is stored with the transfer, the part's cost and
			// the user.
			string reason = ObreRa.MultiUse.EnterName.ShowScreen("Transfer Stock of " + myGeneral.PartNumber, "Reason");
			EBisLib.Records.MasterParts.StockInfo.TransferStock(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow, to, qty[1], myGeneral.GeneralCost, reason, mySettings.strUserName);
			LoadStockInfo();
		}

		private void PrintTransferReport()
		{
			stctTransferInventoryReport st = PrintOptions_TransferReport.ShowScreen();
			// Continue false means the options dialog was cancelled.
			if (!st.Continue) return;
			// The dates apply only when UseRange is set.
			System.Data.DataTable dt = EBisLib.Records.MasterParts.Reports.Reports.TransferInventory(mySettings.dbString, st.UseRange, st.StartDate, st.EndDate);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "There are no transfers to print.", "Transfer Inventory Report");
				return;
			}
			// The report name carries the range when one is used, e.g. "Transfer Inventory Report
			// (start to end)".
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Transfer Inventory Report" + (st.UseRange ? " (" + st.StartDate + " to " + st.EndDate + ")" : ""));
			RensaTra.Reports.ShowReport.Show(new RendaFen.MasterParts.Transfer(info, dt, mySettings.UseGrayOnPrintouts, st.SortBy_SendTo), this, info.ReportName);
		}

		private TextBoxBase FocusedTextBox()
		{
			// Null when the focused control is not a text box, such as a check box or a grid. The
			// edit commands below then do nothing.
			return ActiveControl as TextBoxBase;
		}
		private void c1Undo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (FocusedTextBox() != null) FocusedTextBox().Undo(); }
		private void c1Cut_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (FocusedTextBox() != null) FocusedTextBox().Cut(); }
		private void c1Copy_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (FocusedTextBox() != null) FocusedTextBox().Copy(); }
		private void c1Paste_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (FocusedTextBox() != null) FocusedTextBox().Paste(); }
		private void c1SelectAll_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (FocusedTextBox() != null) FocusedTextBox().SelectAll(); }

		private void GotoPartOnGrid(C1.Win.C1FlexGrid.C1FlexGrid grid, string column)
		{
			// Clicks on the header rows are ignored, and an empty cell does nothing.
			if (grid.Row < grid.Rows.Fixed) return;
			object o = grid[grid.Row, column];
			if (o != null && o.ToString() != "") ManuallyGotoPart(o.ToString());
		}
		private void c1Flex_Alt_DoubleClick(object sender, System.EventArgs e) { GotoPartOnGrid(c1Flex_Alt, "part_number"); }
		private void c1Flex_Alt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) GotoPartOnGrid(c1Flex_Alt, "part_number"); }
		private void c1Flex_Superseded_DoubleClick(object sender, System.EventArgs e) { GotoPartOnGrid(c1Flex_Superseded, "part_number"); }
		private void c1Flex_Superseded_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) GotoPartOnGrid(c1Flex_Superseded, "part_number"); }
		/// <summary>
		/// History, usage and inspector rows open nothing.
		/// </summary>
		private void c1Flex_History_DoubleClick(object sender, System.EventArgs e) { }
		private void c1Flex_History_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
		private void c1Flex_Usage_DoubleClick(object sender, System.EventArgs e) { }
		private void c1Flex_Inspectors_DoubleClick(object sender, System.EventArgs e) { }
		private void c1Flex_Inspectors_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
		private void c1List_Files_DoubleClick(object sender, System.EventArgs e) { OpenFileOnGrid(c1List_Files, myFiles); }
		private void c1List_Files_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) OpenFileOnGrid(c1List_Files, myFiles); }
		private void c1List_Photos_DoubleClick(object sender, System.EventArgs e) { OpenFileOnGrid(c1List_Photos, myPix); }
		private void c1List_Photos_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) OpenFileOnGrid(c1List_Photos, myPix); }
		private void OpenFileOnGrid(C1.Win.C1FlexGrid.C1FlexGrid grid, EBisLib.Records.Files.BaseRecord_Files files)
		{
			// Header rows open nothing.
			if (grid.Row < grid.Rows.Fixed) return;
			// The file record is loaded by the part key and the row's first cell, then opened with
			// the program the system associates with it. A missing file or no associated program
			// shows the error message.
			files.Load((int)myGeneral.PrimaryKey, grid[grid.Row, 0].ToString());
			try { Process.Start(files.FileName_FullPath); }
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}
		private void c1PricingHistory_DoubleClick(object sender, System.EventArgs e) { }

		private void c1GeneralCost_Enter(object sender, System.EventArgs e) { }
		/// <summary>
		/// Leaving the box stores the cost and recalculates, as ValueChanged does.
		/// </summary>
		private void c1GeneralCost_Leave(object sender, System.EventArgs e) { if (!mflgLoading) { myGeneral.GeneralCost = NumberOf(c1GeneralCost); UpdatePricingCalculations(); } }
		private void c1ManualRetail_Enter(object sender, System.EventArgs e) { }
		private void c1ManualRetail_Leave(object sender, System.EventArgs e) { if (!mflgLoading) { myGeneral.ManualRetail = NumberOf(c1ManualRetail); UpdatePricingCalculations(); } }
		/// <summary>
		/// Enter in the markup box runs the calculation.
		/// </summary>
		private void c1ManualMarkup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) cmdManMarkup_Calc_Click(null, null); }

		// the retail price from the cost and the markup entered
		private void cmdManMarkup_Calc_Click(object sender, System.EventArgs e)
		{
			double markup = NumberOf(c1ManualMarkup);
			// Retail is cost times one plus markup over 100, rounded to cents: cost 80 with markup
			// 25 gives 100.00. An empty markup gives the cost itself.
			c1ManualRetail.Value = Math.Round(myGeneral.GeneralCost * (1 + markup / 100), 2);
			// The record takes the rounded value back from the box, so the stored retail matches
			// what is shown.
			myGeneral.ManualRetail = NumberOf(c1ManualRetail);
			UpdatePricingCalculations();
		}
		// Do All: the retail price of every part from its cost and the markup entered
		private void cmdManMark_DoAll_Click(object sender, System.EventArgs e)
		{
			if (!myGeneral.CanEdit) { ShowErrorMessage.ShowProperMessage("sec102", "2608", ""); return; }
			// Edit rights and an entered markup are required, since an empty box would count as 0
			// and set every retail to its cost.
			if (c1ManualMarkup.Value == null || c1ManualMarkup.Value == DBNull.Value || c1ManualMarkup.Text.Trim() == "") { MessageBox.Show(this, "Enter the markup percentage first.", "Markup Margin"); return; }
			double markup = NumberOf(c1ManualMarkup);
			if (MessageBox.Show(this, "Set the retail price of every part to its cost plus " + markup + "%?", "Markup Margin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
			SaveInfo();
			// Changes every part in the database, not only the one shown, after a question that
			// defaults to No.
			EBisLib.Records.MasterParts.General.SetRetail_FromMarkup_AllParts(mySettings.dbString, markup);
			// The part shown is read again, so the screen shows its new retail.
			myGeneral.Load(myGeneral.PartNumber);
			LoadInfo(true);
		}

		/// <summary>
		/// Stored on the per-location record.
		/// </summary>
		private void c1ReorderVendor_Leave(object sender, System.EventArgs e) { if (!mflgLoading && myGen_PerLoc != null) myGen_PerLoc.Reorder_Vendor = c1ReorderVendor.Text; }
		private void c1ReorderVendor_SelChange(object sender, System.ComponentModel.CancelEventArgs e) { if (!mflgLoading) myGen_PerLoc.Reorder_Vendor = c1ReorderVendor.Text; }

		private void cmbGoto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter with text acts. e.Handled keeps the control from also taking the
			// keystroke.
			if (e.KeyChar != (char)13 || cmbGoto.Text == "") return;
			e.Handled = true;
			string pn = cmbGoto.Text;
			// In manufacturer mode, the entry is first turned into its part number; no match gives
			// empty.
			if (bGotoManufacturer) pn = EBisLib.Records.MasterParts.General.GetPartNumber_FromManufacturer(mySettings.dbString, pn);
			// An unknown number shows a message, and the part shown stays.
			if (pn == "" || !EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, pn)) { MessageBox.Show("This part could not be found."); return; }
			ManuallyGotoPart(pn);
		}

		private void lblGoto_Click(object sender, System.EventArgs e)
		{
			// The caption shows the mode the next Enter will use.
			bGotoManufacturer = !bGotoManufacturer;
			lblGoto.Text = bGotoManufacturer ? "&Go to Manuf. #" : "&Go to Part #";
		}

		private void txtPartNumber_TextChanged(object sender, System.EventArgs e) { }

		private void txtSuperseded_Leave(object sender, System.EventArgs e) { EnableDisable_SuperSededButton(); }
		private void cmdGotoSS_Click(object sender, System.EventArgs e) { if (txtSuperseded.Text != "") ManuallyGotoPart(txtSuperseded.Text); }
		private void cmdQuickSS_ViewPart_Click(object sender, System.EventArgs e) { GotoPartOnGrid(c1Flex_Superseded, "part_number"); }
		private void cmbQuickAlt_ViewPart_Click(object sender, System.EventArgs e) { GotoPartOnGrid(c1Flex_Alt, "part_number"); }

		// alternates: part numbers kept on the part, one a line
		private void cmdAlt_Add_Click(object sender, System.EventArgs e)
		{
			string alt = txtAlt_Add.Text.Trim();
			// Empty entries and the part's own number are not added.
			if (alt == "" || alt == myGeneral.PartNumber) return;
			System.Collections.Generic.List<string> list = AlternatesList();
			// An alternate already listed is not added twice. The whole list is rewritten one a
			// line, so commas kept earlier become line breaks: "A,B" plus C gives "A\r\nB\r\nC".
			if (!list.Contains(alt)) list.Add(alt);
			myGeneral.Alternates = string.Join("\r\n", list.ToArray());
			txtAlt_Add.Text = "";
			LoadAlternatePartsList();
		}
		private void cmdAlt_Remove_Click(object sender, System.EventArgs e)
		{
			System.Collections.Generic.List<string> list = AlternatesList();
			// Removes an exact match after trimming. A number not listed changes nothing, but the
			// list is still rewritten one a line.
			list.Remove(txtAlt_Remove.Text.Trim());
			myGeneral.Alternates = string.Join("\r\n", list.ToArray());
			txtAlt_Remove.Text = "";
			LoadAlternatePartsList();
		}
		/// <summary>
		/// Enter in either box runs its button, and e.Handled keeps the keystroke from the box.
		/// </summary>
		private void txtAlt_Add_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) { e.Handled = true; cmdAlt_Add_Click(null, null); } }
		private void txtAlt_Remove_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { if (e.KeyChar == (char)13) { e.Handled = true; cmdAlt_Remove_Click(null, null); } }
		#endregion Handlers

		#region Field handlers
		private void c1Cmb_Condition_Change(object sender, System.EventArgs e)
		{
			// Three events of the same combo write the same value, so whichever fires, the record
			// holds the text shown; repeats are harmless.
			if (!mflgLoading) myStkNonIndiv.Condition = c1Cmb_Condition.Text;
		}

		private void c1Cmb_Condition_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myStkNonIndiv.Condition = c1Cmb_Condition.Text;
		}

		private void c1Cmb_Condition_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myStkNonIndiv.Condition = c1Cmb_Condition.Text;
		}

		private void c1Cmb_Supplier_Change(object sender, System.EventArgs e)
		{
			// Supplier is kept on the part, and also feeds the supplier list window.
			if (!mflgLoading) myGeneral.Supplier = c1Cmb_Supplier.Text;
		}

		private void c1Cmb_Supplier_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Supplier = c1Cmb_Supplier.Text;
		}

		private void c1Cmb_Supplier_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Supplier = c1Cmb_Supplier.Text;
		}

		private void c1Cmb_UnitMeasure_Change(object sender, System.EventArgs e)
		{
			// Unit of measure is kept on the part.
			if (!mflgLoading) myGeneral.UnitOfMeasure = c1Cmb_UnitMeasure.Text;
		}

		private void c1Cmb_UnitMeasure_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.UnitOfMeasure = c1Cmb_UnitMeasure.Text;
		}

		private void c1Cmb_UnitMeasure_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.UnitOfMeasure = c1Cmb_UnitMeasure.Text;
		}

		private void c1CoreCharge_ValueChanged(object sender, System.EventArgs e)
		{
			// Core charge is kept on the part, core quantity on the per-location record.
			if (!mflgLoading) { myGeneral.Core_Charge = NumberOf(c1CoreCharge); }
		}

		private void c1CoreQty_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGen_PerLoc.CoreQty = NumberOf(c1CoreQty); }
		}

		private void c1DealerPercent_ValueChanged(object sender, System.EventArgs e)
		{
			// Price inputs recalculate the derived prices after each change; fees, levels and
			// weights do not.
			if (!mflgLoading) { myGeneral.DealerPercent = NumberOf(c1DealerPercent); UpdatePricingCalculations(); }
		}

		private void c1GeneralCost_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.GeneralCost = NumberOf(c1GeneralCost); UpdatePricingCalculations(); }
		}

		private void c1HazardousFee_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.HazardousPart_Fee = NumberOf(c1HazardousFee); }
		}

		private void c1ListPrice_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.ListPrice = NumberOf(c1ListPrice); UpdatePricingCalculations(); }
		}

		private void c1ManualRetail_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.ManualRetail = NumberOf(c1ManualRetail); UpdatePricingCalculations(); }
		}

		private void c1MaxLevel_ValueChanged(object sender, System.EventArgs e)
		{
			// Stock levels and order bounds belong to the location in use, through myGen_PerLoc.
			if (!mflgLoading) { myGen_PerLoc.MaximumLevel = NumberOf(c1MaxLevel); }
		}

		private void c1MaxOrder_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGen_PerLoc.MaximumOrderNumber = NumberOf(c1MaxOrder); }
		}

		private void c1MinLevel_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGen_PerLoc.MinimumLevel = NumberOf(c1MinLevel); }
		}

		private void c1MinOrder_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGen_PerLoc.MinimumOrderNumber = NumberOf(c1MinOrder); }
		}

		private void c1OnlinePrice_Retail_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.OnlinePrice_Retail = NumberOf(c1OnlinePrice_Retail); UpdatePricingCalculations(); }
		}

		private void c1OnlinePrice_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.OnlinePrice = NumberOf(c1OnlinePrice); UpdatePricingCalculations(); }
		}

		private void c1QtyPerLabel_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.Qty_Per_Label = NumberOf(c1QtyPerLabel); }
		}

		private void c1ReorderVendor_Change(object sender, System.EventArgs e)
		{
			// Reorder vendor is per location, written by all three events of its combo.
			if (!mflgLoading) myGen_PerLoc.Reorder_Vendor = c1ReorderVendor.Text;
		}

		private void c1ReorderVendor_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGen_PerLoc.Reorder_Vendor = c1ReorderVendor.Text;
		}

		private void c1ReorderVendor_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGen_PerLoc.Reorder_Vendor = c1ReorderVendor.Text;
		}

		private void c1Weight_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) { myGeneral.Weight = NumberOf(c1Weight); }
		}

		private void c1cmb_Type_Change(object sender, System.EventArgs e)
		{
			// Part type is kept on the part.
			if (!mflgLoading) myGeneral.PartType = c1cmb_Type.Text;
		}

		private void c1cmb_Type_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.PartType = c1cmb_Type.Text;
		}

		private void c1cmb_Type_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.PartType = c1cmb_Type.Text;
		}

		private void chkAllowReorder_CheckedChanged(object sender, System.EventArgs e)
		{
			// Automatic reorder is set per location; the other check boxes here set the part.
			if (!mflgLoading) myGen_PerLoc.Auto_ReorderPart = chkAllowReorder.Checked;
		}

		private void chkAlwaysRetail_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Always_Use_Retail = chkAlwaysRetail.Checked;
		}

		private void chkConsumable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Consumable = chkConsumable.Checked;
		}

		private void chkHasCore_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Core_Use = chkHasCore.Checked;
		}

		private void chkHazardous_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.HazardousPart_Use = chkHazardous.Checked;
		}

		private void chkLineService_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Sell_OnLineServiceInvoices = chkLineService.Checked;
		}

		private void chkNoPartOnline_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.DoNotPutOnline = chkNoPartOnline.Checked;
		}

		private void chkOnlineAlwaysUse_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Online_AlwaysUseSetPrices = chkOnlineAlwaysUse.Checked;
		}

		private void chkShelfLife_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shelf life also decides what MakeLabels prints.
			if (!mflgLoading) myGeneral.HasShelfLife = chkShelfLife.Checked;
		}

		private void cmbPartClass_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// The if covers only the assignment, so the color is set on every change, loading
			// included.
			if (!mflgLoading) myGeneral.PartClass = cmbPartClass.Text; SetPartClassColor();
		}

		private void cmbWeightUnit_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Both events write the same unit.
			if (!mflgLoading) myGeneral.Weight_Unit = cmbWeightUnit.Text;
		}

		private void cmbWeightUnit_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Weight_Unit = cmbWeightUnit.Text;
		}

		private void txtAlertNotes_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Notes_Alert = txtAlertNotes.Text;
		}

		private void txtCoreNotes_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Core_Notes = txtCoreNotes.Text;
		}

		private void txtDescription_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Description = txtDescription.Text;
		}

		private void txtDiscountCode_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.DiscountCode = txtDiscountCode.Text;
		}

		private void txtFamilyCode_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Family = txtFamilyCode.Text;
		}

		private void txtGeneralLocation_TextChanged(object sender, System.EventArgs e)
		{
			// General location is per location, unlike the other text boxes here.
			if (!mflgLoading) myGen_PerLoc.Location_General = txtGeneralLocation.Text;
		}

		private void txtHazardousNotes_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.HazardousPart_Notes = txtHazardousNotes.Text;
		}

		private void txtLineCode_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Line_Code = txtLineCode.Text;
		}

		private void txtManufPartNum_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.Manufacturer_PartNumber = txtManufPartNum.Text;
		}

		private void txtModelNo_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) myGeneral.ModelNo = txtModelNo.Text;
		}

		private void txtNotes_TextChanged(object sender, System.EventArgs e)
		{
			// Notes are also set from the supplier list when a part is added there.
			if (!mflgLoading) myGeneral.Notes = txtNotes.Text;
		}

		private void txtSuperseded_TextChanged(object sender, System.EventArgs e)
		{
			// The go-to button is enabled on Leave, not here.
			if (!mflgLoading) myGeneral.SuperSeded = txtSuperseded.Text;
		}
		#endregion Field handlers
	}
}
