 /*
  * Holds the repair order record for one work order and connects it to the form's controls. The
  * constructor runs first: it sets up the date editors, fills the shipping, receiving, inspecting
  * and repair order type lists, and loads the record by the work order's primary key. When the
  * form loads, LoadInfoToScreen copies the record into the controls and the wait cursor is
  * cleared. When the form closes, SaveInfo runs first, and only then is the record disposed and
  * dropped. That order matters because the record must still be alive when it is saved, and it is
  * gone once the close handler has run.
  */
 using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1List;
using EBisLib;
using EBisLib.Records;

namespace RensaTra.WO.RO
{
	/// <summary>
	/// Summary description for RO_Info.
	/// </summary>
	public partial class RO_Info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbROType;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFAA;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private C1.Win.C1List.C1Combo c1ReceivedBy;
		private C1.Win.C1List.C1Combo c1InspectBy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtFinalApproval;
		private C1.Win.C1Input.C1DateEdit c1DateReceived;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblInspectionInfo;
		private System.Windows.Forms.GroupBox grpAccessory;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtAC_Unit;
		private System.Windows.Forms.TextBox txtAC_Man;
		private System.Windows.Forms.TextBox txtAC_Model;
		private System.Windows.Forms.TextBox txtAC_PartNumber;
		private System.Windows.Forms.TextBox txtAC_Revision;
		private System.Windows.Forms.TextBox txtAC_Serial;
		private System.Windows.Forms.ComboBox cmbAC_StatusWork;
		private System.Windows.Forms.CheckBox chkAC_New;
		private System.Windows.Forms.CheckBox chkAC_Overhauled;
		private System.Windows.Forms.TextBox txtAC_Notes;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtCyl_PartNumber;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtCyl_Revision;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtCyl_Model;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtCyl_Make;
		private System.Windows.Forms.Label label26;
		private C1.Win.C1Input.C1DateEdit c1Cyl_WarrantyDate;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtCyl_Notes;
		private System.Windows.Forms.CheckBox chkCyl_Overhauled;
		private System.Windows.Forms.CheckBox chkCyl_New;
		private System.Windows.Forms.ComboBox cmbCyl_StatusWork;
		private System.Windows.Forms.TextBox txtCyl_Serial1;
		private System.Windows.Forms.TextBox txtCyl_Serial2;
		private System.Windows.Forms.TextBox txtCyl_Serial3;
		private System.Windows.Forms.TextBox txtCyl_Serial4;
		private System.Windows.Forms.TextBox txtCyl_Serial5;
		private System.Windows.Forms.TextBox txtCyl_Serial6;
		private System.Windows.Forms.GroupBox grpCylinder;
		private System.Windows.Forms.GroupBox grpEngine;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox txtEng_Hobbs;
		private System.Windows.Forms.TextBox txtEng_TSO;
		private System.Windows.Forms.TextBox txtEng_Tach;
		private System.Windows.Forms.TextBox txtEng_TT;
		private System.Windows.Forms.TextBox txtEng_Notes;
		private System.Windows.Forms.TextBox txtEng_HPower;
		private System.Windows.Forms.TextBox txtEng_RegNum;
		private System.Windows.Forms.TextBox txtEng_ACModel;
		private System.Windows.Forms.TextBox txtEng_ACMake;
		private System.Windows.Forms.TextBox txtEng_ACYear;
		private System.Windows.Forms.TextBox txtEng_ACSerial;
		private System.Windows.Forms.TextBox txtEng_Cyl5;
		private System.Windows.Forms.TextBox txtEng_Cyl4;
		private System.Windows.Forms.TextBox txtEng_Cyl3;
		private System.Windows.Forms.TextBox txtEng_Cyl2;
		private System.Windows.Forms.TextBox txtEng_Cyl1;
		private System.Windows.Forms.TextBox txtEng_Cyl6;
		private System.Windows.Forms.TextBox txtEng_CylModel;
		private System.Windows.Forms.TextBox txtEng_CylMake;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.TextBox txtEng_Make;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.TextBox txtEng_Revision;
		private System.Windows.Forms.TextBox txtEng_Serial;
		private System.Windows.Forms.TextBox txtEng_Model;
		private C1.Win.C1Input.C1DateEdit c1Eng_Warranty;
		private System.Windows.Forms.GroupBox grpProp;
		private System.Windows.Forms.CheckBox chkProp_Overhaul;
		private System.Windows.Forms.CheckBox chkProp_New;
		private System.Windows.Forms.ComboBox cmbProp_StatusWork;
		private System.Windows.Forms.TextBox txtProp_BladePartNum;
		private System.Windows.Forms.TextBox txtProp_BladeModel;
		private System.Windows.Forms.TextBox txtProp_Blade6;
		private System.Windows.Forms.TextBox txtProp_Blade5;
		private System.Windows.Forms.TextBox txtProp_Blade4;
		private System.Windows.Forms.TextBox txtProp_Blade3;
		private System.Windows.Forms.TextBox txtProp_Blade2;
		private System.Windows.Forms.TextBox txtProp_Blade1;
		private System.Windows.Forms.TextBox txtProp_ACSerial;
		private System.Windows.Forms.TextBox txtProp_EngModel;
		private System.Windows.Forms.TextBox txtProp_HubRevision;
		private System.Windows.Forms.TextBox txtProp_HubSerial;
		private System.Windows.Forms.TextBox txtProp_HubModel;
		private System.Windows.Forms.TextBox txtProp_Notes;
		private System.Windows.Forms.TextBox txtProp_Make;
		private System.Windows.Forms.TextBox txtProp_RegNumber;
		private System.Windows.Forms.TextBox txtProp_ACModel;
		private System.Windows.Forms.TextBox txtProp_ACMake;
		private System.Windows.Forms.TextBox txtProp_ACYear;
		/// <summary>
		/// The repair order record that backs the form. The constructor creates and loads it, and
		/// the Closed handler disposes it and sets it to null. It is therefore usable only between
		/// construction and close.
		/// </summary>
		private EBisLib.Records.WO.RO_Info myRO;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.TextBox txtRemovedFrom;
		private System.Windows.Forms.TextBox txtWOPO;
		private C1.Win.C1Input.C1DateEdit c1DatePromised;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Kept from the constructor. Its dbString and strUserName are passed to every list query
		/// and to the record.
		/// </summary>
		private Settings mySettings;
		private bool mflgLoading = false;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdMoreInfo;
		private System.Windows.Forms.GroupBox grpGeneral;
		private System.Windows.Forms.Label lblHubSerial;
		private System.Windows.Forms.Label lblHubModel;
		private System.Windows.Forms.Label lblPropMake;
		private System.Windows.Forms.Label lblBlade4;
		private System.Windows.Forms.Label lblBlade3;
		private System.Windows.Forms.Label lblBlade2;
		private System.Windows.Forms.Label lblBlade1;
		private System.Windows.Forms.CheckBox chkGov_Overhauled;
		private System.Windows.Forms.CheckBox chkGov_New;
		private System.Windows.Forms.ComboBox cmbGov_StatusWork;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtGov_Part;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox txtGov_ACSerial;
		private System.Windows.Forms.TextBox txtGov_Engine;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox txtGov_Revision;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.TextBox txtGov_Serial;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox txtGov_Model;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox txtGov_Notes;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.TextBox txtGov_Make;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.TextBox txtGov_RegNum;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox txtGov_ACModel;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.TextBox txtGov_ACMake;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.TextBox txtGov_ACYear;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.GroupBox grpGovernor;
		private System.Windows.Forms.TextBox txtAC_RegNum;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Button cmdEngLogbook;
		private System.Windows.Forms.GroupBox grpROShippingInfo;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox txtAttn;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.TextBox txtTrackingNumber;
		private C1.Win.C1List.C1Combo c1ShipMethod;
		private System.Windows.Forms.Label label60;
		private C1.Win.C1Input.C1DateEdit c1ROShipDate;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.TextBox txtAC_Lot;
		private System.Windows.Forms.Label label66;
		/// <summary>
		/// Copied from the constructor's UseEASA argument. It starts false until the constructor
		/// assigns it.
		/// </summary>
		private bool bUseEASA = false;
		private System.Windows.Forms.Panel panelBottom;
		private C1.Win.C1Input.C1DateEdit c1DateDue;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.ComboBox cmbTag;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.TextBox txtAC_NDI;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.TextBox txtAC_TBO;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.TextBox txtAC_TSO;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.TextBox txtAC_TSN;
		private System.Windows.Forms.Label label90;

