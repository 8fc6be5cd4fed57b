/*
 * Sets up a purchase-order form. The constructor fixes the width, configures the ComponentOne
 * input controls and reads currency, decimal and warranty options from the database named by
 * mySettings.dbString. It also renames commands for service orders and restores the saved window
 * position. Closing the form calls SaveInfo, closes any open notes and media windows and writes
 * the position back under the same formName key. Start_LoadDestinations compares the overview's
 * company and location with the last recorded values and refills the four ship-to DataTables only
 * when they differ or a reload is forced. A timer handler animates the status bar's progress panel
 * with dots.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RensaTra;
using RensaTra.Controls;
using EBisLib;
using EBisLib.Records;
using C1.Win.C1List;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using RensaTra.PO.Part;

namespace RensaTra.PO
{
	public partial class POMainScreen : System.Windows.Forms.Form
	{

		#region Variables
		#region Controls
		private C1.Win.C1Command.C1ToolBar c1ToolBar1;
		private System.Windows.Forms.Label lblOTCNum;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblSelectShipTo;
		private System.Windows.Forms.ComboBox cmbStatus;
		private C1.Win.C1List.C1Combo c1Terms;
		private System.Windows.Forms.ComboBox cmbShipTo;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblShipOther;
		private System.Windows.Forms.TextBox txtShipOther;
		private System.Windows.Forms.Label lblShipTo;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtCreatedBy;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label10;
		private C1.Win.C1Input.C1NumericEdit c1PartsSubtotal;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdOptions;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblAboveList;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status_isDirty;
		private System.Windows.Forms.StatusBarPanel status_Progress;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1NewPart;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1GotoVendor;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1CheckIn;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1Command c1Delete;
		private C1.Win.C1Command.C1CommandLink c1CommandLink5;
		private C1.Win.C1Command.C1Command c1Preview;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private C1.Win.C1Command.C1Command c1Print;
		private C1.Win.C1Command.C1CommandLink c1CommandLink7;
		private C1.Win.C1Command.C1Command c1Notes;
		private C1.Win.C1Input.C1DateEdit c1DateOrder;
		private System.Windows.Forms.TextBox txtContact;
		private C1.Win.C1Input.C1DateEdit c1EstArrival;
		private C1.Win.C1Input.C1NumericEdit c1Shipping;
		private System.Windows.Forms.TextBox txtPONum;
		private System.Windows.Forms.TextBox txtVendor;
		private System.Windows.Forms.ComboBox c1PhoneNums;
		private C1.Win.C1Command.C1MainMenu c1MainMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink31;
		private C1.Win.C1Command.C1CommandLink c1CL_Records;
		private C1.Win.C1Command.C1CommandLink c1CommandLink16;
		private C1.Win.C1Command.C1CommandMenu c1Edit;
		private C1.Win.C1Command.C1CommandLink c1CommandLink10;
		private C1.Win.C1Command.C1Command c1Cut;
		private C1.Win.C1Command.C1CommandLink c1CommandLink11;
		private C1.Win.C1Command.C1Command c1Undo;
		private C1.Win.C1Command.C1CommandLink c1CommandLink12;
		private C1.Win.C1Command.C1Command c1Copy;
		private C1.Win.C1Command.C1CommandLink c1CommandLink13;
		private C1.Win.C1Command.C1Command c1Paste;
		private C1.Win.C1Command.C1CommandLink c1CommandLink14;
		private C1.Win.C1Command.C1Command c1SelectAll;
		private C1.Win.C1Command.C1CommandLink c1CommandLink9;
		private C1.Win.C1Command.C1CommandMenu c1File;
		private C1.Win.C1Command.C1CommandLink c1CommandLink17;
		private C1.Win.C1Command.C1CommandLink c1CommandLink18;
		private System.ComponentModel.Container components = null;
		#endregion

		/// <summary>
		/// Supplies the connection string and user name used by every lookup and by the
		/// window-position store, plus the display flags read in the constructor.
		/// </summary>
		private Settings mySettings;
		private bool isLoaded = false;

		/// <summary>
		/// Current order overview. Start_LoadDestinations and LoadDestinationsLists read its
		/// CompanyName and LocationID, so it must be set before either is called.
		/// </summary>
		private EBisLib.Records.PO.PO_Overview myOv;
		private long loadedPOID = 0;

		private int obberoActionList_onID = 0;
		private C1.Win.C1FlexGrid.SortFlags obberoSort_City;
		private bool bWasObberoError = false;

		private bool mflgLoading;

		/// <summary>
		/// Tracks whether myFrm_Notes is open; the Closed handler checks this flag, not the form
		/// reference, before closing it.
		/// </summary>
		private bool IsOpen_Notes = false;
		private ObreRa.MultiUse.Notes myFrm_Notes;

		/// <summary>
		/// Key for the stored window position: the form name plus _Service or _Parts, so the two
		/// modes keep separate positions.
		/// </summary>
		private string formName = "";
		private string notes_windowname = "";

		private string strPreviousReport = "Purchase Order";

		private bool bLoadedExtraShipTos = false;

		private DCG myDCG_Parts;

		/// <summary>
		/// Ship-to lists, all refilled together by LoadDestinationsLists for the current company
		/// and location.
		/// </summary>
		private DataTable dtOTC;
		private DataTable dtReg;
		private DataTable dtWO;
		private DataTable dtRO;

		/// <summary>
		/// Company and location last used for the destination lists; Start_LoadDestinations
		/// compares them with myOv to decide whether a reload is needed.
		/// </summary>
		private string strDest_PrevLocID = "";
		private string strDest_PrevCompName = "";

		private int win_left = 0;

		private C1.Win.C1Command.C1CommandMenu c1Records;
		private C1.Win.C1Command.C1CommandLink c1CommandLink8;
		private C1.Win.C1Command.C1CommandLink c1CommandLink15;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1Command c1ExportXML;
		private C1.Win.C1Command.C1CommandLink c1CommandLink20;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbCurrency;

		private int win_top = 0;
		private System.Windows.Forms.Label lblChangeVendor;
		private C1.Win.C1List.C1Combo c1ShipMethod;

		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtTracking;

		private System.Collections.Hashtable hash_CF = new System.Collections.Hashtable();

		private System.Globalization.CultureInfo ci = null;
		private bool bPartsPO_SortByID = false;

		private string strDefaultCurrencyName = "";

        public event ChangedStatus Changed_Status;

        public event LoadVendor Load_Vendor;

        public event RensaTra.PO.Part.AddedPartToDestination Added_PartToDestination;

        public event RefreshPartsOnWO Refresh_PartsOnWO;

        public event GeneralDelegate Refresh_OTCInvoicePartsList;

        public event RefreshOSROnWO Refresh_OSROnWO;

        public event GeneralDelegate_String2 ChangedPartNumberOnPO;

        public event GeneralDelegate WOParts_SaveIfOpen; // Save info on the WO Parts window
        public event GeneralDelegate WOParts_RefreshIfOpen;
        public event GeneralDelegate Close_OSRIfOpenOnWO;

        public event AddedOrEditedDestination Added_OrEditedDestination;
       
		private bool didModifyOnAddEdit = false;
		private C1.Win.C1Command.C1CommandLink c1CommandLink19;
		private C1.Win.C1Command.C1Command c1ClearIntegration;
		private C1.Win.C1Command.C1CommandLink c1CommandLink21;
		private C1.Win.C1Command.C1Command c1MoveUnreceived;
		private C1.Win.C1Command.C1Command c1SendOrder;
		private C1.Win.C1Command.C1Command c1OrderStatus;
		private System.Windows.Forms.Label lblOnlineInfo;
		private System.Windows.Forms.CheckBox chkUseVendorShipTo;
		private C1.Win.C1Command.C1Command c1UpdateItems;
		private C1.Win.C1Command.C1CommandLink c1CommandLink23;
		private System.Windows.Forms.TextBox txtRMA;
		private System.Windows.Forms.Label lblRMA;

		private bool bUseFourDecimals = false;
		private C1.Win.C1Command.C1Command c1OrderInfo;
		private C1.Win.C1Command.C1Command c1ShipInfo;

		private bool bIsObberoOrder;
		private bool bRequireApproval;
		private bool bAllowCheckInIfOpen;
		private long obberoPOID = 0;

		private DataTable dtObberoDropDown = null;
		private DataView dvObberoDropDown = null;

		private bool obberoChangedPartNumber;

		private bool WarrantyDate_Default_Blank = false;
		private bool bUpdateListPriceAlso;
		private bool bCreateCoreRecordsOnCheckInClose;

		/// <summary>
		/// Starts with empty From and To codes and a zero rate and result, as set in the
		/// constructor.
		/// </summary>
		private RensaTra.Currency.LastCurrencySettings myLastCurrency;
		private C1.Win.C1Command.C1CommandLink c1CommandLink27;
		private C1.Win.C1Command.C1CommandLink c1CommandLink28;
		private C1.Win.C1Command.C1CommandLink c1CommandLink29;
		private C1.Win.C1Command.C1CommandLink c1CommandLink22;
		private C1.Win.C1Command.C1CommandLink c1CommandLink24;
		private C1.Win.C1Command.C1CommandMenu c1Obbero;
		private C1.Win.C1Command.C1Command c1ViewASN;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink25;
		private C1.Win.C1Command.C1Command c1ChangeDepart;
		private C1.Win.C1Command.C1CommandLink c1CommandLink30;
		private C1.Win.C1Command.C1Command c1ShippingReview;
		private System.Windows.Forms.Label lblEstArrival;
		private C1.Win.C1Command.C1CommandLink c1CommandLink32;
		private C1.Win.C1Command.C1Command c1Approve;
		private System.Windows.Forms.Panel panelPO_Top;
		private System.Windows.Forms.Panel panelPO_Bottom;
		private System.Windows.Forms.Panel panelAction;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdAction_Cancel;
		private System.Windows.Forms.Label label6;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List_Action;
		private C1.Win.C1Command.C1CommandLink c1CommandLink26;
		private C1.Win.C1Command.C1Command c1ObberoOrderStatus;
		private System.Windows.Forms.Label lblTrackingNumber;

		private bool addedAtLeastOnePart;

		private C1.Win.C1Command.C1CommandLink c1CommandLink33;
		private C1.Win.C1Command.C1Command c1Media;
		private C1.Win.C1Command.C1CommandLink c1CommandLink34;
		private RensaTra.Files.Media myMedia;
		private C1.Win.C1Command.C1Command c1Reminders;
		private System.Windows.Forms.Button button_StatusNotes;

		#endregion


		#region Constructor
		/// <summary>
		/// Builds the form for either parts or service orders; isService changes command captions
		/// and the settings key, and parts is kept in myDCG_Parts. The window position read at the
		/// end uses the key built here, so formName must be set before that call.
		/// </summary>
		public POMainScreen(Settings settings, DCG parts, bool isService)
		{
			InitializeComponent();

			// Base width; replaced below when the display scaling flag is set.
			Width = 636;

			// Set to fire ValueChanged on any change of value, so handlers see each change to the
			// subtotal and the date and shipping inputs below.
			c1PartsSubtotal.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			c1DateOrder.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1EstArrival.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Shipping.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings = settings;

			// This is for all displays seeing the left 600 px.
			if (mySettings.IsFunkyScaling)
			{
				// Width becomes the panel's left margin counted on both sides, plus the panel
				// width and 4 pixels; for example, Left 8 and Width 600 give 2*8+600+4 = 620.
				Width = 2 * panelPO_Top.Left + (panelPO_Top.Width) + 4;
			}
			
			c1Delete.Enabled = false;

			myLastCurrency = new RensaTra.Currency.LastCurrencySettings();
			myLastCurrency.From = "";
			myLastCurrency.Rate = 0;
			myLastCurrency.ReturnedValue = 0;
			myLastCurrency.To = "";

			// These will be the datagrid edits.
			hash_CF.Add("c1Shipping", "");

			// The default currency name is read once here and kept for the form's lifetime.
			strDefaultCurrencyName = LanraRel.Config.Currency_Default.GetDefault(mySettings.dbString);

			obberoSort_City = C1.Win.C1FlexGrid.SortFlags.Ascending;

			// With blue links enabled, the four link-style labels are colored blue.
			if (mySettings.UseBlueLinks)
			{
				lblChangeVendor.ForeColor = Color.Blue;
				lblSelectShipTo.ForeColor = Color.Blue;
				lblTrackingNumber.ForeColor = Color.Blue;
				lblStatus.ForeColor = Color.Blue;
			}

			// The clear-integration command is hidden when UsingSBA is set or the user lacks data
			// admin access; either condition alone hides it.
			if (mySettings.UsingSBA || !LanraRel.Config.Users.Has_DataAdminAccess (mySettings.dbString, mySettings.strUserName))
			{
				c1ClearIntegration.Visible = false;
			}

			myDCG_Parts = parts;

			// Service mode relabels the part-oriented commands and uses its own settings key.
			if (isService)
			{
				formName = this.Name + "_Service";
				c1NewPart.Text = "New Item";
				c1Delete.Text = "Delete";

				c1CheckIn.Text = "Check-in Labor";
			}
			else
			{
				formName = this.Name + "_Parts";
				lblAboveList.Text = "All Parts on Purchase Order";
			}


			// Named styles for the action grid: standard rows are white and alternate rows light
			// red.
			c1List_Action.Styles.Add("standard").BackColor = Color.White;
			c1List_Action.Styles.Add("alternate").BackColor = Color.FromArgb(255, 128, 128);
			LoadExtraShipToAddresses();

			bUseFourDecimals = LanraRel.Config.Options_All.UseFourDecimals(mySettings.dbString);
			WarrantyDate_Default_Blank = LanraRel.Config.Options_All.PO__Receive_Warranty_DefaultToBlank(mySettings.dbString);

			// winsets[0] and winsets[1] are applied as Left and Top, the same order in which
			// SetWindowSettings writes them on close.
			int[] winsets = WindowSettings.GetWindowSettings (mySettings.dbString, mySettings.strUserName, formName);

			this.Left = winsets[0];
			this.Top = winsets[1];
		}

		#endregion


		#region Form-Layout stuff

		private void POMainScreen_Enter(object sender, System.EventArgs e)
		{
		}

		#region Clean up any resources being used.
		/// <summary>
		/// Releases the designer components only when disposing is true, then lets the base Form
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		private void POMainScreen_Load(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Order on close is SaveInfo first, then the child windows, then the position. The notes
		/// window is closed only when IsOpen_Notes marks it open, and media only when it was
		/// created.
		/// </summary>
		private void POMainScreen_Closed(object sender, System.EventArgs e)
		{
			SaveInfo();

			if (IsOpen_Notes)
			{
				myFrm_Notes.Close();
			}

			if (myMedia != null) { myMedia.Close(); }

			// Stored under formName so the constructor restores this position the next time the
			// same mode opens.
			WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, formName, this.Left, this.Top);
		}

		/// <summary>
		/// Binds the terms and ship-method combos to lists fetched from the database; each call
		/// fetches them again.
		/// </summary>
		private void LoadStartupLists()
		{
			c1Terms.DataSource = VariousLists.Terms(mySettings.dbString);
			c1ShipMethod.DataSource = VariousLists.ShippingMethods(mySettings.dbString);
		}

		#region Loading of lists.

        /// <summary>
        /// Reloads destinations only when the company or location has changed since the last
        /// recorded values.
        /// </summary>
        public void Start_LoadDestinations()
        {
            Start_LoadDestinations(false);
        }

        /// <summary>
        /// Override true forces LoadDestinationsLists even when company and location match; with
        /// the same company and location and Override false, nothing is loaded.
        /// </summary>
        public void Start_LoadDestinations(bool Override)
        {
            if (strDest_PrevCompName != myOv.CompanyName || strDest_PrevLocID != myOv.LocationID || Override)
            {
                LoadDestinationsLists();
            }
        }

		/// <summary>
		/// Fetches open counter sales, then calls List_Open_ForPOs twice: the result for the false
		/// flag goes to dtWO and the one for true to dtRO, all filtered by myOv's location and
		/// company.
		/// </summary>
		private void LoadDestinationsLists()
		{
			status_Progress.Text = "Loading Destinations For P/O";

			dtOTC = EBisLib.Records.OTC.OTC_Overview.ListOpenOTCs_ForPODestination (mySettings.dbString, myOv.LocationID, myOv.CompanyName);
			dtWO = EBisLib.Records.WO.Overview.List_Open_ForPOs (mySettings.dbString, myOv.LocationID, myOv.CompanyName, false);
			dtRO = EBisLib.Records.WO.Overview.List_Open_ForPOs (mySettings.dbString, myOv.LocationID, myOv.CompanyName, true);

			try
			{
				// Registration numbers are loaded only with individual inspection; otherwise an
				// empty table is used, so readers get zero rows rather than null.
				if (mySettings.Parts_UseIndivInspect)
				{
					dtReg = EBisLib.Records.Customers.Aircraft.List_RegNumbers_And_Info (mySettings.dbString);
				}
				else
				{
					dtReg = new DataTable ();
				}
			}
			catch (Exception)
			{
				dtReg = new DataTable ();
			}

			// Clears the progress text set at the start.
			status_Progress.Text = "";
		}

		#endregion


        #region Various Helper Functions

		/// <summary>
		/// Matches the System.Timers.Timer Elapsed signature. Each tick appends one dot, and once
		/// the text passes 55 characters every dot is removed; for example, "Loading" plus 49 dots
		/// (56 characters) drops back to "Loading".
		/// </summary>
		private void TimerElapsedInFind(object e, System.Timers.ElapsedEventArgs args)
		{
			status_Progress.Text = status_Progress.Text + ".";
			if (status_Progress.Text.Length > 55)
				status_Progress.Text = status_Progress.Text.Replace(".", "");
		}

		#endregion
		#endregion
	}

}