		/// <summary>
		/// The work order overview passed to the constructor. Its PrimaryKey selects which repair
		/// order is loaded. Its LocationID limits the receiving and inspecting staff lists to that
		/// location.
		/// </summary>
		private EBisLib.Records.WO.Overview myOv;
		
		/// <summary>
		/// Builds the controls, fills every list, and loads the record before the form is shown.
		/// Each list and the record are read from the database through settings.dbString. Any
		/// failure in these calls is thrown out of the constructor, so the form is never created.
		/// </summary>
		public RO_Info(Settings settings, EBisLib.Records.WO.Overview ov, bool UseEASA)
		{
			// Must run before anything else here, because it creates the controls that the
			// following lines configure. Without it, those controls are null and the assignments
			// would throw.
			InitializeComponent();

			// Make all the C1DateEdits fire the ValueChanged event on any change
			c1DateReceived.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			// The same setting is applied to each date editor in turn. A new date editor added to
			// the form would need its own line here to behave the same way.
			c1Cyl_WarrantyDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Eng_Warranty.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DatePromised.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DateDue.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			// Pull in all the shipping methods
			c1ShipMethod.DataSource = EBisLib.Records.VariousLists.ShippingMethods(settings.dbString);
			// Put passed-in parameters into local copies
			mySettings = settings;
			// Must be stored before the record is loaded and the staff lists are filled, since
			// both read from the overview.
			myOv = ov;

			// Fixes the starting size in code, so it replaces any size set in the designer.
			this.Width = 608;
			this.Height = 556;
			bUseEASA = UseEASA;
			// The record is given the connection string and the current user name. It is then
			// loaded at once, so it already holds data when the Load event copies it to the
			// screen.
			myRO = new EBisLib.Records.WO.RO_Info(mySettings.dbString, mySettings.strUserName);
			// Picks the repair order by the overview's primary key. This is why myOv has to be
			// assigned above.
			myRO.Load(myOv.PrimaryKey);

			// Pull in lists of people to do the staff of the fancy
			// columnar combo boxes.
			c1ReceivedBy.DataSource = LanraRel.Config.Users.List_ROReceiving(mySettings.dbString, myOv.LocationID);
			// Both staff lists are filtered by the overview's LocationID. A work order at a
			// different location therefore offers a different set of receivers and inspectors.
			c1InspectBy.DataSource = LanraRel.Config.Users.List_LaborInspectors(mySettings.dbString, myOv.LocationID, false);

			// Last up, the RO Types
			System.Data.DataTable myDT = EBisLib.Records.WO.RO_Info.Extra_ROTypes(mySettings.dbString);
			// Adds only the first column of each row, as text, in row order. For example, a table
			// with three rows adds three items after any items the designer put in. Duplicate
			// values are added as separate entries, and an empty table leaves the list unchanged.
			for (int i = 0; i < myDT.Rows.Count; i ++)
			{
				cmbROType.Items.Add(myDT.Rows[i][0].ToString());
			}
		}

		/// <summary>
		/// Switches between the wait cursor and the default cursor. It sets the form first and the
		/// MDI parent second. If the form has no MDI parent, the second assignment throws and the
		/// empty catch swallows it. In that case the form's own cursor has still been changed.
		/// </summary>
		private void SetCursorWait(bool SetWait)
		{
			try
			{
				if (SetWait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Fills the controls from the record that the constructor loaded, then sets the form and
		/// parent cursors back to the default once the screen is populated.
		/// </summary>
		private void Specific_RO_Info_Load(object sender, System.EventArgs e)
		{
			LoadInfoToScreen();
			this.SetCursorWait(false);
		}

		/// <summary>
		/// Saves before disposing, so SaveInfo still has a live record to write. SaveInfo is
		/// outside the try. If it throws, the exception leaves this handler and the disposal below
		/// does not run.
		/// </summary>
		private void Specific_RO_Info_Closed(object sender, System.EventArgs e)
		{
			SaveInfo();
			try
			{
				// Any exception from disposing the record is swallowed, so closing the form never
				// fails at this step.
				myRO.DisposeEverything();
				// From here on, anything that reads myRO gets null. Nothing should touch the
				// record after the form has closed.
				myRO = null;
			}
			catch(Exception)
			{
				
			}
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components are released only when disposing is true. The base form's
			// cleanup runs in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
